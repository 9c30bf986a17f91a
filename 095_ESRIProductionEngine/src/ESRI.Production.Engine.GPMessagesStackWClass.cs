/*
 * Declares a COM-imported class whose Push, Pop and Top externs take or return IGPMessages
 * objects. Every call is forwarded to the native COM object, so the class holds no managed state.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("5081FF02-BAC8-4426-B1BA-28424191965A"), ComImport]
    public class GPMessagesStackWClass : GPMessagesStackW, IGPMessagesStackW
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Pop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Push([In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual IGPMessages Top();
    }
}
