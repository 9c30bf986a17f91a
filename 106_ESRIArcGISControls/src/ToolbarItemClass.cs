/*
 * Exposes a COM toolbar item to .NET as an import-only class. Every member is an extern
 * InternalCall with no managed body, so each get, set or call is forwarded by the runtime to the
 * underlying COM object. The IToolbarItem2 members are implemented explicitly, so callers must
 * cast to that interface to reach them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport with this Guid binds the class to a COM class ID. ClassInterfaceType.None
    /// generates no class interface, so COM clients see only the interfaces listed.
    /// </summary>
    [ComImport]
    [Guid("55AD5857-C8F2-4432-A8AA-6D03A085A599")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ToolbarItemClass : ToolbarItem, IToolbarItem, IToolbarItem2, ISupportErrorInfo
    {
        #region IToolbarItem2

        extern ICommand IToolbarItem2.Command
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
        }

        extern UID IToolbarItem2.UID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
        }

        extern bool IToolbarItem2.Group
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
        get;
            [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
        set;
        }

        extern int IToolbarItem2.GroupSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
        get;
            [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
        set;
        }

        extern ESRI.ArcGIS.SystemUI.esriCommandStyles IToolbarItem2.Style
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
        get;
            [MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
        set;
        }

        /// <summary>
        /// Marshalled as a VARIANT in both directions, so any value a VARIANT can hold can be
        /// stored and read back as object.
        /// </summary>
        extern object IToolbarItem2.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
        get;
            [MethodImpl(MethodImplOptions.InternalCall)]
        	[param: MarshalAs(UnmanagedType.Struct)]
			[param: In]
        set;
        }

        extern IToolbarMenu IToolbarItem2.Menu
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
        get;
        }

        #endregion

        #region ISupportErrorInfo

        /// <summary>
        /// This is the standard COM error-reporting query, and riid names the interface being asked
        /// about. The Guid is passed by reference because the COM signature takes a pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        #endregion
    }
}
