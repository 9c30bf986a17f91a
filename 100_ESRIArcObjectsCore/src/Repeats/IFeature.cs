/*
 * COM view of a feature row: field values by index, the field set, the object ID, the owning
 * table, and storing or deleting. The IObject base adds no slots to this interface's layout, so
 * every member that callers use through IFeature must be declared here in native vtable order
 * after IDispatch's methods.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeature Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D4803EE9-79F4-11D0-97FC-0080C7F79481")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeature : ESRI.ArcObjects.Core.IObject {
        
        /// <summary>
        /// IndexerName makes the indexer compile as get_Value and set_Value; values travel as
        /// VARIANTs, so a field value arrives boxed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        [System.Runtime.CompilerServices.IndexerName("Value")]
        System.Object this[[System.Runtime.InteropServices.In()] System.Int32 Index] {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get ;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set ;
        }
        
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcObjects.Core.IFields Fields {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743808)]
        System.Boolean HasOID {
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743809)]
        System.Int32 OID {
            get ;
        }
        
        [System.Runtime.InteropServices.DispId(1610743810)]
        ESRI.ArcObjects.Core.ITable Table {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get ;
        }
        
        void Store();
        
        void Delete();
    }
}
