// Moved from part 111, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Imports a COM trigger interface that reports a name, a description and invert flags. It
    /// takes a shape column, an event-id column, a test feature class and a test geometry, and
    /// evaluates features or data messages. The numeric attributes are
    /// TypeLibTypeFlags.FOleAutomation (256) and ComInterfaceType.InterfaceIsIUnknown (1). Calls
    /// therefore go through vtable slots in declaration order rather than through the DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("53053771-6EA2-42A6-A4E4-6F6F2746530C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface ILocationTrigger {
        
        /// <summary>
        /// DispIds matter only to IDispatch callers. The values here climb from 1610678272 with
        /// 1610678276 unassigned, so a new member needs a value outside this set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            // The returned BSTR is copied into a managed string and freed by the marshaler.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        string Description {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Get-only, so managed code cannot change this flag through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        bool Invertable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Without a MarshalAs, bool crosses as a VARIANT_BOOL in both directions, with true sent
        /// as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        bool Inverted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Write-only: no getter is declared, so the index handed to native code cannot be read
        /// back here. The int maps to a 32-bit native integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        int ShapeColumn {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Write-only like ShapeColumn, with the same 32-bit integer marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        int EventIdColumn {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Write-only and passed as an interface pointer; a null reference reaches native code as a
        /// null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass TestFeatureClass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Returns nothing to managed code. A failing HRESULT is thrown as a COMException because
        /// PreserveSig is not applied, and both geometry types are passed by value as enum
        /// integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GeometryIsCompatible([System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geometry.esriGeometryType eTypeA, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geometry.esriGeometryType eTypeB);
        
        /// <summary>
        /// The feature crosses as an interface pointer. No evaluation result comes back through
        /// this signature beyond the HRESULT check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvaluateFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature piFeature);
        
        /// <summary>
        /// The data-message type is named by its full namespace, since no using directive imports
        /// it. It is marshaled as an interface pointer, as in EvaluateFeature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EvaluateDataMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piDataMessage);
        
        /// <summary>
        /// The only interface-typed property here that can be both read and written. The getter
        /// wraps the returned pointer in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        ESRI.ArcGIS.Geometry.IGeometry TestGeometry {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
