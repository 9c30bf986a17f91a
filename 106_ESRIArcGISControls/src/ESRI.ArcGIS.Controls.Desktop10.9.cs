/*
 * Exposes a COM license control to .NET as a class whose members have no managed bodies. Every
 * method and property getter is extern and marked for the runtime to implement, so each call is
 * forwarded to the underlying COM object, and no state is kept on the managed side. The members
 * fall into three groups: license-control calls (about box, status dialog, status and summary
 * text), stream persistence following the IPersistStreamInit contract, and an error-info query.
 * Under that contract, a fresh object is prepared with either InitNew or Load before it is used or
 * saved.
 */
namespace ESRI.ArcGIS.Controls {
    
    
    /// <summary>
    /// ComImport with this GUID means that constructing the class creates the COM object registered
    /// under that class ID. ClassInterfaceType.None gives the class no class interface of its own,
    /// so COM clients reach it only through the interfaces listed in its declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D7EAD71E-B663-4DCE-82C7-AEE2793DF5F3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LicenseControlClass : ILicenseControlDefault, LicenseControl, ILicenseControl, ESRI.ArcGIS.Geodatabase.IPersistStreamInit, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// PreserveSig stops the runtime from turning a failing HRESULT into an exception, and
        /// because the method returns void, a failure is not reported to the caller. The explicit
        /// ILicenseControl.AboutBox below lacks PreserveSig, so it throws on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Public form of the status dialog, with the same PreserveSig handling as AboutBox. A C#
        /// caller may omit every argument: hWndParent defaults to 0 and option defaults to
        /// esriLicenseStatusRequested. windowTitle and heading are optional and are marshalled as
        /// VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void ShowStatusDialog([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] [System.Runtime.InteropServices.InAttribute()] int hWndParent, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(ESRI.ArcGIS.Controls.esriLicenseStatusOptions.esriLicenseStatusRequested)] [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Controls.esriLicenseStatusOptions option, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object windowTitle, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object heading);
        
        /// <summary>
        /// Reached by casting to ILicenseControl. Because PreserveSig is not set here, a failing
        /// HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void ILicenseControl.AboutBox();
        
        /// <summary>
        /// Read-only status, fetched from the COM object on every read rather than cached.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriLicenseStatus ILicenseControl.Status {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The COM side returns a BSTR, which the marshaller converts to a managed string.
        /// </summary>
        extern string ILicenseControl.Summary {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Indexed property taking the option argument, which defaults to
        /// esriLicenseStatusRequested when omitted. Its BSTR result is converted to a string, as
        /// with Summary.
        /// </summary>
        extern string ILicenseControl.this[[System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(ESRI.ArcGIS.Controls.esriLicenseStatusOptions.esriLicenseStatusRequested)] [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Controls.esriLicenseStatusOptions option] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Interface form of ShowStatusDialog with the same defaults as the public method, except
        /// that failures throw instead of being dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void ILicenseControl.ShowStatusDialog([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] [System.Runtime.InteropServices.InAttribute()] int hWndParent, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(ESRI.ArcGIS.Controls.esriLicenseStatusOptions.esriLicenseStatusRequested)] [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Controls.esriLicenseStatusOptions option, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object windowTitle, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object heading);
        
        /// <summary>
        /// Writes the object's COM class ID into pClassID. IPersist.GetClassID below is a separate
        /// explicit implementation of the same query.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Dirty-state query from IPersistStreamInit. The signature returns nothing, so the runtime
        /// converts the HRESULT and only a failure becomes visible, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Restores state from pStm, reading from the stream's current position. For a reloaded
        /// object it takes the place of InitNew.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Load([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.esriSystem.IStream pStm);
        
        /// <summary>
        /// Writes state to pStm. A nonzero fClearDirty asks the object to reset its dirty flag
        /// after writing, while zero leaves the flag unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.esriSystem.IStream pStm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Returns in pCbSize an upper bound, in bytes, of the stream space a Save needs, so a
        /// caller can size the stream beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pCbSize);
        
        /// <summary>
        /// Gives a fresh object its default state. Call it once, in place of Load, when there is no
        /// saved stream to read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void InitNew();
        
        /// <summary>
        /// Explicit IPersist implementation, used when the object is reached through IPersist
        /// rather than through the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Tells COM error handling whether the interface identified by riid supplies extended
        /// error information. riid is passed by reference because the COM signature takes a pointer
        /// to the GUID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
}
