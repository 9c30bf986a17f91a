using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
	[Guid("fa474825-3935-4bff-96ef-1a30afd7c8ca")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RevOverviewWindow : ESRI.ArcGIS.Framework.IDockableWindowDef
	{
		RevOverviewWindowDialog m_ipForm = null;
		ESRI.ArcGIS.Framework.IApplication m_ipApp = null;
		bool m_bFormNull = false;
		string m_sName = "";
		string m_sText = "";

		[ComRegisterFunction]
		static void Reg(string regKey)
		{
			ESRI.ArcGIS.ADF.CATIDs.MxDockableWindows.Register(regKey);
		}

		[ComUnregisterFunction]
		static void Unreg(string regKey)
		{
			ESRI.ArcGIS.ADF.CATIDs.MxDockableWindows.Unregister(regKey);
		}

		public RevOverviewWindow()
		{
			System.Resources.ResourceManager oResManager = new System.Resources.ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
			m_sName = "Reviewer Overview Window";
			m_sText = oResManager.GetString("OverviewWinTitle");
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		~RevOverviewWindow()
		{
			DisposeForm();
			m_ipApp = null;
		}

		public int ChildHWND
		{
			get
			{
				// Turn this into a COM exception because when the AddIn is disposed, this property may get called several times.
				// Since we will be returning null, ArcMap will throw an exception, so it's best just to throw a COM exception
				// here, and ArcMap should be able to handle it.
				if (m_bFormNull)
				{
					// Once DisposeForm has run this stays true, so every later handle request
					// fails with a COM exception rather than touching a null form.
					throw new COMException("Form has been disposed");
				}
				// The window handle is narrowed to 32 bits for the host interface.
				return m_ipForm.Handle.ToInt32();
			}
		}

		public void OnCreate(object hook)
		{
			// A hook that is not an IApplication leaves m_ipApp null, and that null is still
			// passed to Initialize.
			m_ipApp = hook as ESRI.ArcGIS.Framework.IApplication;

			// An existing form is reused, but Initialize runs again on every OnCreate.
			if (m_ipForm == null)
			{
				m_ipForm = new RevOverviewWindowDialog();
			}
			m_ipForm.Initialize(m_ipApp);
		}

		public void OnDestroy()
		{
			DisposeForm();
		}

		public string Caption
		{
			get
			{
				return m_sText;
			}
		}

		public string Name
		{
			get
			{
				// The name reported to the host differs from m_sName, which is never returned.
				return "Browse Features";
			}
		}

		public System.Object UserData
		{
			get
			{
				object oUserData = this;
				return oUserData;
			}
		}

		private void DisposeForm()
		{
			if (!m_bFormNull)
			{
				// The flag is set before disposing, so repeated calls from OnDestroy and the
				// finalizer dispose the form at most once.
				m_bFormNull = true;
				if (m_ipForm != null)
				{
					m_ipForm.Dispose();
					m_ipForm = null;
				}
			}
		}

	}
}
