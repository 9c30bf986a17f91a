// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Declares an IUnknown-based COM interface of string and value properties plus two methods
    /// that take no arguments. Strings cross as BSTRs, and PixelBounds crosses as an interface
    /// pointer. Vtable slots follow declaration order, one per accessor: Name, Filter and
    /// FileExtension take 3 to 5, PixelBounds 6 and 7, ExportFileName 8 and 9, Resolution 10 and
    /// 11, ClipToGraphicExtent 12 and 13, StartExporting 14 and FinishExporting 15.
    /// </summary>
    [ComImport]
    [Guid("EC8239FE-889F-4B68-B1A8-F8187D505C12")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExporter2
    {
        /// <summary>
        /// Name, Filter and FileExtension are get-only, so each uses a single slot. The marshaler
        /// converts each returned BSTR into a managed string.
        /// </summary>
        string Name {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            }
        string Filter {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            }
        string FileExtension {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            }
        /// <summary>
        /// This property names IEnvelope by its full ESRI.ArcGIS.Geometry path, so it binds to that
        /// type regardless of what a bare IEnvelope resolves to in this namespace.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope PixelBounds {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
            }
        string ExportFileName {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
            }
        /// <summary>
        /// Resolution is a short, so it crosses as a 16-bit integer, the same type as the res
        /// parameter of IExportDialog2.DoModal.
        /// </summary>
        short Resolution {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        /// <summary>
        /// This property has its own getter and setter slots here, separate from the property of
        /// the same name on IExportDialog2.
        /// </summary>
        bool ClipToGraphicExtent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        /// <summary>
        /// The int is the method's retval, not its HRESULT. Because PreserveSig is not set, a
        /// failing HRESULT raises an exception, so an int is returned only from a successful call.
        /// </summary>
        int StartExporting();
        void FinishExporting();
    }
}
