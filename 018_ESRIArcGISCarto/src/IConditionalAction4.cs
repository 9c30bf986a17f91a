// Moved from part 111, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceTypeAttribute(1) is ComInterfaceType.InterfaceIsIUnknown and
    /// TypeLibTypeAttribute(256) is TypeLibTypeFlags.FOleAutomation, the same settings the
    /// neighbouring files name directly. The runtime dispatches each accessor below by vtable
    /// position, so declaration order, not DispId, decides which native method a call reaches;
    /// reordering the properties would send calls to the wrong slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.GuidAttribute("9EA7FB9C-109F-48E8-91D5-50BB5170244E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IConditionalAction4 : ESRI.ArcGIS.Carto.IConditionalAction2 {
        
        /// <summary>
        /// DispIds here rise by two after each read-write property and by one after the get-only
        /// TriggerLayerName; they matter for IDispatch binding, while calls through this interface
        /// go by vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        ESRI.ArcGIS.Carto.enumTriggerType TriggerType {
            // InternalCall: there is no managed body; the runtime routes the call through the COM
            // object's vtable.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In marks the new value as input only; nothing is marshalled back to the caller.
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Takes a geodatabase spatial-relation enum value, passed by value like the other enum
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum LocationTriggerType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        string QueryString {
            // Returned as a BSTR that the runtime turns into a managed string and then frees.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The managed string is copied into a new BSTR for the duration of the call.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The layer crosses as an interface pointer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        ESRI.ArcGIS.Carto.ILayer TriggerLayer {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter receives the layer as an In interface pointer; the caller keeps its own
            // reference.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool uses the default COM marshalling here, a 2-byte VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        bool NegateLocationTrigger {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Name object passed as an interface pointer, typed by the esriSystem IName interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        ESRI.ArcGIS.esriSystem.IName PolygonSourceName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// object with UnmanagedType.Struct marshals as a VARIANT, so any VARIANT-compatible
        /// managed value, such as an array, a string or a number, can pass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        object ColumnList {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only: with no setter it takes the single DispId 1610678286, so the next property
        /// starts at 1610678287 instead of stepping by two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678286)]
        string TriggerLayerName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Resumes the step of two: 1610678287 here, 1610678289 for TestGeometry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
        string LocationTriggerName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Geometry crosses as an interface pointer, typed by the Geometry library's IGeometry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
        ESRI.ArcGIS.Geometry.IGeometry TestGeometry {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Whatever its name, this is a string property, marshalled as BSTR both ways, not a
        /// spatial-reference interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        string SpatialReference {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
