/*
 * Two object kinds: form as 0 and image as 1.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPXObjectType
    {
        spForm,
        spImage
    }
}
