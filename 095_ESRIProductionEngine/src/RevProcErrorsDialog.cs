// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevProcErrorsDialog; the CoClass attribute maps new
    /// RevProcErrorsDialog() to RevProcErrorsDialogClass.
    /// </summary>
    [ComImport, Guid("707B8ED6-94DB-43F2-928F-67329A21B470"), CoClass(typeof(RevProcErrorsDialogClass))]
    public interface RevProcErrorsDialog : IRevProcErrorsDialog
    {
    }
}
