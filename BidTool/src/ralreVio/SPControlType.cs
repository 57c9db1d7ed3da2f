/*
 * Control kinds, with unknown at 0, then button, combo box and popup.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPControlType
    {
        spControlUnknown,
        spControlButton,
        spControlComboBox,
        spControlPopup
    }
}
