using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Framework;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;
using Button = System.Windows.Forms.Button;


namespace ESRI.PLTS.Framework.Dialogs   //ESRI.Production.Framework.Desktop
{
	/// <summary>
	/// Summary description for Select Toolbars.
	/// </summary>
    [Guid("6E0B2DB4-2879-4528-9FB6-75DA9A25DD75"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
	public class SelectDockableComponentsForm : BaseDialog
	{
		private ESRI.ArcGIS.Framework.IApplication m_ipApp;
		private Button ApplyButton;
		private Button CancelButton1;
		private CheckedListBox ToolbarsList;

		//all toolbars and windows defined
		private IList m_allToolbars = new ArrayList();
		//toolbars and windows already in the user's list
		private IList m_lstFromUser = new ArrayList();
		//set by the OK button of this form, IList objects of type ICommandBarName
		private IList m_lstToolBarsSelected = new ArrayList();

		/// <summary>
		/// Filled only by the Apply button, with the ICommandBarName of each checked item; it stays
		/// empty if the dialog is closed any other way.
		/// </summary>
		public IList ToolBarsSelected {get {return m_lstToolBarsSelected;}}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		public SelectDockableComponentsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Call after construction and before showing the dialog. It builds the full list, then
		/// adds unchecked only the entries not already in userToolbars, and only when pltsCBLEnum
		/// equals zero.
		/// </summary>
		public void Initialize(IList userToolbars, CommandBarList pltsCBLEnum, IApplication ipApp)
		{			
			// Must be set before BuildDockableObjectsArraylist, which reads it for the dockable
			// window manager and the document's command bars.
			m_ipApp = ipApp;
			m_lstFromUser = userToolbars;	//controlled by name;  this is a list of filters and toolbars used by plts

			BuildDockableObjectsArraylist();  // Add Registered components, filters and toolbars to arraylist
			for(int i=0; i<m_allToolbars.Count; i++)
			{		
				if(pltsCBLEnum == 0 &&	//show all toolbars
					!userToolbars.Contains(m_allToolbars[i] as ICommandBarName))
				{
					string strCaption = (m_allToolbars[i] as ICommandBarName).Name;
					ICommandBarNameListViewItem lvi = new CommandBarNameListViewItem(strCaption);
					lvi.CommandBarName = m_allToolbars[i] as ICommandBarName;
					// ToolbarsList is sorted, so the display order follows captions, not the order
					// of m_allToolbars.
					ToolbarsList.Items.Add(lvi,CheckState.Unchecked);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDockableComponentsForm));
			this.ToolbarsList = new System.Windows.Forms.CheckedListBox();
			this.ApplyButton = new System.Windows.Forms.Button();
			this.CancelButton1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ToolbarsList
			// 
            resources.ApplyResources(this.ToolbarsList, "ToolbarsList");
			this.ToolbarsList.CheckOnClick = true;
			this.ToolbarsList.Name = "ToolbarsList";
			this.ToolbarsList.Sorted = true;
			// 
			// ApplyButton
			// 
            resources.ApplyResources(this.ApplyButton, "ApplyButton");
			this.ApplyButton.Name = "ApplyButton";
			this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// CancelButton1
			// 
            resources.ApplyResources(this.CancelButton1, "CancelButton1");
			this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton1.Name = "CancelButton1";
			this.AcceptButton = this.CancelButton1;
			// 
			// SelectDockableComponentsForm
			// 
            resources.ApplyResources(this, "$this");
			this.Controls.Add(this.CancelButton1);
			this.Controls.Add(this.ApplyButton);
			this.Controls.Add(this.ToolbarsList);
			this.DialogText = ESRI.Production.Framework.FrameworkDesktop.DockingManagerSelectToolbarsAndWindows;
			this.Name = "SelectDockableComponentsForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// loads all registered dockable windows and toolbars found in the document into m_allToolbars
		/// </summary>
		private void BuildDockableObjectsArraylist()
		{	
			// A failure that is not caught inside the loops ends the whole scan, but entries
			// already added stay in m_allToolbars.
			try
			{
				//Get docking windows (DockableInfos category)
                ESRI.Production.Engine.IComponentCategoryEnum ipCategoryEnum = new ESRI.Production.Engine.ComponentCategoryEnumeratorClass();
                Guid dwGuid = new Guid("{117623B5-F9D1-11D3-A67F-0008C7DF97B9}");	//DockableInfos
				ipCategoryEnum.SetCategory(dwGuid);
				ipCategoryEnum.Reset();
				while (ipCategoryEnum.MoveNext())
				{	//get this guid
					dwGuid = ipCategoryEnum.Current;

					UID pUid= new UIDClass();
					// UID.Value takes the GUID in braces, and Guid.ToString() gives none, so
					// "117623b5-..." becomes "{117623b5-...}".
					pUid.Value = "{" + dwGuid.ToString() + "}";

					if(pUid == null)
					{
						ESRI.Production.Engine.ExceptionHandler.HandleException("pUid is null", new NullReferenceException());                           
						continue;		
					}
					if("" == dwGuid.ToString())
					{
						ESRI.Production.Engine.ExceptionHandler.HandleException("dwGuid.ToString() is empty", new NullReferenceException());            
						continue;		
					}
					IDockableWindow ipDockableWindow = null;
					try
					{					//some of the objects do not have a DockableWindow
						// A failed lookup skips only this component, and a null window is skipped
						// below.
						ipDockableWindow = (m_ipApp as ESRI.ArcGIS.Framework.IDockableWindowManager).GetDockableWindow(pUid);									
					}
					catch(Exception er)
					{						
						ESRI.Production.Engine.ExceptionHandler.HandleException("DockingManager Command", er.Source, er.Message + 
							" Failed to retrieve DockableWindow for " + dwGuid.ToString(), er.StackTrace);
						continue;
					}
					if(null != ipDockableWindow)
					{
						//Sometimes Caption is empty so use Name
						if("" == ipDockableWindow.Caption && "" == ipDockableWindow.Name)
						{
							ESRI.Production.Engine.ExceptionHandler.HandleException("DockableWindow.Caption is empty for Window: " + dwGuid.ToString(), new NullReferenceException());                                                    
							continue;
						}
						// Caption is preferred and Name is the fallback; if both are empty the
						// window was reported and skipped above.
						string strCaption = ipDockableWindow.Caption;
						if("" == strCaption)
						{
							strCaption = ipDockableWindow.Name;
						}

                        ESRI.PLTS.Framework.COM.ICommandBarName ipT = new ESRI.PLTS.Framework.COM.CommandBarNameClass();
						ipT.ID = pUid;
						ipT.Name = strCaption;
						m_allToolbars.Add(ipT);
					}
				}

				//Check Toolbars categories
                ipCategoryEnum = new ESRI.Production.Engine.ComponentCategoryEnumeratorClass();
                dwGuid = new Guid("{B56A7C4A-83D4-11D2-A2E9-080009B6F22B}");	//toolbars
				ipCategoryEnum.SetCategory(dwGuid);
				ipCategoryEnum.Reset();	//cmdCategoryID
				while (ipCategoryEnum.MoveNext())
				{	//get this guid
					// Guid.ToString() is lowercase, which is why the skip test below compares
					// after ToUpper.
					dwGuid = ipCategoryEnum.Current;
					
					//IMPORTANT:  these creates objects from registered CLSID GUIDS 
					//These two categories report an empty bar and are skipped.
					if(dwGuid.ToString().ToUpper() == "1E739F59-E45F-11D1-9496-080009EEBECB" ||
						dwGuid.ToString().ToUpper() == "2D663341-07A0-11D2-94A8-080009EEBECB")
						continue;
					object obj = null;
					try
					{
						// If creation fails, obj stays null, and the IToolBarDef test below skips
						// it.
						obj = RegistryHelper.CreateObjectFromCLSID(dwGuid);						
					}
					catch(Exception)
					{//some com objects are not registered so skip and move on.						
					}
					//Some objects, particularly Menus don't generate a valid Toolbar.........
					if(obj is ESRI.ArcGIS.SystemUI.IToolBarDef)
					{
						UID uid = new UIDClass();					
						uid.Value = "{"+ dwGuid.ToString() +"}";						
						if(null == uid)
						{							
							MessageBox.Show("uid is null");
							continue;		
						}
						if(null == m_ipApp)
						{
							MessageBox.Show("m_ipApp is null");
							continue;		
						}
						if(null == m_ipApp.Document)
						{
							MessageBox.Show("m_ipApp.Document is null");
							continue;		
						}
						if(null == m_ipApp.Document.CommandBars)
						{
							MessageBox.Show("m_ipApp.Document.CommandBars is null");
							continue;		
						}

						// If Find throws, the error is reported and ipItem stays null, so the item
						// is skipped.
						ESRI.ArcGIS.Framework.ICommandItem ipItem = null;
						try
						{
							//Some items will not be retrieved so wrap in try-catch block
							ipItem = m_ipApp.Document.CommandBars.Find(uid,true,false);			
						}
						catch(Exception er)
						{
							ESRI.Production.Engine.ExceptionHandler.HandleException("Docking Manager Command Form",er);
						}

						if(null != ipItem)
						{	//Toolbars need GUID, internal name & "&" is removed from both to match ArcMap
							if("" == dwGuid.ToString())
							{
								MessageBox.Show("tbGuid.ToString() is empty");
								continue;		
							}
							if("" == ipItem.Caption)
							{
								MessageBox.Show("cmdItem.Caption is empty for Item: " + dwGuid.ToString());
								continue;		
							}

							//change the GUID format
							if(!(ipItem is ESRI.ArcGIS.SystemUI.IMenuDef))
							{
								// Only non-menu items are added, and each gets a new braced UID.
								string strGuid = dwGuid.ToString();
								UID pUID = new UIDClass();
								pUID.Value = "{" + strGuid + "}";

								// For example, a caption of "&Editor" is stored as "Editor".
								string strCaption = ipItem.Caption.Replace("&","");
                                ESRI.PLTS.Framework.COM.ICommandBarName ipT = new ESRI.PLTS.Framework.COM.CommandBarNameClass();
								ipT.ID = pUID;
								ipT.Name = strCaption;
								m_allToolbars.Add(ipT);
							}
							else
							{
								MessageBox.Show("Menu");
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				ESRI.Production.Engine.ExceptionHandler.HandleException("Add Dockable Objects Form",ex);
			}//end catch
		}

		//OK button, gets toolbars that user checks and closes
		private void ApplyButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Cleared first so that repeated Apply clicks do not add duplicates.
				m_lstToolBarsSelected.Clear();
				for(int i=0; i < ToolbarsList.CheckedItems.Count;i++)
				{
					// Every item was added by Initialize as a CommandBarNameListViewItem, so the
					// cast returns the stored name.
					m_lstToolBarsSelected.Add((ToolbarsList.CheckedItems[i] as ICommandBarNameListViewItem).CommandBarName);
				}
				this.Close();
			}
			catch(Exception ex)
			{
				ESRI.Production.Engine.ExceptionHandler.HandleException("PLTS Add Dockable Objects Form",ex);
			}//end catch
		}
	}

}
