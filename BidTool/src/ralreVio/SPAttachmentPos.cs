/*
 * Two attachment placements: a list as 0 or an annotation as 1.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPAttachmentPos
    {
        spAttachmentList,
        spAttachmentAnnot
    }
}
