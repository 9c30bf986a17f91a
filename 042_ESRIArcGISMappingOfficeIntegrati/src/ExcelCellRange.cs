using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Client;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Cell-block data source that keeps its Excel range and the range's address in step, so the
    /// range can be found again from Address after deserialization.
    /// </summary>
    public class ExcelCellRange : ExcelRangeBase
    {
        Microsoft.Office.Interop.Excel.Range _range = null;
        /// <summary>
        /// Represents the Excel range to use
        /// </summary>
        protected Microsoft.Office.Interop.Excel.Range Range
        {
            get { return _range; }
            set
            {
                // Only a different range reinitializes rows and raises the change, so setting the
                // same object again does nothing.
                if (_range != value)
                {
                    _range = value;
                    OnRowsInitialized();
                    this.OnPropertyChanged("Range");
                }
            }
        }

        string _address = string.Empty;
        /// <summary>
        /// Address of the range
        /// </summary>
        public string Address
        {
            get { return _address; }
            set 
            { 
                // Raises the change even when the value is the same, because the pivot and
                // worksheet handlers reset the address after every relevant edit.
                _address = value;
                this.OnPropertyChanged("Address");
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExcelCellRange() : base(RangeType.CellRange)
        {
        }

        /// <summary>
        /// Full Constructor
        /// </summary>
        /// <param name="range">Excel Range for this collection of data</param>
        public ExcelCellRange(Microsoft.Office.Interop.Excel.Range range, bool useFirstRowAsHeaders) : base(RangeType.CellRange,range != null ? range.Worksheet : null)
        {
            // Set before Range so that the row initialization run by the Range setter sees the
            // header choice.
            this.UseFirstRowAsHeaders = useFirstRowAsHeaders;
            this.Range = range;

            if (range != null)
            {
                this.Address = range.get_Address();
            }

            // Subscribed after construction so that setting the header flag above does not reset
            // column names before the columns exist.
            this.PropertyChanged += ExcelCellRange_PropertyChanged;
        }

        void ExcelCellRange_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Turning header use on or off changes where column names come from, so the existing
            // names are rebuilt.
            if (e.PropertyName == "UseFirstRowAsHeaders")
            {
                ((ExcelColumnCollection)this.Columns).ResetColumnNames();
            }
        }

        /// <summary>
        /// Rows for this range. All are in-memory after initialization
        /// </summary>
        public override Microsoft.Office.Interop.Excel.Range Rows
        {
            get 
            {
                if (this.Range != null)
                {
                    return this.Range.Rows;
                }
                // There is no range until Initialize resolves the address, for example after
                // deserialization.
                return null;
            }
        }

        /// <summary>
        /// Call after Serialization
        /// </summary>
        public override void Initialize(Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
        {
            try
            {
                base.Initialize(workbook, subscribeToEvents);

                // The range is looked up from the saved address only when no live range is held
                // and the worksheet is known.
                if (this.Range == null && this.Worksheet != null && !string.IsNullOrWhiteSpace(this.Address))
                {
                    this.Range = this.Worksheet.get_Range(this.Address);
                }

                // The source counts as initialized only when a live range exists, so a stale
                // address leaves it uninitialized.
                this.IsInitialized = this.Range != null;

                if (ColumnsRange == null)
                {
                    ColumnsRange = new ColumnsNamedRange(this, subscribeToEvents, copySource == null ? null : copySource.ColumnsRange);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when a value has changed in a worksheet that was originally created from a named range
        /// </summary>
        /// <param name="target">Cells that changed</param>
        protected override void Worksheet_Change(Microsoft.Office.Interop.Excel.Range target)
        {
            base.Worksheet_Change(target);

            if (Range != null)
            {
                // Cell edits such as inserted rows can move the range, so the stored address is
                // refreshed from the live range after each change.
                this.Address = Range.get_Address();
            }
        }

        /// <summary>
        /// Calls the dispose method for this collection and its children
        /// Make sure any COM objects are released such as Excel.Range objects
        /// </summary>
        public override void Dispose()
        {
            this.PropertyChanged -= ExcelCellRange_PropertyChanged;

            // Release the COM reference before clearing the field, because otherwise Excel can
            // stay loaded.
            ExcelHelper.ReleaseComObject(_range);
            _range = null;

            
            base.Dispose();
        }
    }
}
