// A stand-in for Microsoft.Office.Interop.Excel, not Excel: the constants the program passes.

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignLeft,
        xlHAlignCenter
    }

    public enum XlVAlign
    {
        xlVAlignCenter,
        xlVAlignBottom
    }

    public enum XlLineStyle
    {
        xlContinuous,
        xlDouble
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft,
        xlEdgeTop,
        xlEdgeBottom,
        xlEdgeRight
    }

    public enum XlSaveAsAccessMode
    {
        xlShared,
        xlExclusive
    }
}
