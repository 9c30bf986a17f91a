/*
 * Wraps a native COM unnecessary-nodes check that also implements IRevCheckConfigUpdater. Its only
 * listed member takes old settings as an IPropertySet and writes them into the supplied
 * IRevCheckConfig through the native object.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("6F9B5A1E-9F01-40E1-AE21-60CBC43B7966"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RevUnnecessaryNodesCheckClass : RevUnnecessaryNodesCheck, IRevCheckConfigUpdater
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfigToUpdate);
    }
}
