/*
 * Declares managed bindings for native COM interfaces that handle affine transformations in two
 * and three dimensions, angle conversion and angular unit definition. No method bodies live here,
 * so every call goes through a runtime-callable wrapper to a native object. The marshaling
 * attributes decide how arrays, strings, interfaces and variants cross the boundary. Because no
 * member sets PreserveSig, a failing HRESULT reaches managed callers as a COMException rather than
 * as a return code.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so callers bind by vtable slot in declaration order.
    /// Reordering, inserting or removing any member shifts every later slot and calls the wrong
    /// native method. Interop does not lay inherited members into a derived interface's vtable, so
    /// the full slot list must be declared here.
    /// </summary>
    [ComImport, Guid("CD315758-16AE-4438-99B3-F5FFA6BCF3F3"), InterfaceType((short) 1)]
    public interface IAffineTransformation2D3 : IAffineTransformation2D2
    {
        /// <summary>
        /// SizeParamIndex=1 makes the marshaler size both arrays from cMeasures, so each array must
        /// hold at least cMeasures elements. The four measure overloads differ only in whether the
        /// input and output arrays are double or int.
        /// </summary>
        void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        /// <summary>
        /// The points are passed as a reference to the first element of a contiguous buffer, and
        /// the native side reads as many as cPoints implies. No length travels with the buffer, so
        /// an undersized buffer is not caught here.
        /// </summary>
        void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// Only this overload marks inPoints with In. The other point overloads leave the direction
        /// attribute off.
        /// </summary>
        void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// Both the getter and the setter marshal the spatial reference as a COM interface pointer.
        /// </summary>
        [DispId(0x60020000)]
        ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
        void Reset();
        /// <summary>
        /// TypeLibFunc 1 is FRestricted, which hides this method from late-bound callers. It takes
        /// WKSPoint struct arrays, both sized from numPoints, while the overload below takes IPoint
        /// interface arrays.
        /// </summary>
        [TypeLibFunc((short) 1)]
        void DefineFromControlPointsEx(int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] ToPoints);
        void DefineFromControlPoints(int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
        /// <summary>
        /// Both envelopes cross as interface pointers. The extended form below adds a third
        /// envelope and three flags.
        /// </summary>
        void DefineFromEnvelopes([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to);
        /// <summary>
        /// Each bool parameter marshals as a VARIANT_BOOL, the default for COM interop methods.
        /// </summary>
        void DefineFromEnvelopesEx([MarshalAs(UnmanagedType.Interface)] IEnvelope from, [MarshalAs(UnmanagedType.Interface)] IEnvelope to, [MarshalAs(UnmanagedType.Interface)] IEnvelope outFrom, bool assumeFalseOrigin, bool keepAspect, bool flipIt);
        void DefineReflection([MarshalAs(UnmanagedType.Interface)] ILine l);
        /// <summary>
        /// Both errors come back through out parameters, so the caller needs no preallocated
        /// storage.
        /// </summary>
        void GetRMSError(out double fromError, out double toError);
        /// <summary>
        /// The index i selects which control point to report on.
        /// </summary>
        void GetControlPointError(int i, out double fromError, out double toError);
        [DispId(0x6002000A)]
        double XScale { get; }
        [DispId(0x6002000B)]
        double YScale { get; }
        [DispId(0x6002000C)]
        double XTranslation { get; }
        [DispId(0x6002000D)]
        double YTranslation { get; }
        [DispId(0x6002000E)]
        double Rotation { get; }
        void Scale(double dx, double dy);
        /// <summary>
        /// This property has only a setter. Reading the origin goes through MoveOrigin_2 instead,
        /// which sits at a later slot.
        /// </summary>
        [DispId(0x60020010)]
        IPoint MoveOrigin { [param: MarshalAs(UnmanagedType.Interface)] set; }
        void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine movementVector);
        void Move(double dx, double dy);
        void Rotate(double da);
        /// <summary>
        /// Both multiply methods take the base two-dimensional interface, so any object
        /// implementing it can be combined.
        /// </summary>
        void PostMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D postTransform);
        void PreMultiply([MarshalAs(UnmanagedType.Interface)] IAffineTransformation2D preTransform);
        [DispId(0x60020016)]
        bool IsReflective { get; }
        void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newSpatialReference);
        /// <summary>
        /// The getter lives at a separate slot with its own DispId, so it must stay after the
        /// members above it.
        /// </summary>
        [DispId(0x60030000)]
        IPoint MoveOrigin_2 { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [TypeLibFunc((short) 1)]
        void DefineConformalFromControlPointsEx(int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] ToPoints);
        void DefineConformalFromControlPoints(int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
        /// <summary>
        /// The @ prefix lets the parameter use the C# keyword params as its name. SizeConst=6 fixes
        /// the marshaled array size.
        /// </summary>
        void QueryLinearCoefficients([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=6)] double[] @params);
        void SetLinearCoefficients([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0, SizeConst=6)] double[] @params);
    }

    /// <summary>
    /// TypeLibType 0x100 is FOleAutomation, and the interface is IUnknown-based. Like the 2D
    /// interface, it lists the measure and point transforms itself so that each sits in its correct
    /// vtable slot.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), Guid("C3E86164-2F35-4068-8706-0A07614F6AC3"), InterfaceType((short) 1)]
    public interface IAffineTransformation3D : ITransformation
    {
        /// <summary>
        /// As in the 2D interface, both measure arrays are sized from cMeasures.
        /// </summary>
        void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        /// <summary>
        /// This is restricted like its 2D counterpart, but it takes WKSPointZ structs so that
        /// control points carry a third coordinate.
        /// </summary>
        [TypeLibFunc((short) 1)]
        void DefineFromControlPointsEx(int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0), ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] ToPoints);
        void DefineFromControlPoints(int numPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
        /// <summary>
        /// The RMS errors come back through out parameters, as in the 2D interface.
        /// </summary>
        void GetRMSError(out double fromError, out double toError);
        void GetControlPointError(int i, out double fromError, out double toError);
    }

    /// <summary>
    /// The interface is IUnknown-based, so its four members must keep this order to match the
    /// native vtable.
    /// </summary>
    [ComImport, InterfaceType((short) 1), Guid("1B64B6B4-1434-4172-8666-BBF83E5C467B")]
    public interface IAngularConverter
    {
        /// <summary>
        /// The bool result is the native retval, and a failing HRESULT throws instead of returning
        /// false. The direction type and units say how the angle is read.
        /// </summary>
        bool SetAngle([In] double Angle, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du);
        double GetAngle([In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du);
        /// <summary>
        /// The angle text crosses as a BSTR. The direction type and units tell the native side how
        /// to parse it.
        /// </summary>
        bool SetString([In, MarshalAs(UnmanagedType.BStr)] string Angle, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du);
        /// <summary>
        /// Precision is passed through unchanged to the native formatter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionType")] esriDirectionType dt, [In, ComAliasName("ESRI.ArcObjects.Core.esriDirectionUnits")] esriDirectionUnits du, [In] int Precision);
    }

    /// <summary>
    /// TypeLibType 0x100 marks this as an OLE automation interface, and it keeps IUnknown vtable
    /// binding.
    /// </summary>
    [ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("3B219F22-D3FF-11D1-BC9B-0000F875BCCE")]
    public interface IAngularUnitEdit
    {
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden. DefineEx takes typed BSTR strings and a ref double, where
        /// Define below takes variants.
        /// </summary>
        [TypeLibFunc((short) 0x40)]
        void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, ref double RadiansPerUnit);
        /// <summary>
        /// Each argument is marshaled as a VARIANT passed by reference, and all five are marked
        /// Optional, so an omitted argument still crosses as a variant.
        /// </summary>
        void Define([Optional, MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Alias, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Abbreviation, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Remarks, [Optional, MarshalAs(UnmanagedType.Struct)] ref object RadiansPerUnit);
    }

}
