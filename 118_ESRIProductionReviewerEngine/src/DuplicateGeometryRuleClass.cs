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
    /// ClassInterface None means only the implemented interfaces are exposed to COM. No class
    /// interface is generated for this type.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("46576364-301C-457E-9C31-502FD9F130DB")]
    public class DuplicateGeometryRuleClass : DuplicateGeometryRule, IRevRule
    {
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler, so
        /// the caller owns no native memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConfigName();

        /// <summary>
        /// The marshaler allocates a BSTR that lives only for the duration of the call. A null
        /// string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ConfigName(
            [In, MarshalAs(UnmanagedType.BStr)] string psUUID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ParamKey();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ParamKey(
            [In, MarshalAs(UnmanagedType.BStr)] string psUUID);

        /// <summary>
        /// ipUnknownToValidate travels as a bare IUnknown pointer, so any COM object can be passed
        /// here without a specific interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate(
            [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
            [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
            [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
            [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_GUID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevResultEnum get_LastResults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources(
            [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
            [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters(
            [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
            [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CheckTitleString();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CheckTitleString(
            [In, MarshalAs(UnmanagedType.BStr)] string pbstrCheckTitle);
    }
}
