/*
 * Layout choice between one document, 0, and several documents, 1.
 */
namespace ralreVio
{
    using System.Runtime.CompilerServices;

    public enum SPDocumentLayout
    {
        spSingleDocument,
        spMultipleDocuments
    }
}
