// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a set of expression property values reached through an IUnknown vtable. Entries go
    /// in as IExpressionPropertyValue objects or as a name, value and description. They come back
    /// by name or by integer index, with Count and Clear alongside.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0D342F5B-F318-4E0B-BB81-BFCCB83AE85D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRowExpressionPropertySet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddProperty([In, MarshalAs(UnmanagedType.Interface)] IExpressionPropertyValue Value);
        /// <summary>
        /// MarshalAs Struct sends the object as a VARIANT, so any value with a VARIANT form can
        /// pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPropertyByValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExpressionPropertyValue GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExpressionPropertyValue GetValueByIndex([In] int idx);
        int Count
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Takes an int index like GetValueByIndex but returns a geodatabase IDomain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDomain GetDomainByIndex([In] int idx);
    }
}
