// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only interface with three read-only properties and two caption methods; getters take
    /// slots in the order declared.
    /// </summary>
    [ComImport, Guid("DC812EC4-9E7C-4411-8E60-8F9A8F86FF4E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicAttributes2
    {
        /// <summary>
        /// Read-only int count, with a getter and no setter.
        /// </summary>
        int GraphicAttributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read-only indexer, emitted as get_Item; its argument is named attrIndex while
        /// get_Caption takes an attrId, so the two numbers should be kept apart.
        /// </summary>
        int this[[In()] int attrIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// String crosses as a BSTR; read-only.
        /// </summary>
        string ClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Takes an attribute id and returns a BSTR caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Caption([In()] int attrId);
        /// <summary>
        /// Takes an esriGeometryType rather than an attribute id, so the caption is chosen by the
        /// geometry kind passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ClassCaption([In()] esriGeometryType geomType);
    }
}
