// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Attributes are addressed by an int id: get_IDByName turns a name into that id, and the other
    /// four members take it.
    /// </summary>
    [ComImport, Guid("6ECFB285-4FB7-4D86-8304-208EC4119C22"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicAttributes
    {
        /// <summary>
        /// The name crosses as a BSTR, which interop converts into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGraphicAttributeType get_Type([In] int attrId);
        /// <summary>
        /// The value comes back as a VARIANT, so callers receive a boxed object and must cast it to
        /// the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In] int attrId);
        /// <summary>
        /// The object is marshalled into a VARIANT, so only values that map onto a VARIANT type can
        /// be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Value([In] int attrId, [In][MarshalAs(UnmanagedType.Struct)] object val);
        /// <summary>
        /// Takes the name as a BSTR and returns the int id that the other members accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_IDByName([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
