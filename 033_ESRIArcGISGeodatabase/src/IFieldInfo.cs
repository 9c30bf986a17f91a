// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Display settings for one field, an alias and a visibility flag, plus conversion of a value
    /// to text.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E41A28C6-4F16-4A43-B20B-526E424E7972"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFieldInfo
    {
        /// <summary>
        /// With no MarshalAs attribute, the string falls back to COM's default BSTR marshaling and
        /// the bool to its default VARIANT_BOOL.
        /// </summary>
        string Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The value parameter is an object and is marshaled as a VARIANT, so any boxed value can
        /// be passed; the text is returned with default string marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] string get_AsString([System.Runtime.InteropServices.In] object value);
    }
}
