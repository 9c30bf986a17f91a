using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
  /// <summary>
  /// Excel Table for work with Excel table
  /// </summary>
  public class ExcelTable : ExcelRangeBase
  {
    private ListObject _listObject;

    /// <summary>
    /// XLTable Object
    /// </summary>
	/// <value>The list object.</value>
    public ListObject ListObject
    {
      get { return _listObject; }
      private set
      {
          // The field is assigned before notifying, so row initialization and listeners see the
          // new table.
          _listObject = value;
          OnRowsInitialized();
        OnPropertyChanged("ListObject");
      }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public ExcelTable()
      : base(RangeType.Table)
    {
    }

    /// <summary>
    /// Constructor of Excel Table
    /// </summary>
    /// <param name="table">Excel Table</param>
    public ExcelTable(ListObject table)
      : base(RangeType.Table, table != null && table.Range != null ? table.Range.Worksheet : null)
    {
	  // Throws on a null table, because the base call only guards the worksheet lookup.
	  Name = table.Name;
      ListObject = table;
      UseFirstRowAsHeaders = true;
    }

    /// <summary>
    /// Initializes the specified workbook.
    /// </summary>
    /// <param name="workbook">The workbook.</param>
    /// <param name="subscribeToEvents">if set to <c>true</c> [subscribe to events].</param>
    /// <param name="copySource">The copy source.</param>
    /// <remarks>If used by new add-in, then the source is already available</remarks>
	public override void Initialize(Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
    {
      try
      {
        base.Initialize(workbook, subscribeToEvents);
        // A table created without a ListObject, such as one loaded from saved settings, is found
        // again by name on its worksheet.
        if (ListObject == null && Worksheet != null && !string.IsNullOrWhiteSpace(Name))
        {
          ListObject = GetListObjectByName(Worksheet, Name);
        }

        // Initialized only when the table still has a range; a table deleted in Excel leaves this
        // false.
        IsInitialized = ListObject != null && ListObject.Range != null;

        if (ColumnsRange == null)
        {
          // Columns are created once; a copy source lets them reuse its existing column range.
          ColumnsRange = new ColumnsNamedRange(this, subscribeToEvents, copySource == null ? null : copySource.ColumnsRange);
        }
      }
      catch { }
    }

    private static ListObject GetListObjectByName(Worksheet ws, string name)
    {
      if (ws == null) return null;
      foreach (ListObject o in ws.ListObjects)
      {
        // Names are compared exactly and case-sensitively; the first match wins.
        if (o.Name == name) return o;
      }
      return null;
    }

    /// <summary>
    /// Gets the rows.
    /// </summary>
    /// <value>The rows.</value>
	/// <remarks>Loading Rows object creates problems in Excel, so this fields should only be read when needed for bulk operations. Should be disposed shortly after being used.</remarks>
    public override Range Rows
    {
      get
      {
        try
        {
          if (ListObject != null && ListObject.Range != null)
          {
            return ListObject.Range.Rows;
          }
        }
        catch
        {
        }
        return null;
      }
    }

    /// <summary>
    /// Disposes this instance.
    /// </summary>
    public override void Dispose()
    {
      // The COM reference is released before clearing the field so the native table object is not
      // held.
      ExcelHelper.ReleaseComObject(_listObject);
      _listObject = null;

      base.Dispose();
    }
  }
}
