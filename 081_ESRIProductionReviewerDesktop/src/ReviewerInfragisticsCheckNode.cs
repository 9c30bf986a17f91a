/*
 * Shows one Reviewer check as a node in an Infragistics tree. The node's label comes from the
 * check's configuration. A validation problem is marked by unchecking the node and showing a
 * shared exclamation image on its left. Assigning RevCheck immediately relabels the node, so the
 * title-versus-name choice must already be set, which only the bool constructor does. Disposal
 * releases the COM check object, disposes child nodes and clears the node's images.
 */
using System; using System.Collections.Generic; using System.Text; using Infragistics.Win.UltraWinTree; using ESRI.Production.Engine; using ESRI.ArcGIS.Carto; using ESRI.ArcGIS.ArcMapUI; using Infragistics.Win; using ESRI.ArcGIS.CatalogUI; using ESRI.ArcGIS.Framework; using ESRI.Production.Reviewer.Desktop.Common; using System.Windows.Forms; using ESRI.ArcGIS.Geodatabase; using ESRI.ArcGIS.Display; using ESRI.ArcGIS.Geometry; using System.Xml; using Infragistics.Shared; using ESRI.Production.Reviewer.Engine; using System.Net.NetworkInformation; using System.Security.AccessControl; using System.Drawing.Design; using ESRI.ArcGIS.DataSourcesGDB;

namespace ESRI.Production.Reviewer.Desktop
{
	[Serializable]
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class ReviewerInfragisticsCheckNode : UltraTreeNode
	{
		#region Instance variables

		/// <summary>
		/// Once true, OnDispose skips its cleanup and RefreshNode returns without touching the
		/// node.
		/// </summary>
		private bool m_bDisposed;
		/// <summary>
		/// Backing field for ShowExpanderOnRefresh, which starts true; nothing else here reads it.
		/// </summary>
		private bool mbShowExpanders = true;
		private string m_xml = "";
		private IRevCheck m_ipRevCheck;
		private System.Windows.Forms.ImageList m_lstImages;
		/// <summary>
		/// Another node held by reference only; OnDispose nulls it but does not dispose it.
		/// </summary>
		private ReviewerInfragisticsCheckNode m_ipCheckNode;
		/// <summary>
		/// Shared by every node; while it is null, AddExclamationBitmap adds nothing.
		/// </summary>
		internal static System.Drawing.Bitmap m_ExclamationPointBitmap = null;

		/// <summary>
		/// When true, RefreshNode prefers the config's CheckTitle and falls back to CheckName if
		/// the title is empty.
		/// </summary>
		public bool m_blnUseCheckTitle;		
		bool m_bValidationFoundConfigError = false;

			#endregion

		#region Constructors

		public ReviewerInfragisticsCheckNode()
		{			
			// Both parameterless-style constructors enable single auto-drag selection and copy,
			// cut, delete and paste; the key and key/text constructors leave these at base
			// defaults and do not create the image list.
			m_lstImages = new ImageList();
            Override.SelectionType = SelectType.SingleAutoDrag;

            Override.AllowCopy = DefaultableBoolean.True;
            Override.AllowCut = DefaultableBoolean.True;
            Override.AllowDelete = DefaultableBoolean.True;
            Override.AllowPaste = DefaultableBoolean.True;
		}
		/**********************************************************/
		public ReviewerInfragisticsCheckNode(bool blnUseCheckTitle)
		{
			m_lstImages = new ImageList();
            Override.SelectionType = SelectType.SingleAutoDrag;
			
            Override.AllowCopy = DefaultableBoolean.True;
            Override.AllowCut = DefaultableBoolean.True;
            Override.AllowDelete = DefaultableBoolean.True;
            Override.AllowPaste = DefaultableBoolean.True;


			// Stored before any RevCheck assignment, because the RevCheck setter calls
			// RefreshNode, which reads this flag.
			m_blnUseCheckTitle = blnUseCheckTitle;
		}
		/**********************************************************/
		~ReviewerInfragisticsCheckNode()
		{						
		}
		/**********************************************************/
		public ReviewerInfragisticsCheckNode(string key):base(key)
		{
		}
		/**********************************************************/
		public ReviewerInfragisticsCheckNode(string key, string text):base(key,text)
		{
		}
		/**********************************************************/
		public ReviewerInfragisticsCheckNode (System.Runtime.Serialization.SerializationInfo info, 
						System.Runtime.Serialization.StreamingContext context ):base (info, context)
		{
			// This is necessary during session persistence
			string XMLSchema = (string) info.GetString("RevCheck");							
		}		
		#endregion
		/**********************************************************/
		#region Properties
        /**********************************************************/
        /**********************************************************/
        public bool ShowExpanderOnRefresh
        {
            get
            {
                return this.mbShowExpanders;
            }
            set
            {
                this.mbShowExpanders = value;
            }
        }

        /**********************************************************/
		/**********************************************************/
		protected override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, 
									System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData (info, context);			   
			// Add extra values here:
			string XMLSchema = "This is a test";			
			// This is necessary during session persistence
			info.AddValue ( "RevCheck", XMLSchema );
		}

