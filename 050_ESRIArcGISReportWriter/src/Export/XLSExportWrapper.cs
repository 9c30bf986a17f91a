/*
 * Wraps a new ActiveReports XlsExport and exposes eight of its spreadsheet settings as named
 * property-grid entries: six flags, two minimum sizes and the file format. InitializeProperties
 * lists their current values, each with the value's runtime type. GetValue and SetValue turn
 * resource display names into reads and writes on the export. All three methods must use the same
 * eight resource strings for an entry shown in the grid to be readable and writable.
 */
using System.ComponentModel;

using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Properties;

using DataDynamics.ActiveReports.Export.Xls;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    class XLSExportWrapper : PropGridPropertiesBase
    {
        /// <summary>
        /// Created by the constructor with the library's defaults; nothing here changes them before
        /// the grid reads them.
        /// </summary>
        private XlsExport xlsExport;

        public XLSExportWrapper()
        {
            xlsExport = new XlsExport();
        }

        [Browsable(false)]
        public XlsExport XlsExport
        {
            get
            {
                return xlsExport;
            }
        }

        /// <summary>
        /// Checks names in a fixed order and returns the first match boxed. MinRowHeight and
        /// MinColumnWidth come back as boxed float and FileFormat as its enum. Any other name
        /// returns null.
        /// </summary>
        public override object GetValue(string property)
        {
            if(property == Resources.xlsExportAutoRowHeight)
            {
                return xlsExport.AutoRowHeight;
            }
            if(property == Resources.xlsExportMinRowHeight)
            {
                return xlsExport.MinRowHeight;
            }
            if(property == Resources.xlsExportMinColumnWidth)
            {
                return xlsExport.MinColumnWidth;
            }
            if(property == Resources.xlsExportFileFormat)
            {
                return xlsExport.FileFormat;
            }
            if(property == Resources.xlsExportRemoveVerticalSpace)
            {
                return xlsExport.RemoveVerticalSpace;
            }
            if(property == Resources.xlsExportUseCellMerging)
            {
                return xlsExport.UseCellMerging;
            }
            if(property == Resources.xlsExportMultiSheet)
            {
                return xlsExport.MultiSheet;
            }
            if(property == Resources.xlsExportDisplayGridLines)
            {
                return xlsExport.DisplayGridLines;
            }
            return null;
        }

        /// <summary>
        /// Every branch casts value, so its boxed type must match the member exactly.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.xlsExportAutoRowHeight)
            {
                xlsExport.AutoRowHeight = (bool)value;
                return true;
            }
            if (property == Resources.xlsExportMinRowHeight)
            {
                // Unboxing needs a float: a boxed 12f sets a minimum of 12, but a boxed double
                // 12.0 or int 12 throws InvalidCastException even though the number would fit.
                xlsExport.MinRowHeight = (float)value;
                return true;
            }
            if (property == Resources.xlsExportMinColumnWidth)
            {
                xlsExport.MinColumnWidth = (float)value;
                return true;
            }
            if (property == Resources.xlsExportFileFormat)
            {
                // FileFormat must arrive as a boxed value of the export's enum; other types throw.
                xlsExport.FileFormat = (FileFormat)value;
                return true;
            }
            if (property == Resources.xlsExportRemoveVerticalSpace)
            {
                xlsExport.RemoveVerticalSpace = (bool)value;
                return true;
            }
            if (property == Resources.xlsExportUseCellMerging)
            {
                xlsExport.UseCellMerging = (bool)value;
                return true;
            }
            if (property == Resources.xlsExportMultiSheet)
            {
                xlsExport.MultiSheet = (bool)value;
                return true;
            }
            if (property == Resources.xlsExportDisplayGridLines)
            {
                xlsExport.DisplayGridLines = (bool)value;
                return true;
            }
            // With no match, the export is left unchanged and the method reports false.
            return false;
        }

        protected override void InitializeProperties()
        {
            // Clearing first keeps repeated calls from doubling the eight entries, which appear in
            // the order added below.
            properties.Clear();

            Add(new PropGridProperty(Resources.xlsExportAutoRowHeight, xlsExport.AutoRowHeight.GetType(), xlsExport.AutoRowHeight));
            Add(new PropGridProperty(Resources.xlsExportMinRowHeight, xlsExport.MinRowHeight.GetType(), xlsExport.MinRowHeight));
            Add(new PropGridProperty(Resources.xlsExportMinColumnWidth, xlsExport.MinColumnWidth.GetType(), xlsExport.MinColumnWidth));
            Add(new PropGridProperty(Resources.xlsExportFileFormat, xlsExport.FileFormat.GetType(), xlsExport.FileFormat));
            Add(new PropGridProperty(Resources.xlsExportRemoveVerticalSpace, xlsExport.RemoveVerticalSpace.GetType(), xlsExport.RemoveVerticalSpace));
            Add(new PropGridProperty(Resources.xlsExportUseCellMerging, xlsExport.UseCellMerging.GetType(), xlsExport.UseCellMerging));
            Add(new PropGridProperty(Resources.xlsExportMultiSheet, xlsExport.MultiSheet.GetType(), xlsExport.MultiSheet));
            Add(new PropGridProperty(Resources.xlsExportDisplayGridLines, xlsExport.DisplayGridLines.GetType(), xlsExport.DisplayGridLines));
        }
    }
}
