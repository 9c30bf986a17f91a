using Microsoft.Office.Interop.Excel;
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using Excel = Microsoft.Office.Interop.Excel;

    /// <summary>
    /// Represents an existing Excel list object (table)
    /// </summary>
    public class ExcelTable : ExcelRangeBase
    {

        private ListObject _listObject = null;

        /// <summary>
        /// Represents the excel list object (table)
        /// </summary>
        public ListObject ListObject
        {
            get
            {
                return _listObject;
            }
            private set
            {
                _listObject = value;
                // Setting the table resets the row state before listeners hear of the change, so
                // handlers of "ListObject" see rows that match the new table.
                OnRowsInitialized();
                OnPropertyChanged("ListObject");
            }
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public ExcelTable() : base(RangeType.Table)
        { }

        /// <summary>
        /// Constructor with Excel ListObject. The first row is used as headers by default
        /// </summary>
        /// <param name="table">Excel ListObject to use for the ExcelTable (can be null if this object is being deserialized)</param>
        public ExcelTable(ListObject table)
            : base(RangeType.Table, (table != null) && (table.Range != null) ? table.Range.Worksheet : null)
        {
            // A null table is allowed for deserialization; the name is then kept as is so
            // Initialize can find the table later.
            if (table != null)
                this.Name = table.Name;
            this.ListObject = table;
            // Set after ListObject so the header flag applies to rows already built from the
            // table.
            this.UseFirstRowAsHeaders = true;
        }

        /// <summary>
        /// Initialize this ExcelTable with an Excel Workbook
        /// </summary>
        /// <param name="workbook">Excel Workbook</param>
        /// <param name="subscribeToEvents">Whether to subscribe to events when initializing this object</param>
        public override void Initialize(Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
        {
            try
            {
                // The base sets up the worksheet first; the table lookup below needs it.
                base.Initialize(workbook, subscribeToEvents, null);
                // if the list object is null, try and obtain it by Name on the current Worksheet
                if (ListObject == null && Worksheet != null && !String.IsNullOrWhiteSpace(Name))
                {
                    ListObject = GetListObjectByName(Worksheet, Name);
                }
                // A table whose range cannot be read counts as not initialized, even when the
                // ListObject was found.
                IsInitialized = ListObject != null && ListObject.Range != null;
                // initialize columns
                if (ColumnsRange == null)
                {
                    // The columns are built only once; a copy source lends its columns only on
                    // this first build.
                    ColumnsRange = new ColumnsNamedRange(this, subscribeToEvents, copySource == null ? null : copySource.ColumnsRange);
                }
            }
            catch { }
        }

        #region Helper methods

        private static ListObject GetListObjectByName(Worksheet ws, string name)
        {
            if (ws == null)
            {
                return null;
            }
            // Names are compared with exact, case-sensitive equality; the first match wins and no
            // match gives null.
            foreach (ListObject lo in ws.ListObjects)
            {
                if (lo.Name == name)
                {
                    return lo;
                }
            }
            return null;
        }
        #endregion

        #region ExcelRangeBase Virtual Member Implementations

        /// <summary>
        /// Rows of the Excel Range
        /// </summary>
        public override Excel.Range Rows
        {
            get
            {
                // Reading the range of a table that was deleted from the sheet may throw, so any
                // failure yields null rather than an exception.
                try
                {
                    if (ListObject != null)
                    {
                        if (ListObject.Range != null)
                        {
                            return ListObject.Range.Rows;
                        }
                    }
                }
                catch { }
                return null;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public override void Dispose()
        {
            // The COM reference is released before the base is disposed, and the field is cleared
            // so a second Dispose passes null.
            ESRI.ArcGIS.Mapping.OfficeIntegration.Core.CoreUtility.ReleaseComObject(_listObject);
            _listObject = null;
            base.Dispose();
        }

        #endregion

    }
}
