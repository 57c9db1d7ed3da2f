/*
 * Holds a mode value, a padding flag and a 32-element long array, starting as mode 1 with padding
 * on.
 */
namespace com.zc.common
{
    public class Sm4Context
    {
        public int mode;

        public long[] sk;

        public bool isPadding;

        public Sm4Context()
        {
            this.mode = 1;
            this.isPadding = true;
            this.sk = new long[32];
        }
    }
}
