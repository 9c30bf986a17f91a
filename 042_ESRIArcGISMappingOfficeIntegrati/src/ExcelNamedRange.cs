/*
 * Represents an Excel range resolved from a defined name in a workbook. Its rows are the
 * ExcelHelper intersection of the worksheet's used range with the cells the name refers to,
 * recomputed when the name is assigned and on every worksheet change. Initialize can look the name
 * up by its string when no Name object was supplied, and it marks the range initialized only if
 * the name resolves to cells. A change to UseFirstRowAsHeaders makes the column collection
 * recompute its names. Dispose releases the held COM objects.
 */
using System; 
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    ///<summary>
    /// Represents a range of cells associated with a worksheet and a workbook which is associated to a Name (and NamedRange object) within the DefinedNames of a workbook
    ///</summary>
    ///<remarks>Name based ranges may point to cells that are outside the used range of the worksheet</remarks>
    public class ExcelNamedRange: ExcelRangeBase
    {
        private Name _namedRange;
        public Name NamedRange
        {
            get { return _namedRange; }
            private set 
            { 
                _namedRange = value;
                // When the new value is null, _rows keeps its previous value, yet
                // OnRowsInitialized and the change notification are still raised.
                if (NamedRange != null)
                {
                    _rows = ExcelHelper.Intersect(Worksheet.UsedRange, NamedRange.RefersToRange);
                }
                OnRowsInitialized();
                OnPropertyChanged("NamedRange");
            }
        }

        private Range _rows;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public ExcelNamedRange() : base(RangeType.NamedRange) { }

        /// <summary>
        /// Fetches a range by name
        /// </summary>
        /// <param name="namedRange">NamedRange object</param>
        public ExcelNamedRange(Name namedRange) : base(RangeType.NamedRange, namedRange != null && namedRange.RefersToRange != null ? namedRange.RefersToRange.Worksheet : null)
        {
            if (namedRange == null) return;
            Name = namedRange.Name;
            NamedRange = namedRange;
            PropertyChanged += new PropertyChangedEventHandler(ExcelNamedRange_PropertyChanged);
        }

        void ExcelNamedRange_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the header setting matters here. The handler casts Columns to
            // ExcelColumnCollection, so any other collection type would throw
            // InvalidCastException.
            if(e.PropertyName == "UseFirstRowAsHeaders")
            {
                // need to recalculate the column names
                ((ExcelColumnCollection)Columns).ResetColumnNames();
            }
        }

        public override Microsoft.Office.Interop.Excel.Range Rows
        {
            get 
            {
                // Returns null until a name has been resolved to cells.
                if (_rows == null) return null; 
                return _rows.Rows;
            }
        }

        protected override void Worksheet_Change(Range target)
        {
            // The intersection is refreshed before the base handler runs, so the base handling
            // sees the current rows.
            _rows = ExcelHelper.Intersect(Worksheet.UsedRange, NamedRange.RefersToRange);
            base.Worksheet_Change(target);
        }

        public override void Initialize(Workbook workbook, bool subscribeToEvents = true, IExcelRange copySource = null)
        {
            try
            {
                // copySource is not forwarded to the base; it is used only to seed ColumnsRange
                // below.
                base.Initialize(workbook, subscribeToEvents);
                // The by-name lookup runs only when no Name object is held yet and a worksheet, a
                // workbook and a non-blank name are all available.
                if (NamedRange == null && Worksheet != null && workbook != null && !String.IsNullOrWhiteSpace(Name))
                    NamedRange = ExcelHelper.GetNamedRangeByName(workbook, Name);

                IsInitialized = NamedRange != null && NamedRange.RefersToRange != null;
                // ColumnsRange is created once and copies from the source's ColumnsRange when a
                // copy source is given. Any exception in this method is swallowed, leaving
                // whatever had already been set.
                if (ColumnsRange == null)
                    ColumnsRange = new ColumnsNamedRange(this, subscribeToEvents, copySource == null ? null : copySource.ColumnsRange);
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Removing a new delegate instance still works, because delegates compare by target and
        /// method. Both COM references are released and cleared before the base cleanup runs.
        /// </summary>
        public override void Dispose()
        {
            PropertyChanged -= new PropertyChangedEventHandler(ExcelNamedRange_PropertyChanged);
            ExcelHelper.ReleaseComObject(NamedRange);
            _namedRange = null;
            ExcelHelper.ReleaseComObject(_rows);
            _rows = null;
            base.Dispose();
        }
    }
}
