/*
 * Declares an IUnknown-based COM interface for a geodetic transform that derives from IXForm. It
 * carries input and output unit types, a spheroid, a datum and a parameter value. It maps IPnt
 * points forward with Map and back with Invert, and exposes Name and an IsIdentity check. Because
 * the interface is imported, its vtable follows the declaration order of these members.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("559B8940-BAB1-11D2-8E30-00A0249480F0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodeticProjection : ESRI.ArcObjects.Core.IXForm {
        /// <summary>
        /// InUnit and OutUnit are get/set properties typed by esriSRUnitType. ComAliasName only
        /// records the COM type name for tools and does not change how the enum value is marshaled.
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
        /// Map and Invert each take one IPnt and return one IPnt, both as COM interface pointers.
        /// Whether the returned object is the one passed in is decided natively.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IPnt Map([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPnt X);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IPnt Invert([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPnt Y);
        
        /// <summary>
        /// IsIdentity returns an Int32 rather than a bool, so callers compare it with zero instead
        /// of expecting true or false.
        /// </summary>
        int IsIdentity();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// UnmanagedType.Struct marshals this property as a VARIANT, so it travels as System.Object
        /// and callers cast the value they read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        object parameters {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Spheroid and Datum, like the unit properties, have both a getter and a setter. Each
        /// accessor is its own vtable slot, so adding or dropping one shifts every later member.
        /// </summary>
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
