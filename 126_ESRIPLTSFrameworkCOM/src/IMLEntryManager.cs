/*
 * Declares the COM manager that owns ML entries. It is set up with Initialize from a product
 * environment, looks entries up by UID or returns them all, creates entries typed either as a
 * field or as a table, and deletes them. Store, Cancel, Refresh, Clear and Shutdown take no entry
 * argument, so they act on the manager itself, while IsEditable and LastMod report its state.
 * Members bind by vtable slot in declaration order, so they must not be reordered.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [Guid("E1CD50E7-D3B3-48A2-A495-7161EDC63365")]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    [ComImport()]
    public interface IMLEntryManager : ICDBManager
    {
        [DispId(1610678272)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678273)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        /// <summary>
        /// bRecycle is a plain bool, which COM interop marshals as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        [DispId(1610743808)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610743809)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// The lookup key is an ArcGIS esriSystem UID, the same type that IMLEntry.ID returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLEntry GetMLEntry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLEntryCollection GetAll();
        /// <summary>
        /// Creates an entry keyed by ipKey with a string value typed by a geodatabase
        /// esriFieldType; CreateMLTableEntry below differs only in taking an mlTableType instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLEntry CreateMLFieldEntry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipKey, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In] ESRI.ArcGIS.Geodatabase.esriFieldType eESRIFieldType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLEntry CreateMLTableEntry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipKey, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In] mlTableType eMLTableType);
        /// <summary>
        /// This takes the entry object rather than its UID, so a caller holding only a UID fetches
        /// the entry first with GetMLEntry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteMLEntry([In, MarshalAs(UnmanagedType.Interface)] IMLEntry pMLEntry);

    }
}
