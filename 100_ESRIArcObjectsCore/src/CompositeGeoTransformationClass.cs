/*
 * Exposes a COM coclass, identified by the GUID below, as a managed class so .NET code can create
 * it and call it through the interfaces it lists. No member has a managed body: each is an extern
 * InternalCall stub, and the runtime forwards the call to the COM object. The composite
 * transformation interface adds members to append child transformations with a direction, read a
 * direction back by index, clear the list, and get or set a name and spatial references. Clone,
 * persistence and error-info members come from the system interfaces. Each point or measure
 * transform is declared several times, so the interface a caller goes through decides which stub
 * runs.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    
    
    /// <summary>
    /// ComImport plus FCanCreate let `new CompositeGeoTransformationClass()` create the COM object
    /// from this GUID rather than build a managed instance. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach behaviour only through the listed interfaces or
    /// these stubs. None of the methods sets PreserveSig, so a failing HRESULT from the native
    /// object becomes a managed exception. Listing ISupportErrorInfo lets the runtime fetch the
    /// object's error description for that exception's message.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("5847FB82-DBAE-11D3-9F60-00C04F6BDD7F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CompositeGeoTransformationClass : ESRI.ArcObjects.Core.CompositeGeoTransformation, ESRI.ArcGIS.Geometry.ITransformation, ESRI.ArcGIS.Geometry.IGeoTransformation, ESRI.ArcObjects.Core.ICompositeGeoTransformation, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// These public virtual stubs serve callers that hold the class type itself, while calls
        /// through IGeoTransformation or ICompositeGeoTransformation reach the explicit members
        /// further down. Only the address of inPoints and outPoints crosses to native code, and
        /// cPoints tells it how many points to read. The caller should pass the first element of a
        /// contiguous buffer, such as `ref arr[0]`, because a lone variable supplies room for only
        /// one value. The runtime does no length check against cPoints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.InAttribute()] ref double inPoints, ref int outPoints);
        
        /// <summary>
        /// Mirrors TransformPointsFI with ints in and doubles out. Here inPoints carries no
        /// InAttribute, so it is marshalled in both directions like outPoints. Buffer sizing still
        /// rests on cPoints alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        
        /// <summary>
        /// Both sides are int buffers passed by address. As with the other point variants, the
        /// caller supplies the first element of storage large enough for cPoints points, and the
        /// runtime only passes the pointer on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        
        /// <summary>
        /// Unlike the point variants, the measures are real arrays. SizeParamIndex=1 counts
        /// parameters from zero (Direction is 0, cMeasures is 1), so the marshaller takes each
        /// array's length from cMeasures. For example, TransformMeasuresFF(dir, 3, a, b) marshals
        /// three elements of a and three of b even if the arrays are longer. outMeasures has no
        /// OutAttribute, so whether results are copied back follows the marshaller's default rules
        /// for arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Same sizing rule as TransformMeasuresFF: cMeasures sets the marshalled length of both
        /// arrays, with doubles in and ints out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Ints in and doubles out, each array sized from cMeasures through SizeParamIndex=1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Int arrays on both sides, and cMeasures again sets how many elements of each are
        /// marshalled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Explicit IGeoTransformation implementations run only when the object is reached through
        /// an IGeoTransformation reference. The signatures match the public stubs above, so the
        /// same buffer rules apply: an address plus a count for points, arrays sized by cMeasures
        /// for measures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformPointsFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformPointsFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.InAttribute()] ref double inPoints, ref int outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformPointsIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformPointsII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeoTransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// As public virtual members these also satisfy IGeoTransformation's GetSpatialReferences,
        /// which has no explicit stub here. Both out values are marshalled as COM interface
        /// pointers and wrapped in runtime callable wrappers on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSpatialReferences([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference from, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference to);
        
        /// <summary>
        /// Both references go to native code as interface pointers. What the object does with a
        /// null reference is decided there, and a failing HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutSpatialReferences([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference from, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference to);
        
        /// <summary>
        /// Explicit ICompositeGeoTransformation stubs are chosen when the caller holds that
        /// interface. They repeat the point and measure signatures, so cPoints and cMeasures
        /// control buffer sizes exactly as in the public stubs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformPointsFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformPointsFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.InAttribute()] ref double inPoints, ref int outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformPointsIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformPointsII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// The name is reachable only through ICompositeGeoTransformation because the property is
        /// implemented explicitly. Both accessors marshal the string as a BSTR, so the managed
        /// string is converted on the way in and out, and a null string crosses as a null BSTR.
        /// </summary>
        extern string ESRI.ArcObjects.Core.ICompositeGeoTransformation.Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Explicit ICompositeGeoTransformation versions of the spatial reference accessors, with
        /// the same interface-pointer marshalling as the public pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.GetSpatialReferences([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference from, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ISpatialReference to);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ICompositeGeoTransformation.PutSpatialReferences([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference from, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference to);
        
        /// <summary>
        /// Appends a child transformation together with the direction it should be applied in.
        /// pXForm is passed as an interface pointer, so any IGeoTransformation implementation,
        /// including another composite, can be handed over. How it is stored and when it is applied
        /// is decided by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeoTransformation pXForm);
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property, so languages that support
        /// indexed properties can show it as `TransformationDirection[i]`. The index is passed
        /// unchanged, and any range check happens in native code, with a failure surfacing as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern esriTransformDirection get_TransformationDirection(int i);
        
        /// <summary>
        /// Clears the composite's content in the native object. It takes no arguments and returns
        /// nothing, so a caller learns of a failure only through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();
        
        /// <summary>
        /// Returns the copy as an IClone interface pointer. Callers cast it back to the composite
        /// interface they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// InAttribute marks src as input only. The native object reads its state from the
        /// interface pointer it receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// Returns a managed bool because the HRESULT is turned into an exception and the retval
        /// becomes the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Same marshalling as IsEqual: the argument is an input-only interface pointer and the
        /// result comes back as bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// The public GetClassID serves IPersist. IPersistStream repeats the member, so a second
        /// explicit stub follows for calls through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Runs only when the object is reached through IPersistStream. The out Guid is written by
        /// the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Declared as void, so the call returns nothing. A success code from the native side is
        /// discarded, and only a failure code shows up, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Restores the object's state from a COM stream passed as an input-only interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Writes state to the stream. fClearDirty is passed as a plain int to the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Reports the size through the _ULARGE_INTEGER out struct rather than a managed long, so
        /// callers read its fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The runtime can query this interface when a call fails to decide whether extended error
        /// information is available. Because the method is void, only a failing HRESULT reaches
        /// managed callers, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// These ITransformation measure stubs use the esriTransformDirection type from the
        /// Geometry namespace, while the other overloads use the one resolved in this namespace, so
        /// a caller must pass the enum type that matches the interface it holds. Unlike the array
        /// overloads above, they take measures by ref, so only an address crosses and cMeasures
        /// alone tells native code how far to read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        /// <summary>
        /// Ints in and doubles out by address. The caller provides the first element of a buffer
        /// holding at least cMeasures values on each side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        /// <summary>
        /// Both sides are int buffers passed by reference. With no SizeParamIndex, the runtime
        /// marshals just the pointer and leaves cMeasures for the native object to honour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    }
}
