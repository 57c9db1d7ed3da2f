/*
 * Highlight categories numbered 0 to 2 in declaration order.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPHighlightCategory
    {
        spHighCategoryCommon,
        spHighCategorySig,
        spHighCategoryField
    }
}
