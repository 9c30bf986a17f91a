/*
 * Wraps a native COM check named RevVVTCheck that also implements IRevCheckConfigUpdater. The
 * update method passes an old property set and the target IRevCheckConfig to the native coclass as
 * interface pointers.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0DFB854E-69D0-47B8-B364-62110015E141"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RevVVTCheckClass : RevVVTCheck, IRevCheckConfigUpdater
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfigToUpdate);
    }
}
