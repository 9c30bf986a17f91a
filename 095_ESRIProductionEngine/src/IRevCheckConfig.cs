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
    /// The members come in this order: XML serialization, keyed parameters, cloning, stream
    /// persistence, and then the properties. The interface binds by Guid and by this exact slot
    /// order, so reordering any member breaks calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C62189BA-63E3-4ACD-A3C4-4D672B7A5364"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCheckConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllParameters();
        /// <summary>
        /// Parameters are stored by string key as VARIANTs. UnmanagedType.Struct converts the
        /// object to and from a VARIANT, so a .NET int becomes VT_I4, a string becomes VT_BSTR, and
        /// null becomes VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParameter([In] [MarshalAs(UnmanagedType.BStr)] string sKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameter([In] [MarshalAs(UnmanagedType.BStr)] string sKey, [In] [MarshalAs(UnmanagedType.Struct)] object varParameter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveParameter([In] [MarshalAs(UnmanagedType.BStr)] string sKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Here the persistence members follow the clone members, an order that differs from
        /// IRevBatchJobInfo. The two interfaces therefore have different slot layouts even where
        /// member names match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int. Nonzero clears the dirty state once the
        /// object is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// CheckName and ResourceCollection have only getters, so each takes one slot. CheckTitle
        /// has a getter and a setter and takes two.
        /// </summary>
        string CheckName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        IRevResourceCollection ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        string CheckTitle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ToString_RevCheckConfig is a separate method, not an override of object.ToString.
        /// Calling ToString() on the reference does not reach this native string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString_RevCheckConfig();
    }
}
