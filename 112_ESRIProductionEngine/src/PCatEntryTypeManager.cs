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
    /// Empty interface over ICDBManager; new PCatEntryTypeManager() yields a
    /// PCatEntryTypeManagerClass instance, used only through the inherited manager members.
    /// </summary>
    [ComImport, Guid("40FB2071-64F3-4FFD-B43C-AE740A0D571E"), CoClass(typeof(PCatEntryTypeManagerClass))]
    public interface PCatEntryTypeManager : ICDBManager
    {
    }
}
