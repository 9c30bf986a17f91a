/*
 * Declares the creatable COM class for the ArcReader globe control, built the same way as the map
 * control class. Each extern InternalCall method forwards to the native object's IARGlobeControl
 * implementation, and IARGlobeControlEvents is registered as the event source. It covers loading,
 * reloading and checking documents, printing, exporting, clipboard copy, showing windows and
 * checking permissions. It has no scrollbar or command-info members, and its Refresh takes no
 * argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{    
	/// <summary>
	/// ComImport with this GUID makes new create the native globe object through COM, separately
	/// from the map control's class.
	/// </summary>
	[ComImport]
	[Guid("12F947AA-E6D8-4083-9448-80792B7BDBA6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.PublisherControls.IARGlobeControlEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ArcReaderGlobeControlClass :
        ArcReaderGlobeControl,
		IARGlobeControl,
		IARGlobeControlEvents_Event
    {
        #region Methods for the interface: IARGlobeControl

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadDocument(
            [In][MarshalAs(UnmanagedType.BStr)] string sFilename,
            [In][MarshalAs(UnmanagedType.BStr)][Optional][DefaultParameterValue("")] string sPassword);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnloadDocument();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReloadDocument(
            [In][MarshalAs(UnmanagedType.BStr)][Optional][DefaultParameterValue("")] string sPassword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CheckDocument(
            [In][MarshalAs(UnmanagedType.BStr)] string sFilename);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintView();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyViewToClipboard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportView(
            [In] esriARExportFormat format,
            [In][MarshalAs(UnmanagedType.BStr)] string sFilename);
		
		/// <summary>
		/// Same shape as the map control's ShowARWindow, but the window is chosen from
		/// esriARGlobeWindows; data travels as a VARIANT, and Show defaults to true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowARGlobeWindow(
            [In] esriARGlobeWindows win,
            [In][Optional][DefaultParameterValue(true)] bool Show,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasDocumentPermission(
            [In] esriARDocumentPermissions docPermission);
      
		/// <summary>
		/// Unlike IARControl.Refresh, this one takes no refreshNow flag, so callers cannot choose
		/// between immediate and deferred redraw here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
        #endregion
    }
}
