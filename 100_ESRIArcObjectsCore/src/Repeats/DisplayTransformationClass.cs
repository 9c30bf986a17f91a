/*
 * Exposes a COM display transformation to managed code; every member is an extern InternalCall
 * stub that forwards to the native object. The methods convert between map and device coordinates
 * and between map and point distances, and they transform measure and point buffers in four
 * numeric combinations. ComSourceInterfaces names ITransformEvents as the event source, with the
 * trailing nulls ending the list, so the runtime can hook managed event handlers through the
 * connection point methods at the end. The ITransformation methods appear twice, once as public
 * members and once as explicit implementations.
 */
#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class implementation for 
    /// <see cref="DisplayTransformation" />
    /// Also see <see cref="ITransformEvents_Event"/>
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcObjects.Core.ITransformEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("EB16E596-B4F7-11D0-865F-0000F8751720")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DisplayTransformationClass : DisplayTransformation, IDisplayTransformation, ITransformEvents_Event, IDisplayTransformationAdmin, IRasterOutputSettings, IOutputRasterSettings, ITransformation, IConnectionPointContainer, IDelayEvents {
        
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Input is doubles and output is ints. The one count, cMeasures, sizes both arrays, so
        /// both should hold at least cMeasures entries.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Input is ints and output is doubles. Apart from the element types, the signature matches
        /// the other TransformMeasures variants.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Both buffers are int. Direction selects which way the transformation runs and is sent as
        /// the enum's integer value.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Points pass as ref double rather than as arrays, which hands the native side the address
        /// of one element. To pass a buffer, a caller passes ref to the first element of an array,
        /// and no length travels with it except cPoints.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        
        /// <summary>
        /// inPoints carries In, so the marshaller treats it as input only. outPoints has no
        /// direction attribute, and a ref parameter defaults to in and out.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In()] ref double inPoints, ref int outPoints);
        
        /// <summary>
        /// The input buffer is int and the output buffer is double. Both are addressed through ref
        /// to a first element, as in TransformPointsFF.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        
        /// <summary>
        /// Both buffers are int, and cPoints is the only size information the native side receives.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        
        /// <summary>
        /// SpecialName marks these as accessor methods, but they are declared as methods rather
        /// than a property, so C# callers call set_DeviceFrame and get_DeviceFrame by name. Bounds
        /// passes by reference with In, so the structure travels into the call by address.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DeviceFrame([System.Runtime.InteropServices.In()] ref tagRECT Bounds);
        
        /// <summary>
        /// Returns tagRECT by value, so the caller gets its own copy. Changing that copy does not
        /// change the frame unless it is passed back through set_DeviceFrame.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern tagRECT get_DeviceFrame();
        
        /// <summary>
        /// mapRect is an envelope interface pointer and devRect is a rectangle structure passed by
        /// address. options is an int whose meaning is decided by the native object.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformRect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope mapRect, [System.Runtime.InteropServices.In()] ref tagRECT devRect, [System.Runtime.InteropServices.In()] int options);
        
        /// <summary>
        /// mapPoints and devPoints are each passed by reference to a first element, so WKSPoint and
        /// tagPOINT arrays go across as buffers, with numPoints giving the count.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformCoords([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint mapPoints, [System.Runtime.InteropServices.In()] ref tagPOINT devPoints, [System.Runtime.InteropServices.In()] int numPoints, [System.Runtime.InteropServices.In()] int options);
        
        /// <summary>
        /// Takes integer device coordinates and returns a point interface.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPoint ToMapPoint([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// The point goes in as an interface pointer, and the integer results come back through out
        /// parameters. Both are assigned whenever the call returns without an exception.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FromMapPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint mapPoint, out int X, out int Y);
        
        /// <summary>
        /// Takes one double distance and returns one double. FromPoints below runs the other way,
        /// from a point distance to a map distance.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double ToPoints([System.Runtime.InteropServices.In()] double mapDistance);
        
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double FromPoints([System.Runtime.InteropServices.In()] double pointDistance);
        
        /// <summary>
        /// These explicit ITransformation implementations have the same signatures as the public
        /// methods above. A call through an ITransformation reference lands here, and a call
        /// through the class type lands on the public ones.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Explicit counterpart of TransformPointsFF, with the same ref buffer passing and cPoints
        /// as the only count.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformPointsFF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        
        /// <summary>
        /// Keeps the In attribute on inPoints, matching the public TransformPointsFI.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformPointsFI([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In()] ref double inPoints, ref int outPoints);
        
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformPointsIF([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ITransformation.TransformPointsII([System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        
        /// <summary>
        /// Returns an enumerator over the object's connection points through an out parameter.
        /// Together with FindConnectionPoint, these IConnectionPointContainer methods are how event
        /// sinks are attached.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// riid passes by reference as a GUID. Under the COM IConnectionPointContainer contract, an
        /// IID the object does not source makes the call fail, which surfaces as a COMException
        /// because the HRESULT is not preserved.
        /// </summary>
        [System.Runtime.InteropServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
