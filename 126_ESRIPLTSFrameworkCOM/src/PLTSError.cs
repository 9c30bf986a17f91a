// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// new PLTSError() creates a PLTSErrorClass object; GetError on ErrorInformationClass returns
    /// entries typed as IPLTSError, the interface this extends.
    /// </summary>
    [ComImport, Guid("BD6C774C-FEDD-4522-819D-7ABE3EDEB621"), CoClass(typeof(PLTSErrorClass))]
    public interface PLTSError : IPLTSError
    {
    }
}
