/*
 * Form field content kinds with implicit values from 0, default, through 6, barcode.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPFieldContentType
    {
        spFieldDefault,
        spFieldNumeric,
        spFieldDecimal,
        spFieldPassword,
        spFieldDateTime,
        spFieldImage,
        spFieldBarcode
    }
}
