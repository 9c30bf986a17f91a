// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A creatable COM class that implements only IGPSpatialReference. No CoClass-linked interface
    /// points to it, so callers create it directly with `new GPSpatialReferenceClass()`.
    /// </summary>
    [ComImport, Guid("DC7126AD-ABAC-4DBA-B173-6B941F1916BF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPSpatialReferenceClass : IGPSpatialReference
    {
        /// <summary>
        /// Both the getter and the setter are extern COM calls, and the spatial reference crosses
        /// as a COM object in each direction.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
