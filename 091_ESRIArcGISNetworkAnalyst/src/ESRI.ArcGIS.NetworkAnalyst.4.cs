/*
 * Declares COM interop interfaces. Some form version chains in which each later interface adds a
 * few read-only properties. Another has read-write settings and paired methods for a solve, and
 * the last exposes its map image and messages. All of them are IUnknown-based, so calls are bound
 * through vtable slots in declaration order. That is why each interface in a chain first repeats
 * every member of its predecessor, in the same order, before adding its own. Method bodies come
 * from the runtime's COM interop layer: strings cross as BSTRs and interface pointers as COM
 * interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// ComImport makes a cast of a COM object to this type issue QueryInterface with this GUID. The
    /// GUID must match the native interface exactly, or the cast throws InvalidCastException.
    /// </summary>
    [ComImport, Guid("40BBDE4E-6775-40C3-A00C-0CDA9BA49717"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkAttribute3 : INAServerNetworkAttribute2
    {
        /// <summary>
        /// Only getters are declared on this interface, so none of its values can be changed
        /// through it. The BSTR return is converted to a .NET string by the marshaler.
        /// </summary>
        [DispId(0x60010000)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60010001)]
        ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUnits Units
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010002)]
        ESRI.ArcGIS.Geodatabase.esriNetworkAttributeDataType DataType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010003)]
        ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUsageType UsageType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010004)]
        ESRI.ArcGIS.esriSystem.IStringArray ParameterNames
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The dispatch ID jumps here, but for IUnknown-bound calls only the declaration order
        /// fixes this member's slot. Moving it or inserting a member before it makes calls land on
        /// the wrong native method.
        /// </summary>
        [DispId(0x60020000)]
        string RestrictionUsageParameterName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


    /// <summary>
    /// This interface repeats all six members of INAServerNetworkAttribute3 in the same order, then
    /// appends one. That keeps the first slots identical, so code holding either interface reaches
    /// the same native entries.
    /// </summary>
    [ComImport, Guid("B82F7874-27F4-427E-9593-6B7B01628B17"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkAttribute4 : INAServerNetworkAttribute3
    {
        [DispId(0x60010000)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60010001)]
        ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUnits Units
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010002)]
        ESRI.ArcGIS.Geodatabase.esriNetworkAttributeDataType DataType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010003)]
        ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUsageType UsageType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010004)]
        ESRI.ArcGIS.esriSystem.IStringArray ParameterNames
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020000)]
        string RestrictionUsageParameterName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the one member added over INAServerNetworkAttribute3. It sits last so that the
        /// inherited slot layout stays unchanged.
        /// </summary>
        [DispId(0x60030000)]
        ESRI.ArcGIS.Geodatabase.esriNetworkTrafficSupport TrafficSupport
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


    /// <summary>
    /// This interface repeats members in base-interface order. Name, NetworkAttributes and
    /// NetworkSources must keep this sequence to line up with the native vtable.
    /// </summary>
    [ComImport, Guid("2974C5CA-39B7-42A1-9BAE-216CA5BE4D02"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkDescription2 : INAServerNetworkDescription
    {
        [DispId(0x60010000)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The array return has no MarshalAs attribute, so the default interop array rules apply.
        /// Each element arrives as a runtime-callable wrapper over a native interface pointer.
        /// </summary>
        [DispId(0x60010001)]
        INAServerNetworkAttribute[] NetworkAttributes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010002)]
        INAServerNetworkSource[] NetworkSources
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


    /// <summary>
    /// This interface re-lists the three members of INAServerNetworkDescription2 before adding
    /// NetworkDirections, BuildTime and State. Dropping any repeated member would shift every later
    /// slot by one.
    /// </summary>
    [ComImport, Guid("6CBF5119-0B4C-45EC-B09B-7D523B91FF4C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkDescription3 : INAServerNetworkDescription2
    {
        [DispId(0x60010000)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60010001)]
        INAServerNetworkAttribute[] NetworkAttributes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010002)]
        INAServerNetworkSource[] NetworkSources
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020000)]
        INAServerNetworkDirections NetworkDirections
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DateTime in a COM interface uses default marshaling as an OLE Automation DATE, which the
        /// marshaler converts to a .NET DateTime on return.
        /// </summary>
        [DispId(0x60020001)]
        DateTime BuildTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        ESRI.ArcGIS.Geodatabase.esriNetworkDatasetState State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


    /// <summary>
    /// This interface extends the INAServerNetworkDescription3 layout with four more getters. The
    /// six repeated members must stay first and in their existing order.
    /// </summary>
    [ComImport, Guid("217B4D11-9BEB-4569-8ACD-5DBB675B66A3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerNetworkDescription4 : INAServerNetworkDescription3
    {
        [DispId(0x60010000)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60010001)]
        INAServerNetworkAttribute[] NetworkAttributes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010002)]
        INAServerNetworkSource[] NetworkSources
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020000)]
        INAServerNetworkDirections NetworkDirections
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        DateTime BuildTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        ESRI.ArcGIS.Geodatabase.esriNetworkDatasetState State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60030000)]
        ESRI.ArcGIS.Geodatabase.esriNetworkElevationModel ElevationModel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Like NetworkAttributes, this returns an interface array under default interop array
        /// marshaling. Each element is wrapped individually.
        /// </summary>
        [DispId(0x60030001)]
        INAServerTravelMode[] TravelModes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The name comes back as a BSTR converted to a .NET string. The code sets no relation
        /// between this value and the entries of TravelModes.
        /// </summary>
        [DispId(0x60040000)]
        string DefaultTravelMode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60040001)]
        ESRI.ArcGIS.Geodatabase.esriNetworkTrafficSupport TrafficSupport
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


    /// <summary>
    /// This interface holds read-write solve settings on top of INAServerSolverParams. Within each
    /// property the getter is declared before the setter, so each property takes two consecutive
    /// vtable slots in that order.
    /// </summary>
    [ComImport, Guid("C3DD5248-7A80-4548-A054-5D8859F9AD50"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerODCostMatrixParams : INAServerSolverParams
    {
        /// <summary>
        /// The setter marks its value [In] so it is marshaled only from caller to callee, as a
        /// BSTR.
        /// </summary>
        [DispId(0x60010000)]
        string NALayerName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This setting is a plain double with no unit attached by the code. SnapToleranceUnits is
        /// a separate property that callers set on its own.
        /// </summary>
        [DispId(0x60010002)]
        double SnapTolerance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }


        [DispId(0x60010004)]
        double MaxSnapTolerance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }



        /// <summary>
        /// The setter takes an esriUnits enum value, which is passed as its underlying integer.
        /// </summary>
        [DispId(0x60010006)]
        ESRI.ArcGIS.esriSystem.esriUnits SnapToleranceUnits
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This pair is declared as SpecialName methods rather than a property, with the setter
        /// before the getter. That sequence fixes their two slots, and swapping the declarations
        /// would cross the calls. The array goes by reference but is marked [In], so marshaling
        /// runs only toward the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_NAClassCandidateFieldMaps([In] ref INAClassCandidateFieldMap[] ppNAClassCandidateFieldMaps);
        /// <summary>
        /// This getter returns the field-map array by value under default array marshaling. It is
        /// the counterpart of the setter above it, in the slot right after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        INAClassCandidateFieldMap[] get_NAClassCandidateFieldMaps();

        /// <summary>
        /// In a COM interface, bool defaults to marshaling as VARIANT_BOOL. The marshaler
        /// translates it to and from a .NET bool in both accessors.
        /// </summary>
        [DispId(0x6001000A)]
        bool ReturnMap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This setting and ImageDescription, the next one, are interface pointers marshaled as COM
        /// interfaces in both directions. The getter hands back a wrapper over whatever native
        /// object the property holds.
        /// </summary>
        [DispId(0x6001000C)]
        ESRI.ArcGIS.Carto.IMapDescription MapDescription
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(0x6001000E)]
        ESRI.ArcGIS.Carto.IImageDescription ImageDescription
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// OutputSpatialReference follows the same get-then-set interface marshaling as
        /// MapDescription and ImageDescription. It is the last slot of this interface.
        /// </summary>
        [DispId(0x60010010)]
        ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }


    /// <summary>
    /// This interface has only getters, so a solve's results are read through it and never written.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("CDB350A4-DAB2-4A20-BE42-C7EAB7691478"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAServerODCostMatrixResults : INAServerSolverResults
    {
        [DispId(0x60010000)]
        ESRI.ArcGIS.Carto.IMapImage MapImage
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SolveMessages returns a COM interface pointer wrapped for .NET. The wrapper refers to
        /// the native message collection held by the results object.
        /// </summary>
        [DispId(0x60010001)]
        ESRI.ArcGIS.Geodatabase.IGPMessages SolveMessages
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
