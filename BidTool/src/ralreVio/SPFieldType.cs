/*
 * Form field kinds numbered in declaration order from 0, push button, to 7, unknown.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPFieldType
    {
        spFieldPushButton,
        spFieldCheckButton,
        spFieldRadioButton,
        spFieldText,
        spFieldCombox,
        spFieldListBox,
        spFieldSignature,
        spFieldUnknown
    }
}
