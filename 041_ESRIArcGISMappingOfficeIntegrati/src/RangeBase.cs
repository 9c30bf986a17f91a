// Written from its callers.
using System.Collections.Generic;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// What every workbook range shares: its kind, names, sheet and workbook ids, the header choice and change
    /// notification. Subclasses supply the columns and the XAML form.
    /// </summary>
    public abstract class RangeBase : IRange
    {
        private string _name;
        private string _displayName;
        private string _esriSheetId;
        private string _esriWorkbookId;
        /// <summary>
        /// A new range treats its first row as headers until told otherwise.
        /// </summary>
        private bool _useFirstRowAsHeaders = true;

        protected RangeBase(RangeType type)
        {
            // The kind is fixed here; only subclasses can change it later through the protected
            // setter.
            Type = type;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public abstract ColumnCollection Columns { get; }

        public RangeType Type { get; protected set; }

        public string Name
        {
            get { return _name; }
            // Every setter raises PropertyChanged even when the value is unchanged, so bound views
            // refresh on each assignment.
            set { _name = value; OnPropertyChanged("Name"); }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; OnPropertyChanged("DisplayName"); }
        }

        public string EsriSheetId
        {
            get { return _esriSheetId; }
            set { _esriSheetId = value; OnPropertyChanged("EsriSheetId"); }
        }

        public string EsriWorkbookId
        {
            get { return _esriWorkbookId; }
            set { _esriWorkbookId = value; OnPropertyChanged("EsriWorkbookId"); }
        }

        public bool UseFirstRowAsHeaders
        {
            get { return _useFirstRowAsHeaders; }
            set { _useFirstRowAsHeaders = value; OnPropertyChanged("UseFirstRowAsHeaders"); }
        }

        /// <summary>
        /// The names passed in are plain strings and must match the property names exactly, or
        /// bindings will miss the change.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call does nothing when there are no subscribers, and it reads
            // the event once, so a handler removed in between cannot cause a null call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
