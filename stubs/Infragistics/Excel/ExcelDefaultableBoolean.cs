// Stands in for the suite's spreadsheet library (Infragistics.Excel): a yes/no setting that may be left to the default.
namespace Infragistics.Excel
{
    public enum ExcelDefaultableBoolean
    {
        Default,
        True,
        False,
    }
}
