/*
 * Declares the creatable COM class that managed code uses to drive the ArcReader map control.
 * Every method is extern with InternalCall, so none has a managed body: the runtime forwards each
 * call to the native object's IARControl implementation. ClassInterfaceType.None means no
 * automatic class interface is generated, so callers reach members through the implemented
 * interfaces. IARControlEvents is registered as the event source, and its callbacks surface
 * through IARControlEvents_Event. Parameters marked Optional with DefaultParameterValue may be
 * left out by callers, and BStr marshalling passes strings as COM BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{    
	/// <summary>
	/// ComImport with this GUID makes new create the native object through COM. In the
	/// ComSourceInterfaces string, interface names are separated by null characters, and the
	/// trailing nulls end the list.
	/// </summary>
	[ComImport]
	[Guid("4C3033ED-ECF7-4EC1-8712-E6DBE236CD7C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.PublisherControls.IARControlEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ArcReaderControlClass :
        ArcReaderControl,
		IARControl,
		IARControlEvents_Event
    {
        #region Methods for the interface: IARControl

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

		/// <summary>
		/// Callers may omit sPassword, and the value then supplied is an empty string rather than
		/// null; ReloadDocument follows the same rule.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadDocument(
            [In][MarshalAs(UnmanagedType.BStr)] string sFilename,
            [In][MarshalAs(UnmanagedType.BStr)][Optional][DefaultParameterValue("")] string sPassword);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnloadDocument();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReloadDocument(
            [In][MarshalAs(UnmanagedType.BStr)][Optional][DefaultParameterValue("")] string sPassword);
		
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals data as a VARIANT, so any boxed
		/// value can be passed; if Show is omitted it defaults to true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowARWindow(
            [In] esriARWindows win,
            [In][Optional][DefaultParameterValue(true)] bool Show,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SuppressResizeDrawing(
            [In] bool suppressResize,
            [In][Optional][DefaultParameterValue(0)] int resizeHWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintView();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyViewToClipboard();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasDocumentPermission(
            [In] esriARDocumentPermissions docPermission);

        /// <summary>
        /// ShowScrollbars is a property indexed by esriARViewType, which C# cannot declare
        /// directly. Its put and get therefore appear as separate SpecialName methods, and each
        /// takes the view type as its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ShowScrollbars(
            [In] esriARViewType viewType,
            [In] bool Show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ShowScrollbars(
            [In] esriARViewType viewType);
      
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh(
            [In][Optional][DefaultParameterValue(false)] bool refreshNow);
      
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CheckDocument(
            [In][MarshalAs(UnmanagedType.BStr)] string sFilename);

        #endregion
        #region Methods for the Property: IARControl

		/// <summary>
		/// The tool's command-information object comes back as a COM interface pointer, which the
		/// runtime wraps in a runtime-callable wrapper typed as ARCommandInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ARCommandInfo get_ARCommandInfo(
            [In] esriARTool tool);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportView(
            [In] esriARExportFormat format,
            [In][MarshalAs(UnmanagedType.BStr)] string sFilename);

        #endregion
    }
}
