// Stands in for the eSealsPdfLib type library (the CA vendor's PDF seal viewer control, CLSID
// 80699fe6-c4f4-44ee-be77-9d4d10d9cb10), which no part of the project holds. Its callers only cast
// the control's object to CPdfView (AxCPdfViewClass, BidTool/src/AxeSealsPdfLib) and call it by name through
// reflection (TwcxSignForm), so the interface carries no members; its interface id is not known.
namespace eSealsPdfLib
{
    public interface CPdfView
    {
    }
}
