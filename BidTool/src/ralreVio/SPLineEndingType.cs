/*
 * Line-end shapes from 0 for none through 9 for slash; the R-prefixed arrows are values 7 and 8.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPLineEndingType
    {
        spNone,
        spSquare,
        spCircle,
        spDiamond,
        spOpenArrow,
        spClosedArrow,
        spButt,
        spROpenArrow,
        spRClosedArrow,
        spSlash
    }
}
