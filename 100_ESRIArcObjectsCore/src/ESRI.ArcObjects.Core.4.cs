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
        /// The output here is int while the input is double, so results reach the caller as whole
        /// numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        /// <summary>
        /// The points are passed by ref to a single double, which hands the native side an address
        /// rather than a sized array. To pass many points, pass the first element of an array large
        /// enough for cPoints points. A lone local variable supplies only one value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref int outPoints);

        /// <summary>
        /// The input is int and the output is double. Both buffers must be laid out for cPoints
        /// points starting at the element passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([In] [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Translate([In] [MarshalAs(UnmanagedType.Interface)] IVector3D offsetVector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([In] double sx, [In] double sy, [In] double sz);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In] double RotationAngle, [In] [MarshalAs(UnmanagedType.Interface)] IVector3D rotationAxis);

        /// <summary>
        /// PostMultiply and PreMultiply both combine this transform with another one. Matrix
        /// products do not commute, so swapping one call for the other changes the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostMultiply([In] [MarshalAs(UnmanagedType.Interface)] ITransformation3D postTransform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreMultiply([In] [MarshalAs(UnmanagedType.Interface)] ITransformation3D preTransform);

        /// <summary>
        /// Both arrays take their length from numPoints because SizeParamIndex is 0.
        /// transformedPoints must be allocated by the caller with at least numPoints entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In] int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] originalPoints, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] transformedPoints);

        /// <summary>
        /// This is the explicit IAffineTransformation3D implementation. Calls made through that
        /// interface land here rather than on the public virtual method above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cMeasures, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref double outPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, [In, Out] ref int outPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref double outPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAffineTransformation3D.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] [In] esriTransformDirection Direction, [In] int cPoints, [In] ref int inPoints, [In, Out] ref int outPoints);
        
        /// <summary>
        /// TypeLibFunc value 1 marks this member as restricted in the type library. It takes plain
        /// WKSPointZ structs rather than IPoint objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void DefineFromControlPointsEx(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcObjects.Core.WKSPointZ")] WKSPointZ[] ToPoints);
        
        /// <summary>
        /// The IPoint arrays are paired by index, and numPoints sets how many entries are
        /// marshalled from each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromControlPoints(int numPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] FromPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] ToPoints);
        
        /// <summary>
        /// Reports the RMS error in both the from and to spaces, so it is only meaningful after a
        /// control-point definition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRMSError(out double fromError, out double toError);

        /// <summary>
        /// i selects a control point among those given to the last DefineFromControlPoints call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetControlPointError(int i, out double fromError, out double toError);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Boolean IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// This ISupportErrorInfo member returns nothing to managed code. Whether the interface
        /// supports error info is carried only by the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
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
        /// The displacement arrays are paired by index and sized from numDisplacementPoints through
        /// SizeParamIndex 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineFromControlPoints([In] int numDisplacementPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] fromDisplacementPoints, [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IPoint[] toDisplacementPoints, [In] [MarshalAs(UnmanagedType.Interface)] IEnumGeometry identifyLinks, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        /// <summary>
        /// Transforms every feature the cursor yields. trackCancel is the progress and cancel
        /// channel for this run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor FeatureCursor, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        
        /// <summary>
        /// Takes the geometry by interface and returns nothing, so any result must be read back
        /// from the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformShape([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformElement([In] [MarshalAs(UnmanagedType.Interface)] IElement Element);
        
        /// <summary>
        /// Only a to-space error is reported here, unlike the 3D class, which also reports a
        /// from-space error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetControlPointError([In] int Index, out double toError);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRMSError(out double toError);
    }
}
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CoClass AlgorithmicColorRampClass _AlgorithmicColorRampClass
    ///GUID: {BEB8709B-C0B4-11D0-8379-080009B996CC}
    ///</summary>
    [ComImport()]
    [Guid("BEB8709B-C0B4-11D0-8379-080009B996CC")]
    [TypeLibType(2)]
    [ClassInterface(((short)(0)))]
    public class AlgorithmicColorRampClass : AlgorithmicColorRamp, IAlgorithmicColorRamp, IClone, IPersist, IPersistStream {
        
        /// <summary>
        /// ok reports whether the ramp could be built, and it is the only success signal this
        /// method returns to managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRamp(out bool ok);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// This is the IPersistStream copy of GetClassID. Calls made through that interface land
        /// here, while the public method serves IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// This method is declared void, so the dirty state is only in the HRESULT and never
        /// reaches managed code as a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, where any nonzero value asks for the dirty
        /// flag to be cleared after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// The size is returned as a ULARGE_INTEGER struct rather than a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

        /// <summary>
        /// This Activate belongs to IPropertyPage and takes a parent window and a rectangle. bModal
        /// is a COM BOOL carried as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In] [ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// cObjects counts the IUnknown pointers starting at ppUnk. The ref passes only the address
        /// of the first one, so the rest must follow it in memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In] [MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In] [MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        
        /// <summary>
        /// This is the IPropertyPageContext form, taking a VARIANT. The ISet overload further down
        /// serves IComPropertyPage2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Struct)] object unkArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In] [MarshalAs(UnmanagedType.Struct)] object kind);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In] [MarshalAs(UnmanagedType.Struct)] object theObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// This parameterless Activate serves IComPropertyPage2 and returns the page's window
        /// handle as an OLE_HANDLE int. It is a different method from the IPropertyPage Activate
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();

        /// <summary>
        /// These explicit IComPropertyPage2 members keep their calls apart from the public
        /// IPropertyPage methods of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Cancel();

        /// <summary>
        /// Returns whether cancelling the page may proceed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();

        /// <summary>
        /// These explicit IComPropertyPage members mirror the IComPropertyPage2 ones. Calls made
        /// through the older interface land here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage.Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage.Applies([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ISet Objects);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Show();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Hide();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();
    }
}
