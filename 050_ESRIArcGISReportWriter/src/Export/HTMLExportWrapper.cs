/*
 * Exposes the settings of one ActiveReports HtmlExport object as named entries for a property
 * grid. InitializeProperties rebuilds the inherited property list with one entry per setting, each
 * seeded from the export object's current value and type. GetValue and SetValue route reads and
 * writes by comparing the requested name against the same resource strings. The wrapper creates
 * and keeps its own HtmlExport, and callers reach it through the HtmlExport property to run the
 * export with whatever the grid has set.
 */
using System.ComponentModel;
using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Properties;
using DataDynamics.ActiveReports.Export.Html;

namespace ESRI.ArcGIS.ReportWriter.Export
{
    class HTMLExportWrapper : PropGridPropertiesBase
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every GetValue, SetValue and grid
        /// entry acts on this same instance.
        /// </summary>
        private HtmlExport htmlExport;
        public HTMLExportWrapper()
        {
            htmlExport = new HtmlExport();  
        }

        #region Public properties

        /// <summary>
        /// Hidden from the grid so the raw export object does not appear as an editable entry
        /// beside the individual settings it already exposes.
        /// </summary>
        [Browsable(false)]
        public HtmlExport HtmlExport
        {
            get { return htmlExport; }
        }
        #endregion

        #region Overriden Class Methods

        /// <summary>
        /// Returns the current value of the setting whose resource name equals property, compared
        /// by string value. A name matching none of the nine settings yields null rather than an
        /// error, so callers cannot tell an unknown name from a setting whose value is null.
        /// </summary>
        public override object GetValue(string property)
        {
            if (property == Resources.htmlExportOutputType)
                return htmlExport.OutputType;
            else if (property == Resources.htmlExportIncludePageMargins)
                return htmlExport.IncludePageMargins;
            else if (property == Resources.htmlExportRemoveVerticalSpace)
                return htmlExport.RemoveVerticalSpace;
            else if (property == Resources.htmlExportMultiPage)
                return htmlExport.MultiPage;
            else if (property == Resources.htmlExportBookmarkStyle)
                return htmlExport.BookmarkStyle;
            else if (property == Resources.htmlExportCreateFramesetPage)
                return htmlExport.CreateFramesetPage;
            else if (property == Resources.htmlExportIncludeHTMLHeader)
                return htmlExport.IncludeHtmlHeader;
            else if (property == Resources.htmlExportTitle)
                return htmlExport.Title;
            else if (property == Resources.htmlExportCharacterSet)
                return htmlExport.CharacterSet;

            return null;
        }

        /// <summary>
        /// Writes value into the matching setting and returns true; an unknown name leaves the
        /// export unchanged and returns false. The direct casts need exactly the setting's type, so
        /// a mismatched value throws, and unboxing null for a bool or enum setting throws as well.
        /// Title alone uses as, so a non-string value clears it to null.
        /// </summary>
        public override bool SetValue(string property, object value)
        {
            if (property == Resources.htmlExportOutputType)
                htmlExport.OutputType = (HtmlOutputType)value;
            else if (property == Resources.htmlExportIncludePageMargins)
                htmlExport.IncludePageMargins = (bool)value;
            else if (property == Resources.htmlExportRemoveVerticalSpace)
                htmlExport.RemoveVerticalSpace = (bool)value;
            else if (property == Resources.htmlExportMultiPage)
                htmlExport.MultiPage = (bool)value;
            else if (property == Resources.htmlExportBookmarkStyle)
                htmlExport.BookmarkStyle = (BookmarkStyle)value;
            else if (property == Resources.htmlExportCreateFramesetPage)
                htmlExport.CreateFramesetPage = (bool)value;
            else if (property == Resources.htmlExportIncludeHTMLHeader)
                htmlExport.IncludeHtmlHeader = (bool)value;
            else if (property == Resources.htmlExportTitle)
                htmlExport.Title = value as string;
            else if (property == Resources.htmlExportCharacterSet)
                htmlExport.CharacterSet = (HtmlCharacterSet)value;
            else
                return false;

            return true;
        }

        /// <summary>
        /// Clears the list first so repeated calls do not add duplicate entries, then adds the nine
        /// settings in a fixed order. Each entry takes its type from the current value's GetType.
        /// </summary>
        protected override void InitializeProperties() 
        {
            properties.Clear();

            Add(new PropGridProperty(Resources.htmlExportOutputType, htmlExport.OutputType.GetType(), htmlExport.OutputType));
            Add(new PropGridProperty(Resources.htmlExportIncludePageMargins, htmlExport.IncludePageMargins.GetType(), htmlExport.IncludePageMargins));
            Add(new PropGridProperty(Resources.htmlExportRemoveVerticalSpace, htmlExport.RemoveVerticalSpace.GetType(), htmlExport.RemoveVerticalSpace));
            Add(new PropGridProperty(Resources.htmlExportMultiPage, htmlExport.MultiPage.GetType(), htmlExport.MultiPage));
            Add(new PropGridProperty(Resources.htmlExportBookmarkStyle, htmlExport.BookmarkStyle.GetType(), htmlExport.BookmarkStyle));
            Add(new PropGridProperty(Resources.htmlExportCreateFramesetPage, htmlExport.CreateFramesetPage.GetType(), htmlExport.CreateFramesetPage));
            Add(new PropGridProperty(Resources.htmlExportIncludeHTMLHeader, htmlExport.IncludeHtmlHeader.GetType(), htmlExport.IncludeHtmlHeader));
            Add(new PropGridProperty(Resources.htmlExportTitle, htmlExport.Title.GetType(), htmlExport.Title));
            Add(new PropGridProperty(Resources.htmlExportCharacterSet, htmlExport.CharacterSet.GetType(), htmlExport.CharacterSet));
        }

        #endregion
    }
}
