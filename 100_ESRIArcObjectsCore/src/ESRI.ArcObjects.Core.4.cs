/*
 * Declares three COM-imported classes in which every method and property accessor is an extern
 * InternalCall stub. The runtime forwards each call to a native COM object created from the
 * class's Guid, so no logic or state lives in managed code and none of these classes declares a
 * field. The first takes double and int buffers, WKSPointZ and IPoint control points, and
 * IVector3D and ITransformation3D arguments. The second takes IPoint arrays, features, geometries
 * and elements, and the third is a property page reached through three page interfaces. The
 * parameter attributes decide how arrays, strings, structs and variants cross into native code,
 * and the managed side enforces no call order.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CoClass AffineTransformation3DClass _AffineTransformation3DClass
    ///GUID: {C55F63F7-27B9-11D5-9F84-00C04F6BDF0D}
    ///</summary>
    [ComImport()]
    [Guid("C55F63F7-27B9-11D5-9F84-00C04F6BDF0D")]
    [TypeLibType(2)]
    [ClassInterface(((short)(0)))]
    public class AffineTransformation3DClass : AffineTransformation3D, ITransformation, ITransformation3D, IAffineTransformation3D, IClone, ISupportErrorInfo {

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        /// <summary>
        /// The count rule matches the double-to-double variant, but the output is an int array, so
        /// the caller allocates an int buffer of at least cMeasures slots to receive the results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        /// <summary>
        /// Both sides are int arrays sized by cMeasures, and the input is copied in only, never
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        /// <summary>
        /// The point buffers are not arrays here but a ref to a single double. The native side
        /// therefore receives that element's address and uses cPoints to decide how far to read and
        /// write. Callers pass the first element of arrays that are large enough, such as ref
        /// input[0]. Because outPoints is [In, Out], the native side can see its existing contents,
        /// and its writes land directly in the caller's memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref double outPoints);

        /// <summary>
        /// This variant reads double input and writes int output through the same
        /// address-of-first-element scheme, with cPoints governing how far each buffer is read or
        /// written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref double outPoints);

        /// <summary>
        /// Both buffers are passed as the address of an int, so the caller's int arrays must cover
        /// everything that cPoints implies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref int outPoints);

        /// <summary>
        /// This method neither takes nor returns anything, so it can act only on the state held
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// The offset arrives in native code as an IVector3D interface pointer, and a null
        /// reference crosses as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Translate([In] [MarshalAs(UnmanagedType.Interface)] IVector3D offsetVector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([In] double sx, [In] double sy, [In] double sz);

        /// <summary>
        /// RotationAngle is passed as a plain double, and this signature does not fix its unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In] double RotationAngle, [In] [MarshalAs(UnmanagedType.Interface)] IVector3D rotationAxis);

        /// <summary>
        /// PostMultiply and PreMultiply take the same parameter type, so swapping one call for the
        /// other still compiles. The side on which the argument is combined is decided in native
        /// code, so the order of these calls must be checked by behavior, not by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostMultiply([In] [MarshalAs(UnmanagedType.Interface)] ITransformation3D postTransform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreMultiply([In] [MarshalAs(UnmanagedType.Interface)] ITransformation3D preTransform);

        /// <summary>
        /// Both arrays are sized by numPoints through SizeParamIndex=0. The WKSPointZ structs are
        /// copied in, and transformedPoints, which is marked [Out], is copied back after the call.
        /// The caller must allocate transformedPoints with at least numPoints entries, because the
        /// marshaler does not grow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In] int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] originalPoints, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] transformedPoints);

        /// <summary>
        /// These explicit implementations give calls made through an IAffineTransformation3D
        /// reference their own extern slots, separate from the public methods with the same
        /// signatures above. The two sets carry the same marshaling attributes, and they must stay
        /// in step for the two call paths to marshal alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Through the interface, the point methods still take a ref to the first element, so the
        /// same rule on buffer size applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref double outPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref int outPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref double outPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref int outPoints);
        
        /// <summary>
        /// The control points here are WKSPointZ structs copied by value in arrays sized by
        /// numPoints. DefineFromControlPoints below takes IPoint interface pointers instead.
        /// numPoints is an int passed by value, so it is input only, even without an [In]
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void DefineFromControlPointsEx(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] ToPoints);
        
        /// <summary>
        /// Each IPoint array is marshaled as a native array of interface pointers whose length
        /// comes from numPoints, so both arrays need at least numPoints entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromControlPoints(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
        
        /// <summary>
        /// Both results come back through out parameters, so the caller's variables are never read.
        /// They hold the native values once the call returns without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRMSError(out double fromError, out double toError);

        /// <summary>
        /// The index i is passed by value with no managed-side check, so its valid range is
        /// enforced, if at all, in native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetControlPointError(int i, out double fromError, out double toError);

        /// <summary>
        /// The result crosses as an interface pointer and surfaces as an IClone. Reaching any other
        /// interface on the copy takes a cast, which queries the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        /// <summary>
        /// System.Boolean and bool are the same type. Both IsEqual and IsIdentical use the default
        /// COM marshaling for a bool return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Boolean IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// The Guid is passed by reference, so native code sees a pointer to it. Because the
        /// signature returns void, the HRESULT never reaches the caller: a failure code is raised
        /// as an exception and any success code is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// The ArcGIS.Geometry ITransformation versions take ref parameters instead of sized arrays
        /// and use that library's esriTransformDirection. That enum is a different type from the
        /// one the public methods take, so a caller holding this interface passes a ref to the
        /// first buffer element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    }
}
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CoClass AffineTransformationMethodClass _AffineTransformationMethodClass
    ///GUID: {22EF6B95-C471-4B92-A897-3EC3BB967C1B}
    ///</summary>
    [ComImport()]
    [Guid("22EF6B95-C471-4B92-A897-3EC3BB967C1B")]
    [TypeLibType(2)]
    [ClassInterface(((short)(0)))]
    public class AffineTransformationMethodClass : AffineTransformationMethod, ITransformationMethod, IAffineTransformationMethod, ITransformationMethodRMSError {
        
        /// <summary>
        /// Both IPoint arrays take their length from numDisplacementPoints through
        /// SizeParamIndex=0. identifyLinks and Extent pass as single interface pointers, so no
        /// length rule applies to them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromControlPoints([In] int numDisplacementPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] fromDisplacementPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] toDisplacementPoints, [In] [MarshalAs(UnmanagedType.Interface)] IEnumGeometry identifyLinks, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        /// <summary>
        /// The cursor and cancel tracker are handed over as interface pointers. Nothing is
        /// returned, so any outcome is visible only through those objects or as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor FeatureCursor, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        
        /// <summary>
        /// The method returns void and takes a single IGeometry, so any result has to appear on
        /// that object or inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformShape([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);
        
        /// <summary>
        /// Only toError is reported here, while the 3D class returns both fromError and toError for
        /// a control point. Index is passed unchecked from the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetControlPointError([In] int Index, out double toError);
        
        /// <summary>
        /// The single out value is assigned when the call returns without an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRMSError(out double toError);
    }
}
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
}
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CoClass AlgorithmicColorRampPropertyPageClass _AlgorithmicColorRampPropertyPageClass
    ///GUID: {79A6090A-9D7F-11D1-A1C9-080009B6F22B}
    ///</summary>
    [ComImport()]
    [ClassInterface(((short)(0)))]
    [Guid("79A6090A-9D7F-11D1-A1C9-080009B6F22B")]
    [TypeLibType(2)]
    public class AlgorithmicColorRampPropertyPageClass : AlgorithmicColorRampPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2, IComPropertyPage {
        
        /// <summary>
        /// The site is passed as an IPropertyPageSite interface pointer. A separate write-only
        /// PageSite property further down takes an IComPropertyPageSite instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

        /// <summary>
        /// The window handle and rectangle are structs passed by reference, so native code receives
        /// their addresses. bModal is a plain int and is not marshaled as a bool. This overload
        /// takes arguments, while the parameterless Activate below returns an int handle, so the
        /// two can coexist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In] [ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        
        /// <summary>
        /// The public Deactivate serves IPropertyPage. The IComPropertyPage2 and IComPropertyPage
        /// versions, which have the same signature, are declared explicitly so that each interface
        /// reaches its own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// The page information struct is produced entirely by native code, and the caller's value
        /// is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// ppUnk is marshaled as the address of a single IUnknown pointer built from the object,
        /// and cObjects is passed unchanged alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In] [MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        
        /// <summary>
        /// This overload takes a uint show command, while the parameterless Show below belongs to
        /// the other page interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        
        /// <summary>
        /// A void return means the success code from native code is discarded, so the caller learns
        /// only whether an exception was raised.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        
        /// <summary>
        /// The string is marshaled as a null-terminated UTF-16 pointer that is valid only for the
        /// duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Help([In] [MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        
        /// <summary>
        /// The message struct is passed by reference, so native code works on the caller's copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        
        /// <summary>
        /// unkArray crosses as a VARIANT. Passing null resolves to the ISet overload below, because
        /// C# prefers the more specific parameter type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Struct)] object unkArray);

        /// <summary>
        /// Both the argument and the result are VARIANTs, so the returned object's runtime type
        /// depends on what native code puts in the variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In] [MarshalAs(UnmanagedType.Struct)] object kind);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In] [MarshalAs(UnmanagedType.Struct)] object theObject);

        /// <summary>
        /// The returned BSTR is converted into a managed string by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// The OLE_HANDLE alias marks the int return as a handle value. Callers holding the class
        /// directly reach this overload by calling Activate with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();

        /// <summary>
        /// Applies(ISet) and Applies(object) differ only in parameter type. An argument typed as
        /// ISet, or a null literal, binds here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);
        
        /// <summary>
        /// The set is passed as one interface pointer and carries no count argument, unlike the
        /// uint-plus-ref overload above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        /// <summary>
        /// Hide has no uint overload, so IPropertyPage's Show(uint) is the only managed path that
        /// passes a show command.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Cancel();

        /// <summary>
        /// QueryCancel is declared only once, publicly, so calls through any interface that
        /// declares it with this signature bind to this extern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();

        /// <summary>
        /// The IComPropertyPage members are all explicit, so they are reachable only through an
        /// IComPropertyPage reference and never through the class's public surface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage.Activate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage.Applies([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Show();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Hide();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This parameterized getter is an indexer keyed by controlID, so callers write
        /// page[controlID] through an IComPropertyPage2 reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both accessors marshal Title as a BSTR: the setter converts the managed string before
        /// the call, and the getter converts the returned BSTR back.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The DispId pins the dispatch identifier that IDispatch callers use for this getter. Only
        /// some accessors here carry one.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite has only a setter, so the site cannot be read back through this interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IComPropertyPage exposes its controlID-keyed getter as a plain method rather than an
        /// indexer, so through this interface callers invoke get_HelpContextID(controlID) directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This setter is the IComPropertyPage counterpart of the IComPropertyPage2 PageSite setter
        /// and is likewise write-only.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
