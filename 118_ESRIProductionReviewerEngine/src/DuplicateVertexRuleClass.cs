/*
 * Wraps a COM rule coclass for use from .NET: constructing it activates the COM object, and each
 * member call is dispatched by the runtime into that object's implementation. The class keeps no
 * fields, so all values seen through its properties live in the COM object. Its members match the
 * IRevRule set that the class declares it implements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// new on this class asks COM for the object with this CLSID; if the server is not registered
    /// the call throws instead of returning an object.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8C60C272-E995-4612-8085-82C3A81AAD3D")]
    public class DuplicateVertexRuleClass : DuplicateVertexRule, IRevRule
    {
        /// <summary>
        /// Getter and setter both use BSTR marshaling; the stored value lives in the COM object,
        /// not in this class.
        /// </summary>
        public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Like ConfigName, this is read and written through the COM object on every access.
        /// </summary>
        public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The first argument is marshaled as IUnknown rather than a typed interface, so the caller
        /// can hand in any COM-visible object; the result is a single bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate(
                      [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
                      [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
                      [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
                      [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
        /// <summary>
        /// Name and GUID expose getters only.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Each read asks the COM object for its result enumerator.
        /// </summary>
        public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The error collection is passed with In, which controls only how the pointer is
        /// marshaled, not whether the object behind it can change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources(
                        [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
                        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        
        /// <summary>
        /// Same pattern as CompatibleResources: a configuration object and an error collection go
        /// in, a bool comes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters(
                        [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
                        [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);
        /// <summary>
        /// A settable string that crosses as a BSTR.
        /// </summary>
        public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
