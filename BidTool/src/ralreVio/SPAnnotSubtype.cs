/*
 * Lists annotation kinds with implicit values counting up from 0 at spAnnotText, so each member's
 * number is its position in the list.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPAnnotSubtype
    {
        spAnnotText,
        spAnnotLink,
        spAnnotFreeText,
        spAnnotLine,
        spAnnotSquare,
        spAnnotCircle,
        spAnnotPolygon,
        spAnnotPolyLine,
        spAnnotHighLight,
        spAnnotUnderLine,
        spAnnotSquiggly,
        spAnnotStrikeOut,
        spAnnotStamp,
        spAnnotCaret,
        spAnnotInk,
        spAnnotPopup,
        spAnnotFileAttachment,
        spAnnotSound,
        spAnnotMovie,
        spAnnotWidget,
        spAnnotScreen,
        spAnnotPrinterMark,
        spAnnotTrapNet,
        spAnnotWatermark,
        spAnnot3D,
        /// <summary>
        /// Last member, value 25, after the named subtypes numbered 0 to 24.
        /// </summary>
        spAnnotUnknown
    }
}
