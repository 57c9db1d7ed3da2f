/*
 * Combo box styles: simple 0, drop-down 1, drop-down list 2.
 */
namespace ralreVio
{
    public enum SPComboBoxStyle
    {
        spComboBoxSimple,
        spComboBoxDropDown,
        spComboBoxDropDownList
    }
}
