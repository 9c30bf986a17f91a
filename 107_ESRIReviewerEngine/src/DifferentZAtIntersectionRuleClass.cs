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
    [Guid("AA315787-2924-4AB3-924D-7D43A8517B9D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DifferentZAtIntersectionRuleClass : DifferentZAtIntersectionRule, ESRI.Production.Engine.IRevRule
    {
        #region Public Properties

        /// <summary>Gets the check title string.</summary>
        public virtual extern string CheckTitleString
        {
            // The getter has no managed body. The class is a COM import and the accessor is
            // InternalCall, so the runtime forwards the call to the native rule object and
            // converts the returned BSTR to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // The value is passed in one direction only, as a BSTR. Changing the managed string
            // afterwards does not change what the rule holds.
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
            // The native object supplies the configuration name. Each read is a COM call, so keep
            // a local copy when the value is needed repeatedly.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // These attributes must stay in line with the native interface: an In-only BSTR. If
            // they differ, managed calls no longer match what the COM object expects.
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
            // Name has no setter, so the rule's name is fixed by the native implementation and
            // cannot be assigned from managed code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the guid.
        /// </summary>
        public virtual extern string GUID
        {
            // The identifier is marshalled as a BSTR string, not as a Guid. Any comparison against
            // it is a string comparison.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the last results.
        /// </summary>
        public virtual extern IRevResultEnum LastResults
        {
            // The results come back as a COM interface pointer wrapped by the runtime. They are
            // read-only here and change only through the native rule.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Gets the ParamKey.
        /// </summary>
        public virtual extern string ParamKey
        {
            // Every read fetches the key from the native object; the wrapper keeps no managed copy
            // of it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // The setter uses the same In-only BSTR marshalling as the other setters, so the
            // native side receives its own copy of the key.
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
