/*
 * Wraps a COM coclass for a Reviewer rule that validates a given object against a check
 * configuration and reports problems into an error collection. Every member is an extern runtime
 * call forwarded to the native object, with failing HRESULTs surfacing as managed exceptions.
 * ConfigName, ParamKey and CheckTitleString can be read and written, while Name, GUID and
 * LastResults are read-only. CompatibleResources and CompatibleParameters take the same
 * IPLTSProcessingErrorCollection type as Validate, so compatibility and validation problems are
 * reported through one kind of collection.
 */
namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.Reviewer.Public.Engine;
    
    
    /// <summary>
    /// The Guid is the class identifier used to create the native rule object; with
    /// ClassInterfaceType.None, callers use the IRevRule interface rather than a generated class
    /// interface.
    /// </summary>
    [Guid("60D52A31-E879-4253-A6ED-85EC7A8925A9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CutbacksRuleClass : CutbacksRule, IRevRule {
        
        /// <summary>
        /// Settable string property; both getter and setter marshal the value as a BSTR.
        /// </summary>
        public virtual extern string ConfigName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        public virtual extern string ParamKey {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The object to validate crosses as a raw IUnknown, so any COM object can be passed; the
        /// configuration, environment property set and error collection travel as interface
        /// pointers, and the bool is the native return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([In] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
        
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// GUID is exposed as a BSTR string, not as a System.Guid, so callers compare or parse it
        /// as text.
        /// </summary>
        public virtual extern string GUID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Only a getter is declared; the results arrive as an IRevResultEnum interface pointer.
        /// </summary>
        public virtual extern IRevResultEnum LastResults {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Takes a resource collection plus an error collection and returns the native bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources([In] [MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters([In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
        
        /// <summary>
        /// Read-write like ConfigName and ParamKey, marshalled as a BSTR in both directions.
        /// </summary>
        public virtual extern string CheckTitleString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
