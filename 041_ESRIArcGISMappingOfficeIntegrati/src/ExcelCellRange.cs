/*
 * Wraps an Excel worksheet cell range as an ExcelRangeBase that can also be rebuilt later from its
 * stored A1 address. The constructor takes a live Range and records its address. When only the
 * address is set, Initialize resolves the range on the worksheet and sets IsInitialized from
 * whether that lookup succeeded. Each worksheet change re-reads the address, and toggling
 * UseFirstRowAsHeaders renames the columns. Dispose unhooks the handler and releases the COM
 * range.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
    using System;

    public class ExcelCellRange : ExcelRangeBase
    {
        private Microsoft.Office.Interop.Excel.Range _range;
        /// <summary>
        /// The setter acts only when the reference differs, so assigning the same range again does
        /// not re-run OnRowsInitialized or raise a change notification.
        /// </summary>
        protected Microsoft.Office.Interop.Excel.Range Range
        {
            get { return _range; }
            set
            {
                if (_range != value)
                {
                    _range = value;
                    OnRowsInitialized();
                    OnPropertyChanged("Range");
                }
            }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set
            {
                _address = value;
                OnPropertyChanged("Address");
            }
        }

        public ExcelCellRange() : base(RangeType.CellRange) { }

        /// <summary>
        /// The base receives the range's worksheet, or null when no range is given.
        /// UseFirstRowAsHeaders is assigned before Range, so it is already in place when the Range
        /// setter calls OnRowsInitialized.
        /// </summary>
        public ExcelCellRange(Microsoft.Office.Interop.Excel.Range range, bool useFirstRowAsHeaders)
            : base(RangeType.CellRange, range != null ? range.Worksheet : null)
        {
            UseFirstRowAsHeaders = useFirstRowAsHeaders;

            Range = range;
            // The address is taken in A1 style, for example $A$1:$C$10, which is the form
            // Initialize later passes to get_Range.
            if (range != null)
                Address = range.get_Address(System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing);

            // The handler is attached only after the initial assignments, so setting
            // UseFirstRowAsHeaders above does not trigger a rename.
            PropertyChanged += ExcelCellRange_PropertyChanged;
        }

        void ExcelCellRange_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputes the name and alias of every column against the new header setting.
            if (e.PropertyName == "UseFirstRowAsHeaders")
                ((ExcelColumnCollection)Columns).ResetColumnNames();
        }

        public override Microsoft.Office.Interop.Excel.Range Rows
        {
            get { return Range != null ? Range.Rows : null; }
        }

        public override void Initialize(Microsoft.Office.Interop.Excel.Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
        {
            try
            {
                base.Initialize(workbook, subscribeToEvents);

                // This covers the case where an address was set but no range object exists yet,
                // such as after the parameterless constructor.
                if (Range == null && Worksheet != null && !String.IsNullOrWhiteSpace(Address))
                    Range = Worksheet.get_Range(Address, System.Type.Missing);
                IsInitialized = Range != null;

                // ColumnsRange is created only once. When copying, it is seeded from the source's
                // ColumnsRange.
                if (this.ColumnsRange == null)
                    this.ColumnsRange = new ColumnsNamedRange(this, subscribeToEvents, copySource == null ? null : copySource.ColumnsRange);
            }
            catch { }
        }

        protected override void Worksheet_Change(Microsoft.Office.Interop.Excel.Range target)
        {
            base.Worksheet_Change(target);
            // Inserted or deleted cells can move the range, so its address is read again after the
            // base handling has run.
            if (Range != null)
                Address = Range.get_Address(System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing);
        }

        public override void Dispose()
        {
            PropertyChanged -= ExcelCellRange_PropertyChanged;

            // The field is cleared directly rather than through the Range setter, so no row or
            // property notifications fire during disposal.
            CoreUtility.ReleaseComObject(Range);
            _range = null;

            base.Dispose();
        }
    }
}
