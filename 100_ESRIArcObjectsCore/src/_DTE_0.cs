namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM interop declaration only; the runtime binds calls through the vtable in declaration
    /// order, so members must not be reordered, removed or inserted without changing the registered
    /// interface, and the GUID must stay as it is.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("063954B0-C1FB-11D2-BD07-0000F875BCCE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocentricTranslation : ESRI.ArcObjects.Core.IGeoTransformation {
        
        void TransformMeasuresFF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Same count rule as TransformMeasuresFF; the output array is int, so results come back in
        /// integer form while inputs are doubles.
        /// </summary>
        void TransformMeasuresFI(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        void TransformMeasuresIF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        void TransformMeasuresII(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// The point buffers are passed as ref to a single element, so only the address of the
        /// first element reaches the native side. Callers must pass the first element of an array
        /// large enough for cPoints points; the count is not checked on the managed side.
        /// </summary>
        void TransformPointsFF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cPoints, 
                    ref double inPoints, 
                    ref double outPoints);
        
        /// <summary>
        /// Input is marked In, so changes made on the native side to the input buffer are not
        /// copied back; the output must still be large enough for cPoints points.
        /// </summary>
        void TransformPointsFI(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cPoints, 
                    [System.Runtime.InteropServices.In()] ref double inPoints, 
                    ref int outPoints);
        
        /// <summary>
        /// Integer input, double output; same buffer sizing rule as TransformPointsFF.
        /// </summary>
        void TransformPointsIF(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cPoints, 
                    ref int inPoints, 
                    ref double outPoints);
        
        /// <summary>
        /// Both buffers are int; same sizing rule as the other TransformPoints methods.
        /// </summary>
        void TransformPointsII(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] ESRI.ArcObjects.Core.esriTransformDirection Direction, 
                    int cPoints, 
                    ref int inPoints, 
                    ref int outPoints);
        
        /// <summary>
        /// Both references come back as out parameters, so the caller receives whatever the
        /// component holds, which may be null if none were set.
        /// </summary>
        void GetSpatialReferences(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.ISpatialReference from, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.ISpatialReference to);
        
        /// <summary>
        /// Sets the source and target spatial references as one pair; the order is from, then to.
        /// </summary>
        void PutSpatialReferences(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISpatialReference from, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISpatialReference to);
        
        /// <summary>
        /// Values are written back through ref, so the caller's variables are overwritten; initial
        /// values passed in are not relied on by this declaration.
        /// </summary>
        void GetParameters(ref double dx, ref double dy, ref double dz);
        
        /// <summary>
        /// Order is dx, dy, dz; swapping arguments changes the shift silently because all three are
        /// doubles.
        /// </summary>
        void PutParameters(double dx, double dy, double dz);
    }
    
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("0C79CAA6-CDEF-11D3-9F6E-00C04F8ED1C4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocodedFeatureClass {
        
        /// <summary>
        /// Both arguments are marked In, so the component receives them as input only and no
        /// replacement object is returned through them.
        /// </summary>
        bool NeedsUpdate(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject address, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature Shape);
        
        /// <summary>
        /// The result feature is passed in, not returned, so the caller supplies the feature that
        /// receives the output.
        /// </summary>
        void GeocodeAddress(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject address, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature result);
    }
    
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("6DD91390-D42C-11D3-9F71-00C04F8ED1C4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocodingIndexCompute {
        
        /// <summary>
        /// The caller supplies both rows; the index row is passed as input and is expected to be
        /// filled from the source row.
        /// </summary>
        void ComputeIndexRow(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject sourceRow, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject indexRow);
    }
    
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("FE8F2FEC-85AE-11D4-A0CA-00C04F6BDD84")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodatabaseRelease {
        
        /// <summary>
        /// Takes no arguments; any failure surfaces as a COM exception from the HRESULT.
        /// </summary>
        void Upgrade();
    }
    
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("559B8940-BAB1-11D2-8E30-00A0249480F0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodeticProjection : ESRI.ArcObjects.Core.IXForm {
        /// <summary>
        /// Getter and setter share the property's DispId range; the next property uses 1610678274
        /// because the setter of InUnit occupies 1610678273.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSRUnitType")]
        ESRI.ArcObjects.Core.esriSRUnitType InUnit {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSRUnitType")]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSRUnitType")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSRUnitType")]
        ESRI.ArcObjects.Core.esriSRUnitType OutUnit {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSRUnitType")]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriSRUnitType")]
            set;
        }
        
        /// <summary>
        /// Map and Invert are a pair: Map takes an input point, Invert takes an output point.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IPnt Map([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPnt X);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IPnt Invert([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPnt Y);
        
        /// <summary>
        /// Returns int rather than bool, so callers must compare the value instead of treating it
        /// as a boolean type.
        /// </summary>
        int IsIdentity();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Marshalled as a VARIANT in both directions; the exact runtime type of the value is not
        /// fixed by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        object parameters {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        ESRI.ArcObjects.Core.ISpheroid Spheroid {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        ESRI.ArcObjects.Core.IDatum Datum {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }
    
}
