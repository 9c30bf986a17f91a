/*
 * Wraps a native COM check object whose extra managed member comes from IRevCheckConfigUpdater.
 * Update_9_2_ToCurrent takes an old configuration as a property set and an IRevCheckConfig to
 * update, and the runtime forwards the call to the coclass named by the Guid.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("1EF5E608-1B94-4DCF-80B0-5DD6EB855F04")]
    public class RevUniqueIDCheckClass : RevUniqueIDCheck, IRevCheckConfigUpdater
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfigToUpdate);
    }
}
