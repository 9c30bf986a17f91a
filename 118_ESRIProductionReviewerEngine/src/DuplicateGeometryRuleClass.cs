/*
 * Lets managed code create a COM rule object and call it through IRevRule and the rule interface
 * it implements. Every member is extern, so the class carries no state or logic of its own: the
 * runtime forwards each call to the COM object. Strings cross as BSTRs and the interface-typed
 * arguments as COM interface pointers.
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
    /// The Guid is the CLSID used when new is called on this class; FCanCreate marks the coclass as
    /// creatable, and ClassInterfaceType.None means no extra class interface is exposed to COM.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("46576364-301C-457E-9C31-502FD9F130DB")]
    public class DuplicateGeometryRuleClass : DuplicateGeometryRule, IRevRule
    {
        /// <summary>
        /// Reads and writes go straight to the COM object, so a value set here is what the server
        /// sees on its next call.
        /// </summary>
        public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


        public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


        /// <summary>
        /// Validate passes its target untyped as IUnknown, leaving the check of what kind of object
        /// it is to the server; the three other arguments must be objects exposing the declared
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate(
            [In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate,
            [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
            [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment,
            [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Read-only through this wrapper: there is no setter.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The returned enumerator is a COM object obtained from the server on each read.
        /// </summary>
        public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Both compatibility methods pass the collection by interface pointer, so the caller still
        /// holds the same object after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleResources(
            [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection,
            [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompatibleParameters(
            [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig,
            [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

        /// <summary>
        /// Settable, unlike Name, GUID and LastResults.
        /// </summary>
        public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    }
}
