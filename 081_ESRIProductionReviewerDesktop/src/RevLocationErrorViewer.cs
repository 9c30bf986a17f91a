using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Interaction with ArcMap is conducted through the IDockableWindowDef.
	/// 
	/// The intent of this object is to show an image - which is tied to Reviewer errors - based on
	/// the image handle passed in (as a long).  The object hosts an internal form which displays
	/// the image.
	/// </summary>
	[Guid("6E3462D0-6C54-4e3d-9FD4-8C51941FC6A5")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevLocationErrorViewer : IDockableWindowDef, IRevLocationErrViewer
	{
		private AppRef                      m_ipApp = null;
		/// <summary>
		/// The form is created with the object, so its handle is available once ArcMap asks for
		/// ChildHWND.
		/// </summary>
		private RevLocationErrorViewerDialog  m_ipForm = new RevLocationErrorViewerDialog(); 

		#region Registration/Unregistration

		// IDockableWindowDef only supports the MxDockableWindows registry category.
		// The old Mx World\MxCommands category is not supported by IDockableWindowDef objects

		[ComRegisterFunction()]
		private static void Reg(string regKey) 
		{ 
			// Dockable windows must be registered under the MxDockableWindows category to be found
			// by ArcMap.
			MxDockableWindows.Register(regKey);
		}

		[ComUnregisterFunction()]
		private static void Unreg(string regKey) 
		{ 
			MxDockableWindows.Unregister(regKey);
		}

		#endregion

		#region IDockableWindowDef Methods

		public string Caption
		{
			get 
			{ 
				return (m_ipForm.Text); 
			}
		}

		public int ChildHWND
		{
			get 
			{ 
				// The window handle is narrowed to 32 bits because the interface passes it as an
				// int.
				return (m_ipForm.Handle.ToInt32());
			}
		}

		public string Name
		{
			get
			{
				return ("Reviewer Image Viewer");
			}
		}

		public void OnCreate(object hook)
		{
			m_ipApp = (AppRef) hook;
		}

		public void OnDestroy()
		{
			m_ipApp = null;
			// After destroy the form reference is null, so setting LocationImage then throws.
			m_ipForm = null;
		}

		public object UserData
		{
			get
			{
				// UserData hands ArcMap this object through its viewer interface so callers can
				// set the image.
				IRevLocationErrViewer thisAsRevLocErrViewer = this;
				object thisAsObject = (object)thisAsRevLocErrViewer;

				return (thisAsObject);
			}
		}

		#endregion

		#region IRevLocationErrViewer Methods

		public int LocationImage
		{
			set
			{
				// The integer is wrapped as an image handle; the form receives it as given.
				m_ipForm.LocationImage = new IntPtr(value);
			}
		}

		#endregion

		#region Public methods

		public void Initialize(AppRef App)
		{
			m_ipApp = App;

			// Get the extension and QI for the IRevLocationErrView interface
			IExtensionManager ipExtMgr = m_ipApp as IExtensionManager;
			// The extension is found by class ID here, not by the display name used elsewhere.
			IExtension ipExt = ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
			IRevExtension ipRevExt = ipExt as IRevExtension;

			// We need the QI to instantiate our tables
			RevTableGUIProperties ipTblProps = new RevTableGUIProperties();

			if (null != ipRevExt)
			{
				// The viewer is registered with the extension only when the extension was found
				// and implements IRevExtension.
				ipRevExt.LocationErrorViewer = this;
			}
		}

		#endregion
	}
}
