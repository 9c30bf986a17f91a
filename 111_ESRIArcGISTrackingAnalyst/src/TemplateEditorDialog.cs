// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new TemplateEditorDialog() creates a TemplateEditorDialogClass by way of the CoClass
    /// attribute.
    /// </summary>
    [ComImport, Guid("7CA81E45-076B-4D29-A381-808B1BED657B"), CoClass(typeof(TemplateEditorDialogClass))]
    public interface TemplateEditorDialog : ITemplateEditorDialog
    {
    }
}
