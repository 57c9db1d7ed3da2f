/*
 * Record for table T_XM_PSHD keyed by Id; with no constructor, the double Mf starts at 0 and the
 * strings at null.
 */
namespace Setup.Dto
{
    public class T_XM_PSHD : BasePo
    {
        public string Id { get; set; }
        public string Hdmc { get; set; }
        public double Mf { get; set; }

        public string[] GetKeyField()
        {
            return new string[] { "Id" };
        }

        public string GetTableName()
        {
            return "T_XM_PSHD";
        }
    }
}
