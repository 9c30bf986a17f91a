/*
 * Exposes the document options of an ActiveReports PdfExport as named entries for a property grid.
 * The constructor takes the export's Options object and sets the product name and a resource title
 * on it. InitializeProperties then lists twelve entries from the current values. GetValue and
 * SetValue map each entry's display name back to the matching options member. The display names
 * are resource strings, so the same string must appear in all three methods for an entry to be
 * both readable and writable.
 */
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.Controls;

using DataDynamics.ActiveReports.Export.Pdf;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    /// <summary>
    /// The expandable converter lets a grid show this object as a collapsible node whose child rows
    /// are its properties.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    class PDFExportOptionsWrapper : PropGridPropertiesBase
    {
        /// <summary>
        /// Options object taken from the export passed to the constructor; every getter and setter
        /// below reads or writes it.
        /// </summary>
        private PdfDocumentOptions options;

        public PDFExportOptionsWrapper(PdfExport export)
        {
            options = export.Options;
            // Application and Title are overwritten on each new wrapper, so any values already on
            // the export's options are replaced before the grid first reads them.
            options.Application = Application.ProductName;
            options.Title = Resources.exportDocumentTitle;
        }

        /// <summary>
        /// An empty string stops the collapsed row of the expandable node from showing the type
        /// name as its text.
        /// </summary>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Hidden from the grid so callers can reach the options object without it appearing as an
        /// extra row.
        /// </summary>
        [Browsable(false)]
        public PdfDocumentOptions Options
        {
            get
            {
                return options;
            }
        }

        /// <summary>
        /// Compares the requested display name with each resource string in turn, using ordinary
        /// case-sensitive string equality, and returns the first match boxed: bool members as boxed
        /// bool and DisplayMode as its enum. A name that matches nothing, including null, yields
        /// null, so an unknown name looks the same as a string member that is itself null.
        /// </summary>
        public override object GetValue(string property)
        {
            if(property == Resources.pdfExportApplication)
            {
                return options.Application;
            }
            if (property == Resources.pdfExportAuthor)
            {
                return options.Author;
            }
            if (property == Resources.pdfExportCenterWindow)
            {
                return options.CenterWindow;
            }
            if (property == Resources.pdfExportDisplayMode)
            {
                return options.DisplayMode;
            }
            if (property == Resources.pdfExportDisplayTitle)
            {
                return options.DisplayTitle;
            }
            if (property == Resources.pdfExportFitWindow)
            {
                return options.FitWindow;
            }
            if (property == Resources.pdfExportHideMenubar)
            {
                return options.HideMenubar;
            }
            if (property == Resources.pdfExportHideToolbar)
            {
                return options.HideToolbar;
            }
            if (property == Resources.pdfExportHideWindowUI)
            {
                return options.HideWindowUI;
            }
            if (property == Resources.pdfExportKeywords)
            {
                return options.Keywords;
            }
            if (property == Resources.pdfExportSubject)
            {
                return options.Subject;
            }
            if (property == Resources.pdfExportTitle)
            {
                return options.Title;
            }
            return null;
        }

        /// <summary>
        /// Works like GetValue: it writes the first matching member and returns true, or returns
        /// false for an unknown name without changing anything. String members take value as
        /// string, so a non-string value stores null instead of failing. The bool and DisplayMode
        /// members unbox with a cast, so value must be exactly that type; for example, a boxed int
        /// 1 for CenterWindow throws InvalidCastException.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.pdfExportApplication)
            {
                options.Application = value as string;
                return true;
            }
            if (property == Resources.pdfExportAuthor)
            {
                options.Author = value as string;
                return true;
            }
            if (property == Resources.pdfExportCenterWindow)
            {
                options.CenterWindow = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportDisplayMode)
            {
                options.DisplayMode = (DisplayMode)value;
                return true;
            }
            if (property == Resources.pdfExportDisplayTitle)
            {
                options.DisplayTitle = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportFitWindow)
            {
                options.FitWindow = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportHideMenubar)
            {
                options.HideMenubar = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportHideToolbar)
            {
                options.HideToolbar = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportHideWindowUI)
            {
                options.HideWindowUI = (bool)value;
                return true;
            }
            if (property == Resources.pdfExportKeywords)
            {
                options.Keywords = value as string;
                return true;
            }
            if (property == Resources.pdfExportSubject)
            {
                options.Subject = value as string;
                return true;
            }
            if (property == Resources.pdfExportTitle)
            {
                options.Title = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the list from scratch on each call; clearing first keeps repeated calls from
        /// adding duplicate entries. Each entry records the display name, the runtime type of the
        /// current value, the value itself and a shared resource string as the fourth argument, in
        /// the fixed order below.
        /// </summary>
        protected override void InitializeProperties()
        {
            properties.Clear();

            // GetType is taken from the current value, so the entry type is its runtime type, for
            // example System.String for Application, and the value is the one the constructor just
            // set.
            Add(new PropGridProperty(Resources.pdfExportApplication, options.Application.GetType(), options.Application, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportAuthor, options.Author.GetType(), options.Author, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportCenterWindow, options.CenterWindow.GetType(), options.CenterWindow, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportDisplayMode, options.DisplayMode.GetType(), options.DisplayMode, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportDisplayTitle, options.DisplayTitle.GetType(), options.DisplayTitle, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportFitWindow, options.FitWindow.GetType(), options.FitWindow, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportHideMenubar, options.HideMenubar.GetType(), options.HideMenubar, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportHideToolbar, options.HideToolbar.GetType(), options.HideToolbar, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportHideWindowUI, options.HideWindowUI.GetType(), options.HideWindowUI, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportKeywords, options.Keywords.GetType(), options.Keywords, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportSubject, options.Subject.GetType(), options.Subject, Resources.pdfExportOptions));
            Add(new PropGridProperty(Resources.pdfExportTitle, options.Title.GetType(), options.Title, Resources.pdfExportOptions));
        }
    }
}
