/*
 * Exposes a native review check to managed code. Every member is extern with InternalCall, so each
 * call passes through the COM interface to the object created from the class GUID. A configuration
 * comes in through SetupConfig and can be checked with ValidateConfig. Resources come in through
 * ResourceCollection. Run receives a cancel dialog, environment properties, an error collection
 * and a result enumeration as arguments.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface of its own, so callers reach these
    /// members through RevValencyCheck and IRevCheck.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D0B37FAB-868D-413A-B740-53F4C2457128"), ClassInterface(ClassInterfaceType.None)]
    public class RevValencyCheckClass : RevValencyCheck, ESRI.Production.Engine.IRevCheck
    {
        /// <summary>
        /// These read-only descriptive strings each come back as a COM BSTR and are converted to
        /// managed strings.
        /// </summary>
        public virtual extern string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string PropertyPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// There is no setter. SetupConfig is the shown way to hand a config to the check.
        /// </summary>
        public virtual extern IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns an int computed natively. The error collection and result enumeration are passed
        /// in as interface pointers, so the native side can add to objects that the caller keeps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Run([In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironProps, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ProcErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipResultEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        /// <summary>
        /// Reports problems with the given config as a returned error collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPLTSProcessingErrorCollection ValidateConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        /// <summary>
        /// Marshaled as IDispatch, so any value assigned must be an object that can be marshaled as
        /// an IDispatch pointer.
        /// </summary>
        public virtual extern object ApplicationHook
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set;
        }
        public virtual extern IRevResourceCollection ResourceCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// The collection is passed in separately from ResourceCollection, so its compatibility can
        /// be tested without assigning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsResourceCollectionCompatible([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection);
        /// <summary>
        /// A read-only enumeration of resource types, returned as an interface pointer.
        /// </summary>
        public virtual extern IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
