/*
 * Names two form data formats, XML as 0 and FDF as 1.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPAcroFormDataType
    {
        spFormXML,
        spFormFDF
    }
}
