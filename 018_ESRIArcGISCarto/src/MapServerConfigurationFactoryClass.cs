/*
 * Declares a creatable COM class whose members are all extern InternalCall stubs, so the runtime
 * forwards each call to the native object created from the class's Guid and no managed code runs
 * here. Apart from OnRemove, which takes no arguments, and InterfaceSupportsErrorInfo, every
 * callback receives the same pair of arguments: an IServerObjectAdmin and an IPropertySet, both
 * marshalled in as COM interface pointers. OnAdd and OnRename also return a property set. The
 * lifecycle calls appear more than once, as public virtual members and as explicit
 * IConfigurationFactory2 and IConfigurationFactory3 versions, so which declaration a call reaches
 * depends on the type of the reference the caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;
using Server = ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ComImport with this Guid makes a plain new of the class create the native object by that
    /// CLSID. ClassInterfaceType.None means no class interface is generated, so COM clients reach
    /// the object only through the interfaces it lists. FCanCreate marks it as creatable.
    /// </summary>
    [Guid("AA76F8B9-B4BB-40AF-972B-94EB031CD74D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MapServerConfigurationFactoryClass : MapServerConfigurationFactory, Server.IConfigurationFactory, Server.IConfigurationFactory2, Server.IConfigurationFactory3, esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// The public OnAdd implicitly implements the matching IConfigurationFactory member.
        /// Callers holding an IConfigurationFactory2 or IConfigurationFactory3 reference are routed
        /// to the explicit versions further down instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriSystem.IPropertySet OnAdd([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet pProps);

        /// <summary>
        /// OnRemove takes no admin or property set, so nothing reaches the native side through this
        /// call except the call itself, unlike OnRemoveEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnRemove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStart([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStop([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        /// <summary>
        /// Explicit implementations carry no access modifier and are absent from the class's public
        /// surface, so this overload runs only through a reference typed as IConfigurationFactory2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern esriSystem.IPropertySet Server.IConfigurationFactory2.OnAdd([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet pProps);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory2.OnRemove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory2.OnStart([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory2.OnStop([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        /// <summary>
        /// BeforeStart, BeforeStop and OnRemoveEx are public, so they serve any listed interface
        /// that declares them and has no explicit version here; IConfigurationFactory3 has its own
        /// explicit copies below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeStart([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeStop([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnRemoveEx([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        /// <summary>
        /// IConfigurationFactory3 repeats the whole set, from OnAdd through OnRemoveEx, as explicit
        /// members, so a cast to that interface never reaches the public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern esriSystem.IPropertySet Server.IConfigurationFactory3.OnAdd([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet pProps);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory3.OnRemove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory3.OnStart([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory3.OnStop([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory3.BeforeStart([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory3.BeforeStop([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Server.IConfigurationFactory3.OnRemoveEx([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        /// <summary>
        /// OnRename exists only in public form and, like OnAdd, hands a property set back to the
        /// caller as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriSystem.IPropertySet OnRename([MarshalAs(UnmanagedType.Interface), In] Server.IServerObjectAdmin pAdmin, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet props);

        /// <summary>
        /// The interface id travels by reference and is marked In, so it is passed one way and the
        /// caller's Guid is only read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
