/*
 * Wraps a native COM unnecessary-polygon-boundaries check that implements IRevCheckConfigUpdater.
 * Update_9_2_ToCurrent receives an old property set and the configuration to update, and both are
 * passed to the native object as interface pointers.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("5DC6517E-2A62-4673-B361-6213F394F6FD"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class RevUnnecessaryPolygonBoundariesCheckClass : RevUnnecessaryPolygonBoundariesCheck, IRevCheckConfigUpdater
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfigToUpdate);
    }
}
