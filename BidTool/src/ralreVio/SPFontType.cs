/*
 * Font choices numbered by position from 0, spFontCourier, to 24, spFontMingLiU; the first
 * thirteen are the Courier, Helvetica, Times and Symbol faces.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPFontType
    {
        spFontCourier,
        spFontCourierBold,
        spFontCourierOblique,
        spFontCourierBoldOblique,
        spFontHelvetica,
        spFontHelveticaBold,
        spFontHelveticaOblique,
        spFontHelveticaBoldOblique,
        spFontTimesRoman,
        spFontTimesRomanBold,
        spFontTimesRomanItalic,
        spFontTimesRomanBoldItalic,
        spFontSymbol,
        /// <summary>
        /// Values from here on, 13 through 24, name Chinese typefaces.
        /// </summary>
        spFontAdobeSongStdLight,
        spFontAdobeHeitiStdRegular,
        spFontSimSun,
        spFontNSimSun,
        spFontSimHei,
        spFontMicrosoftYaHei,
        spFontMicrosoftYaHeiBold,
        spFontKaiTiGB2312,
        spFontFangSongGB2312,
        spFontSTFangsong,
        spFontSTZhongsong,
        spFontMingLiU
    }
}
