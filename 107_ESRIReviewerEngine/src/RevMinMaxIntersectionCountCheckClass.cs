/*
 * Declares a creatable COM check class whose single visible member updates a configuration. The
 * update's body runs natively through COM interop.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4A7D683B-BDA5-4D44-ADAC-189856E21FFE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevMinMaxIntersectionCountCheckClass : RevMinMaxIntersectionCountCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Nothing is returned, so any conversion performed by the native object is visible only
        /// through the IRevCheckConfig argument afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }
}
