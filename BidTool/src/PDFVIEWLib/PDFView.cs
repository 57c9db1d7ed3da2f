/*
 * CoClass lets new PDFView() create a PDFViewClass; the event interface is hidden and not exposed
 * to COM.
 */
namespace PDFVIEWLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("39B7761D-5DFA-4660-A894-88575258FE2E"), CoClass(typeof(PDFViewClass))]
    public interface PDFView : _DPDFView, _DPDFViewEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DPDFViewEvents_Event
    {
    }
}
