namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;

    /// <summary>
    /// The COM type interop.
    /// </summary>
    [ComImport]
    [Guid("F3A2EDE0-F110-4111-BE50-70E8748D7A2E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DangleNodeRuleClass : DangleNodeRule, ESRI.Production.Engine.IRevRule
    {
        #region Public Properties

        /// <summary>Gets the check title string.</summary>
        public virtual extern string CheckTitleString
        {
            // The getter has no managed body. Because the class is a COM import and the accessor
            // is marked InternalCall, the runtime routes the call to the native rule object, and
            // the BSTR it returns is converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // The value is marshalled one way only, as a BSTR, so the native side gets a copy.
            // Changing the managed string after the call does not affect the rule.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Gets the configName.
        /// </summary>
        public virtual extern string ConfigName
        {
            // The native object supplies the configuration name. Every read crosses the COM
            // boundary, so cache the value locally when reading it in a loop.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // These attributes must match the native interface: an In-only BSTR. If the
            // marshalling attributes are removed or changed, the call signature no longer agrees
            // with what the COM object expects.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public virtual extern string Name
        {
            // Name has only a getter, so managed code cannot rename the rule. The value comes
            // entirely from the native implementation.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the guid.
        /// </summary>
        public virtual extern string GUID
        {
            // The identifier is exposed as a BSTR string rather than a Guid value. Callers that
            // compare it must compare strings.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the last results.
        /// </summary>
        public virtual extern IRevResultEnum LastResults
        {
            // The result enumeration is handed back as a COM interface pointer, and the runtime
            // wraps it in a managed wrapper. It has no setter, so results change only through the
            // native rule.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the ParamKey.
        /// </summary>
        public virtual extern string ParamKey
        {
            // The key is read from the native object on every access; the wrapper holds no managed
            // field for it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // The same In-only BSTR marshalling as the other setters applies here, so the native
            // side receives its own copy of the key.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Test whether the dataSource is compatible with the rule
        /// </summary>
        /// <param name="ipResourceCollection">
        /// Collection of to check resources.
        /// </param>
        /// <param name="ipCompatible">
        /// Logging class for incompatible resources
        /// </param>
        /// <returns>
        /// True if dataSource is compatible, false otherwise.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources(
            [In] [MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, 
            [In] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Test whether the dataSource is compatible with the rule
        /// </summary>
        /// <param name="ipConfig">
        /// Config to check resources.
        /// </param>
        /// <param name="ipCompatible">
        /// Logging class for incompatible resources
        /// </param>
        /// <returns>
        /// True if dataSource is compatible, false otherwise.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters(
            [In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, 
            [In] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Validate the Dataset
        /// </summary>
        /// <param name="ipUnknownToValidate">
        /// A COM object to be validated
        /// </param>
        /// <param name="ipConfig">
        /// Configuration information for the validation process
        /// </param>
        /// <param name="ipValidationEnvironment">
        /// Environment information needed for the validation process
        /// </param>
        /// <param name="ipCompatible">
        /// Any errors that were generated by incompatible data
        /// </param>
        /// <returns>
        /// A flag indicating the success of the validation
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate(
            [In] [MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, 
            [In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, 
            [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, 
            [In] [MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        #endregion
    }
}
