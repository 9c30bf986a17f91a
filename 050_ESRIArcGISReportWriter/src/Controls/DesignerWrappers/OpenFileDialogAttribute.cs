/*
 * Attribute holding the title, filter and filter index that FilePathEditor reads for a property's
 * open-file dialog.
 */
using System;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class OpenFileDialogAttribute : System.Attribute
    {
        public OpenFileDialogAttribute()
        {
            Title = Resources.openFileTitle;
            // The "(*.*)|*.*" text fills the placeholder in the resource format string; a
            // FilterIndex of 1 selects the first filter, since the dialog counts from one.
            Filter = string.Format(Resources.openFileAllFilesFilterFmt, "(*.*)|*.*");
            FilterIndex = 1;
        }

        public OpenFileDialogAttribute(string title, string filter, int filterIndex)
        {
            this.Filter = filter;
            this.Title = title;
            this.FilterIndex = filterIndex;
        }



        public string Filter { get; set; }

        public int FilterIndex { get; set; }


        public string Title { get; set; }
    }
}
