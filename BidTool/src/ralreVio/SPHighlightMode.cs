/*
 * Highlight modes numbered by position from 0, spHighDefault, to 5, spHighRedRectange.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPHighlightMode
    {
        spHighDefault,
        spHighInvert,
        spHighSolidRectange,
        spHighYellowRectange,
        spHighErrorRect,
        spHighRedRectange
    }
}
