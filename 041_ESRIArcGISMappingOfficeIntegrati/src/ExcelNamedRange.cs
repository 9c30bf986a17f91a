/*
 * Represents an Excel defined name as an ExcelRangeBase whose rows come from ExcelHelper.Intersect
 * of the worksheet's used range with the name's target. The constructor takes a live Name. When no
 * Name object was supplied, Initialize looks one up by the stored Name and sets IsInitialized only
 * if it refers to a range. The intersection is recomputed on each worksheet change, and toggling
 * UseFirstRowAsHeaders renames the columns.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
    using System;

    public class ExcelNamedRange : ExcelRangeBase
    {
        private Microsoft.Office.Interop.Excel.Name _namedRange;
        /// <summary>
        /// Every assignment recomputes _rows and raises notifications, even for the same object. A
        /// null value leaves the previous _rows in place.
        /// </summary>
        public Microsoft.Office.Interop.Excel.Name NamedRange
        {
            get { return _namedRange; }
            private set
            {
                _namedRange = value;
                if (NamedRange != null)
                    _rows = ExcelHelper.Intersect(Worksheet.UsedRange, NamedRange.RefersToRange);
                OnRowsInitialized();
                OnPropertyChanged("NamedRange");
            }
        }

        /// <summary>
        /// The named range narrowed to the used range; Rows exposes its rows.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Range _rows;

        public ExcelNamedRange() : base(RangeType.NamedRange) { }

        /// <summary>
        /// The worksheet is taken from the name's target range. A null name returns before Name is
        /// set or the header handler is attached.
        /// </summary>
        public ExcelNamedRange(Microsoft.Office.Interop.Excel.Name namedRange)
            : base(RangeType.NamedRange, namedRange != null && namedRange.RefersToRange != null ? namedRange.RefersToRange.Worksheet : null)
        {
            if (namedRange == null)
                return;

            // Name is stored so Initialize can find the defined name again by text.
            Name = namedRange.Name;
            NamedRange = namedRange;

            PropertyChanged += ExcelNamedRange_PropertyChanged;
        }

        void ExcelNamedRange_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UseFirstRowAsHeaders")
                ((ExcelColumnCollection)Columns).ResetColumnNames();
        }

        public override Microsoft.Office.Interop.Excel.Range Rows
        {
            get { return _rows == null ? null : _rows.Rows; }
        }

        protected override void Worksheet_Change(Microsoft.Office.Interop.Excel.Range target)
        {
            // The used range may have grown or shrunk, so the intersection is rebuilt before the
            // base change handling runs.
            _rows = ExcelHelper.Intersect(Worksheet.UsedRange, NamedRange.RefersToRange);

            base.Worksheet_Change(target);
        }

        public override void Initialize(Microsoft.Office.Interop.Excel.Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
        {
            try
            {
                base.Initialize(workbook, subscribeToEvents);

                // A lookup needs a worksheet, a workbook and a non-blank name.
                if (NamedRange == null && Worksheet != null && workbook != null && !String.IsNullOrWhiteSpace(Name))
                    NamedRange = ExcelHelper.GetNamedRangeByName(workbook, Name);
                // A name counts as initialized only when it resolves to an actual range.
                IsInitialized = NamedRange != null && NamedRange.RefersToRange != null;

                if (this.ColumnsRange == null)
                    this.ColumnsRange = new ColumnsNamedRange(this, subscribeToEvents, copySource == null ? null : copySource.ColumnsRange);
            }
            catch { }
        }

        public override void Dispose()
        {
            PropertyChanged -= ExcelNamedRange_PropertyChanged;

            // Both COM objects are released, and the fields are cleared directly so the NamedRange
            // setter does not recompute rows or notify.
            CoreUtility.ReleaseComObject(NamedRange);
            _namedRange = null;

            CoreUtility.ReleaseComObject(_rows);
            _rows = null;

            base.Dispose();
        }
    }
}