		/**********************************************************/
		public IRevCheck RevCheck
		{
			get{return m_ipRevCheck;}
			// Assigning relabels at once; a null check makes RefreshNode throw inside its own try,
			// so the error is reported and the text stays unchanged.
			set{m_ipRevCheck = value; RefreshNode();}
		}
		/**********************************************************/
		public ReviewerInfragisticsCheckNode CheckTreeCheckNode
		{
			get{return m_ipCheckNode;}
			set{m_ipCheckNode = value;}
		}
		/**********************************************************/
		public bool ValidationFoundConfigError
		{
			get{return m_bValidationFoundConfigError;}
			set{m_bValidationFoundConfigError = value;}
		}
		#endregion
		#region Methods/Events
		/**********************************************************/
		protected override void OnDispose()
		{						
			// Makes a second dispose call a no-op.
			if(!m_bDisposed)
			{
				//dispose of of the child nodes	
				try
				{
					// The check is released only when it is a runtime COM wrapper; managed
					// implementations are just dropped.
					if(m_ipRevCheck != null && 
						m_ipRevCheck.GetType().IsCOMObject)					
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRevCheck);

					// Child nodes are disposed before references and images are cleared.
					for (int i = 0; i < this.Nodes.Count; i++)
						this.Nodes[i].Dispose();

					m_ipCheckNode = null;
					m_ipRevCheck = null;	
			
					// Removes the exclamation image along with any other left or right images.
					ResetLeftImages();
					ResetRightImages();
				
					m_xml = "";
				}
				catch (Exception rEx)
				{
					Common.PLTSLogger.LogException("In ReviewerInfragisticsCheckNode OnDispose", rEx);
				}
				// Runs in its own try so a failure in the cleanup above does not skip the base
				// disposal.
				try
				{
					base.OnDispose();
				}
				catch (Exception rEx)
				{
					Common.PLTSLogger.LogException("In ReviewerInfragisticsCheckNode - base.OnDispose", rEx);
				}	
			}

			// Set even if either block threw, so cleanup is attempted only once.
			m_bDisposed = true;
		}
		/**********************************************************/
		public void RefreshNode()
		{				
			if(this.m_bDisposed)
				return;

			try
			{                
                // Colours are reset before relabelling, so they apply even if reading the config
                // fails.
                this.Override.NodeAppearance.BackColor = System.Drawing.Color.LightGray;
                this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;

				string checkConfigName = "";

				// Example: with the flag set and CheckTitle "", the text becomes CheckName; with
				// the flag clear, CheckName is used whatever the title holds.
				if (m_blnUseCheckTitle)
				{
                    if(!string.IsNullOrEmpty(m_ipRevCheck.Config.CheckTitle))
                        checkConfigName = m_ipRevCheck.Config.CheckTitle;
                    else
                        checkConfigName = m_ipRevCheck.Config.CheckName;
				}
				else
					checkConfigName = m_ipRevCheck.Config.CheckName;


				this.Text = checkConfigName;								
			}
			
			catch (System.Exception ex )
			{
				ESRI.Production.Engine.ExceptionHandler.WriteMessage("ReviewerCheckNode", ex.Message );											
			}
		}		
		#endregion

		public static System.Drawing.Bitmap ExclamationPointBitmap
		{
			get
			{
				return m_ExclamationPointBitmap;
			}

			set
			{
				// Stores a new Bitmap built from the value, so every node shares this copy rather
				// than the caller's image.
				m_ExclamationPointBitmap = new System.Drawing.Bitmap(value);
			}
		}

        internal void SetValidationConfigFlag(bool bEnableState)
        {
            // Always marks an error whatever bEnableState is; the argument only decides whether
            // the node stays enabled.
            ValidationFoundConfigError = true;
            this.Enabled = bEnableState;
            // validation fails, uncheck the node
            this.CheckedState = CheckState.Unchecked;
            
            // Shows the warning image only if no other left image is present and the shared bitmap
            // has been set.
            AddExclamationBitmap();

        }

        internal void ClearValidationConfigFlag(bool bEnableState)
        {
            ValidationFoundConfigError = false;
            this.Enabled = bEnableState;
            
            // Clears all left images, not just the exclamation mark.
            RemoveExclamationBitmap();

        }
        public void RemoveExclamationBitmap()
        {
            this.ResetLeftImages();
        }
        public void AddExclamationBitmap()
        {
            // Adding only when the list is empty keeps repeated calls from stacking several
            // exclamation images.
            if (LeftImages.Count == 0 && (ExclamationPointBitmap != null))
                LeftImages.Add(ExclamationPointBitmap);
        }

        internal void EnableNode(bool bEnableValue, CheckNodeCheckedState check)
        {
            this.Enabled = bEnableValue;
            // An enabled node loses its warning image; a disabled one gets it, independently of
            // ValidationFoundConfigError.
            if (bEnableValue == true)
                RemoveExclamationBitmap();
            else
                AddExclamationBitmap();

            // LeaveAlone and any unlisted value keep the node's current checked state.
            switch (check)
            {
                case ESRI.Production.Reviewer.Desktop.CheckNodeCheckedState.Check:
                    this.CheckedState = CheckState.Checked;
                    break;
                case ESRI.Production.Reviewer.Desktop.CheckNodeCheckedState.Uncheck:
                    this.CheckedState = CheckState.Unchecked;
                    break;
                case ESRI.Production.Reviewer.Desktop.CheckNodeCheckedState.LeaveAlone: break;
                default:
                    break;
            }
        }


    }
}
