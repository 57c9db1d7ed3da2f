/*
 * Selects header, 0, or footer, 1.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPHeaderFooterType
    {
        spHeader,
        spFooter
    }
}
