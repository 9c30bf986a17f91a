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
    /// Reads an element's user class, user ID, user GUID, user sub-ID and element type from a COM
    /// object; every property is get-only.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("313B54EF-6DD1-42B2-80F1-A6790A4F9CE5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetElementDescription
    {
        /// <summary>
        /// Hex DispIds are metadata only; vtable calls ignore them.
        /// </summary>
        [DispId(0x60010000)]
        int UserClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010001)]
        int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// System.Guid crosses by value as the 16-byte native GUID structure.
        /// </summary>
        [DispId(0x60010002)]
        System.Guid UserGUID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010003)]
        int UserSubID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010004)]
        esriElementType ElementType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
