/*
 * Permission kinds numbered 0, print, to 7, high-res print, by position, not as bit flags.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPPermissions
    {
        spPermPrint,
        spPermChange,
        spPermCopy,
        spPermAddNotes,
        spPermFillForm,
        spPermAccessibility,
        spPermAssemble,
        spPermHighResPrint
    }
}
