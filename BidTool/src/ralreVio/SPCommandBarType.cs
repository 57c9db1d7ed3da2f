/*
 * Command bar kinds: normal 0, menu bar 1 and popup 2.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPCommandBarType
    {
        spCommandBarNormal,
        spCommandBarMenuBar,
        spCommandBarPopup
    }
}
