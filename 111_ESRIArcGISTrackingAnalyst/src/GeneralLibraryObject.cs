// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new GeneralLibraryObject() creates GeneralLibraryObjectClass. The base names this
    /// namespace's IGeneralLibraryObject explicitly, and nothing further is declared.
    /// </summary>
    [ComImport, Guid("DE7377A0-5FC0-43DF-87FC-FDCBACBB5AB4"), CoClass(typeof(GeneralLibraryObjectClass))]
    public interface GeneralLibraryObject : ESRI.ArcGIS.TrackingAnalyst.IGeneralLibraryObject
    {
    }
}
