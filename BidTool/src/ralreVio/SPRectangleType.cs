/*
 * Page box kinds start at 1, so crop is 1 through art at 4.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPRectangleType
    {
        spCropBox = 1,
        spBleedBox,
        spTrimBox,
        spArtBox
    }
}
