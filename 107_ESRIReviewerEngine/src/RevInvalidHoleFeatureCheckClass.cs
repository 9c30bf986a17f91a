/*
 * Lets managed code create this COM check class with new and call its config updater. The
 * updater's work is done entirely by the native object behind the interop stub.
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
    [Guid("55B9B771-0AC0-4B07-B7AA-4DCD568E2B2F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevInvalidHoleFeatureCheckClass : RevInvalidHoleFeatureCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Nothing is returned, so after the call the caller reads any outcome from the config
        /// object it passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }
}
