/*
 * Drives a COM data converter from managed code. Callers configure it through set-only properties
 * on ISimpleDataConverter2, then call Convert, which takes no arguments and so works only from
 * that stored configuration. Convert returns an enumerator of what it could not convert. Progress
 * is raised as COM events, which managed handlers reach through IFeatureProgress_Event and the
 * connection-point methods at the end of the class.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the event source interface. Its string form ends each name with a
    /// null character and closes the list with one more, hence the two at the end.
    /// </summary>
    [Guid("4866984B-FAFA-11D1-AAB1-00C04FA33C20")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IFeatureProgress\0\0")]
    public class SimpleDataConverterClass : SimpleDataConverter, ISimpleDataConverter, IFeatureProgress_Event, ISimpleDataConverter2, IConnectionPointContainer, ISupportErrorInfo {
        
        /// <summary>
        /// The invalid objects come back as an enumerator wrapped from the returned COM pointer, so
        /// a caller has to walk it to learn what was not converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumInvalidObject Convert();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// The explicit ISimpleDataConverter2 Convert and Reset give calls typed as that interface
        /// their own entry. The public pair serves ISimpleDataConverter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IEnumInvalidObject ESRI.ArcObjects.Core.ISimpleDataConverter2.Convert();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.ISimpleDataConverter2.Reset();

        /// <summary>
        /// Every property from here to ParentWindowHandle has only a setter, so the configuration
        /// can be written but not read back through this class. Values must be assigned before
        /// Convert, since it has no other input.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.ISimpleDataConverter2.IsFeatureTypeSimple {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set ;
        }
        
        /// <summary>
        /// Interface-typed setters like this one hand the converter a COM interface pointer. The
        /// param attributes apply to the setter's implicit value argument.
        /// </summary>
        extern ESRI.ArcObjects.Core.IDatasetName ESRI.ArcObjects.Core.ISimpleDataConverter2.InputDatasetName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set ;
        }
        
        extern ESRI.ArcObjects.Core.IQueryFilter ESRI.ArcObjects.Core.ISimpleDataConverter2.InputQueryFilter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        extern ESRI.ArcObjects.Core.IGeometryDef ESRI.ArcObjects.Core.ISimpleDataConverter2.OutputGeometryDef {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        extern ESRI.ArcObjects.Core.IFields ESRI.ArcObjects.Core.ISimpleDataConverter2.OutputFields {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        extern ESRI.ArcObjects.Core.IFeatureDatasetName ESRI.ArcObjects.Core.ISimpleDataConverter2.OutputFeatureDatasetName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        extern ESRI.ArcObjects.Core.IDatasetName ESRI.ArcObjects.Core.ISimpleDataConverter2.OutputDatasetName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set ;
        }
        
        /// <summary>
        /// The keyword crosses as a BSTR because the setter's value parameter carries the BStr
        /// attribute.
        /// </summary>
        extern string ESRI.ArcObjects.Core.ISimpleDataConverter2.ConfigurationKeyword {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A plain int with no marshaling attribute, copied by value into the COM call.
        /// </summary>
        extern int ESRI.ArcObjects.Core.ISimpleDataConverter2.FlushInterval {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        
        /// <summary>
        /// The OLE_HANDLE alias appears on both the property and its setter's value, but the handle
        /// still travels as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int ESRI.ArcObjects.Core.ISimpleDataConverter2.ParentWindowHandle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
            set;
        }
        
        /// <summary>
        /// These are the IConnectionPointContainer methods that event subscription through
        /// IFeatureProgress_Event works over. This one enumerates every event source the object
        /// offers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// Looks up a single event source by interface ID. The Guid goes by reference to match
        /// COM's REFIID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// Lets a caller ask, per interface ID, whether that interface reports extended error
        /// information. The Guid goes by reference as COM's REFIID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
