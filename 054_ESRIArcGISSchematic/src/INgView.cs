// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// COM wrapper for a schematic view covering effects, fitting and zooming, creating images,
    /// printing, window state and position, finding elements by point or zone, redraw, export,
    /// selection and painting onto a device context. It is an IUnknown-based interface, so each
    /// call goes through the vtable slot given by declaration order; DispId values do not choose
    /// the slot, and moving or adding a member shifts every later slot. Corner pairs travel as
    /// INgPoint interfaces, and several getters return them through out parameters.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C7CDDB66-C441-4911-A386-D6488470A2B4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgView
    {
        /// <summary>
        /// Returns the effect's value as a VARIANT mapped to object; the caller casts it to the
        /// type it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetEffect([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect);

        /// <summary>
        /// effValue is passed as a VARIANT, so the boxed managed value decides which variant type
        /// reaches the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        void SetEffect([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);

        /// <summary>
        /// Marked FRestricted, which hides it from automation browsers but does not stop managed
        /// code from calling it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void RemoveEffect([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect);

        /// <summary>
        /// Takes the same esriNgViewEffect value as GetEffect, SetEffect and RemoveEffect, and
        /// answers with a bool instead of a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        bool IsEffectSet([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect);

        /// <summary>
        /// Takes no arguments, unlike FitElements, which receives the elements to fit explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(5)]
        void FitSelection();

        /// <summary>
        /// Elements is marshaled as a COM interface pointer, so any managed object passed here must
        /// itself be usable through COM as INgElements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(6)]
        void FitElements([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElements Elements);

        /// <summary>
        /// Both corners are interface pointers supplied by the caller, and zoomMode picks an
        /// esriNgZoomMode value for the zoom.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(7)]
        void ZoomIn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint upperLeftCorner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint lowerRightCorner, [System.Runtime.InteropServices.InAttribute()] esriNgZoomMode zoomMode);

        /// <summary>
        /// Both names are sent as BSTRs; the new image comes back as an INgRasterImage interface,
        /// and the two corners are passed with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        INgRasterImage CreateRasterImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint upperLeftCorner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint lowerRightCorner);

        /// <summary>
        /// Unlike CreateRasterImage, this takes no corners; the returned INgVectorImage has its own
        /// Move method for positioning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        INgVectorImage CreateVectorImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fName);

        /// <summary>
        /// Both parameters are optional; their defaults, an empty title and false, are compiled
        /// into each calling site rather than looked up at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(16)]
        void PrintView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string viewTitle = "", [System.Runtime.InteropServices.InAttribute()] bool hideSetupDialog = false);

        /// <summary>
        /// Has the same optional title and dialog arguments as PrintView, plus a required position
        /// value and a required drawing passed as titleBlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(17)]
        void PrintWithTitleBlock([System.Runtime.InteropServices.InAttribute()] esriNgTitleBlockPosition Position, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDrawing titleBlock, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string viewTitle = "", [System.Runtime.InteropServices.InAttribute()] bool hideSetupDialog = false);

        /// <summary>
        /// Returns two corners through out parameters; the runtime wraps the returned interface
        /// pointers, so callers read them once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(18)]
        void GetDisplayArea([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// Takes the elements as input and writes the two corners of their enclosing box into the
        /// out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(19)]
        void GetElementsBoundingBox([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElements Elements, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// pts is an INgPoints list describing the zone; the matching elements come back as an
        /// INgElements interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        INgElements GetElementsInZone([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoints pts);

        /// <summary>
        /// Takes nothing and returns nothing; as with every member here, a failing HRESULT is
        /// turned into a thrown exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(21)]
        void Close();

        /// <summary>
        /// Takes no arguments; compare BringToTop, which adds the optional topMost flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(22)]
        void SetActive();

        /// <summary>
        /// topMost defaults to false when it is omitted, and that default is built into the
        /// caller's compiled call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(23)]
        void BringToTop([System.Runtime.InteropServices.InAttribute()] bool topMost = false);

        /// <summary>
        /// With no MarshalAs on the return, the bool is marshaled as a 4-byte Win32 BOOL, where any
        /// nonzero value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(24)]
        bool IsMinimized();

        /// <summary>
        /// Counterpart query to IsMinimized, with the same bool return marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(25)]
        bool IsMaximized();

        /// <summary>
        /// Takes no arguments; the window-state calls Maximize and Restore have the same empty
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(26)]
        void Minimize();

        /// <summary>
        /// Takes no arguments and returns nothing; IsMaximized is the matching query.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(27)]
        void Maximize();

        /// <summary>
        /// Reports two corners through out parameters, in the same shape as GetDisplayArea and
        /// GetExtent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(28)]
        void GetPosition([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// Takes the same corner pair that GetPosition returns, so a position read there can be
        /// passed straight back here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(29)]
        void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint upperLeftCorner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint lowerRightCorner);

        /// <summary>
        /// Takes no element list, unlike FitElements, and does not depend on the selection, unlike
        /// FitSelection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(30)]
        void FitAll();

        /// <summary>
        /// Parameterless window-state call, alongside Minimize and Maximize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(31)]
        void Restore();

        /// <summary>
        /// Point is passed as an INgPoint interface; the element found comes back as an INgElement,
        /// and a null COM pointer arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(32)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        INgElement GetElementAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point);

        /// <summary>
        /// Omitting mode sends esriNgRedrawAll, the default compiled into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(33)]
        void Redraw([System.Runtime.InteropServices.InAttribute()] esriNgRedrawMode mode = esriNgRedrawMode.esriNgRedrawAll);

        /// <summary>
        /// fileType picks an esriNgExportFileType value, and fileName is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(34)]
        void ExportAs([System.Runtime.InteropServices.InAttribute()] esriNgExportFileType fileType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// The Redraw parameter shares its name with the Redraw method but is a plain bool that
        /// defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(35)]
        void UnselectAll([System.Runtime.InteropServices.InAttribute()] bool Redraw = false);

        /// <summary>
        /// hDC is passed as a 32-bit int, and every other argument defaults to zero: the four
        /// doubles XMin to YMax, the four ints left, right, top and bottom, and Rotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(38)]
        void PaintOnDC([System.Runtime.InteropServices.InAttribute()] int hDC, [System.Runtime.InteropServices.InAttribute()] double XMin = 0, [System.Runtime.InteropServices.InAttribute()] double YMin = 0, [System.Runtime.InteropServices.InAttribute()] double XMax = 0, [System.Runtime.InteropServices.InAttribute()] double YMax = 0, [System.Runtime.InteropServices.InAttribute()] int left = 0, [System.Runtime.InteropServices.InAttribute()] int right = 0, [System.Runtime.InteropServices.InAttribute()] int top = 0, [System.Runtime.InteropServices.InAttribute()] int bottom = 0, [System.Runtime.InteropServices.InAttribute()] double Rotation = 0);

        /// <summary>
        /// Takes the same INgPoint input as GetElementAtPoint, but the answer comes back as an
        /// INgInformation interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        INgInformation GetInformationAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point);

        /// <summary>
        /// Returns the same out-parameter corner pair as GetDisplayArea; because they are out
        /// parameters, the call assigns both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(41)]
        void GetExtent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// Redraw defaults to false when omitted, giving this the same signature as UnselectAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(42)]
        void SelectAll([System.Runtime.InteropServices.InAttribute()] bool Redraw = false);
    }
}
