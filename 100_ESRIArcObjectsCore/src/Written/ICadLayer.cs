// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Declares the managed view of a COM layer object reached through an IUnknown-based vtable.
    /// Each accessor and method below fills one slot, in declaration order after the three IUnknown
    /// slots, so reordering or inserting a member shifts every later slot and calls the wrong
    /// native function. Callers read and set the layer's state (name, scale range, visibility,
    /// tips, caching), look up a string at a map point, hand over a spatial reference and call Draw
    /// with a draw phase, a display and a cancel tracker. No state is kept on the managed side:
    /// each property access is a native call, and a failing HRESULT is raised as an exception.
    /// </summary>
    [ComImport]
    [Guid("D147A890-B305-4AFB-9796-A406FEA48763")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICadLayer
    {
        /// <summary>
        /// Name is marshalled as a BSTR in both directions, and the getter and setter take two
        /// separate vtable slots, getter first.
        /// </summary>
        string Name
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
            }
        /// <summary>
        /// This property is read-only. Like every bool in this interface, it is marshalled as a
        /// VARIANT_BOOL, which is the COM interop default.
        /// </summary>
        bool Valid
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            }
        /// <summary>
        /// This property is read-only, and the envelope comes back as a COM interface pointer
        /// wrapped in a runtime callable wrapper.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            }
        /// <summary>
        /// Both scale properties are plain doubles passed by value. Nothing in this declaration
        /// ties the minimum to the maximum, so any check between them is left to the COM object.
        /// </summary>
        double MinimumScale
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        double MaximumScale
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        bool Visible
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        bool ShowTips
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        /// <summary>
        /// This is a read-only parameterized property: each read passes X, Y and Tolerance by value
        /// in that order and turns the returned BSTR into a managed string. From C# it is read as
        /// layer[x, y, tolerance].
        /// </summary>
        string this[[System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] double Tolerance]
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            }
        bool Cached
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        int SupportedDrawPhases
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            }
        /// <summary>
        /// This property is write-only, with no getter slot, so the spatial reference cannot be
        /// read back through this interface.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
            {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
            }
        /// <summary>
        /// The draw phase crosses as its enum value, while Display and trackCancel cross as
        /// interface pointers. The call returns when the native Draw returns, and an error HRESULT
        /// becomes an exception.
        /// </summary>
        void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.esriSystem.esriDrawPhase")] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
    }
}
