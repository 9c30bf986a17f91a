/*
 * Declares a creatable COM check class exposing a single config-update call. The extern stub
 * passes that call through COM interop to the native implementation.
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
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F95E2CE9-85A9-443B-8006-7B0B0C03CBC9")]
    public class RevLinePathClosesItselfCheckClass : RevLinePathClosesItselfCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// The old configuration arrives as a property set and the target as an IRevCheckConfig.
        /// Both are marshaled as interfaces, and the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }
}
