/*
 * A design-time dialog for choosing which versions an EditorTask edits. The constructor copies the
 * task's VersionIDs into a working list. When the form is shown, it finds the task's map, map
 * resource manager and resource, asks for the versions of the editable layers, and splits them
 * between an available list and an added list. Add and Remove move names between the lists, OK
 * rebuilds the working list from the added list, and ApplyEdits writes that list back to the task.
 * Load and Shown close the dialog with Cancel when there are no editable layers, the context is
 * pooled, the resource is not a MapResourceLocal, no versions are found, or an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.ArcGISServer; //StringList
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
    /// <summary>
    /// The EditorTask form used to select Versions that will be edited.
    /// </summary>
    public class VersionIDsEditorForm : System.Windows.Forms.Form
	{
		#region private variables
        private System.Windows.Forms.ListBox lbVersions;
		private System.Windows.Forms.Button btnAddVersion;
		private System.Windows.Forms.Button btnRemoveVersion;
		private System.Windows.Forms.ListBox lbAddedVersions;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label labelTitleDescription;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelEditableVersions;
		private System.Windows.Forms.Label labelVersionNotAvailableForEditing;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.GroupBox groupBox1;
		private PictureBox pictureBox1;

		private System.ComponentModel.IContainer components = null;
		#region private EditorTask Properties
		private EditorTask editor;
		#endregion
		/// <summary>
		/// Working list of chosen version IDs. The constructor seeds it, OK replaces its contents,
		/// and the VersionIDs property and ApplyEdits read it.
		/// </summary>
		private StringList _versionIDs;
		#endregion
		#region public overrides
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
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
		#endregion
		#region private Code
		/// <summary>
		/// Code initializes the form.
		/// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionIDsEditorForm));
			this.lbVersions = new System.Windows.Forms.ListBox();
			this.btnAddVersion = new System.Windows.Forms.Button();
			this.btnRemoveVersion = new System.Windows.Forms.Button();
			this.lbAddedVersions = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.labelTitleDescription = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelEditableVersions = new System.Windows.Forms.Label();
			this.labelVersionNotAvailableForEditing = new System.Windows.Forms.Label();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbVersions
			// 
			resources.ApplyResources(this.lbVersions, "lbVersions");
			this.lbVersions.FormattingEnabled = true;
			this.lbVersions.Name = "lbVersions";
			this.lbVersions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lbVersions.Sorted = true;
			this.lbVersions.SelectedValueChanged += new System.EventHandler(this.lbVersions_SelectedValueChanged);
			// 
			// btnAddVersion
			// 
			resources.ApplyResources(this.btnAddVersion, "btnAddVersion");
			this.btnAddVersion.Name = "btnAddVersion";
			this.btnAddVersion.UseVisualStyleBackColor = true;
			this.btnAddVersion.Click += new System.EventHandler(this.btnAddVersion_Click);
			// 
			// btnRemoveVersion
			// 
			resources.ApplyResources(this.btnRemoveVersion, "btnRemoveVersion");
			this.btnRemoveVersion.Name = "btnRemoveVersion";
			this.btnRemoveVersion.UseVisualStyleBackColor = true;
			this.btnRemoveVersion.Click += new System.EventHandler(this.btnRemoveVersion_Click);
			// 
			// lbAddedVersions
			// 
			resources.ApplyResources(this.lbAddedVersions, "lbAddedVersions");
			this.lbAddedVersions.FormattingEnabled = true;
			this.lbAddedVersions.Name = "lbAddedVersions";
			this.lbAddedVersions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lbAddedVersions.Sorted = true;
			this.lbAddedVersions.SelectedValueChanged += new System.EventHandler(this.lbAddedVersions_SelectedValueChanged);
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// labelTitleDescription
			// 
			this.labelTitleDescription.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
			this.labelTitleDescription.Name = "labelTitleDescription";
			// 
			// labelTitle
			// 
			resources.ApplyResources(this.labelTitle, "labelTitle");
			this.labelTitle.BackColor = System.Drawing.Color.White;
			this.labelTitle.Name = "labelTitle";
			// 
			// labelEditableVersions
			// 
			resources.ApplyResources(this.labelEditableVersions, "labelEditableVersions");
			this.labelEditableVersions.Name = "labelEditableVersions";
			// 
			// labelVersionNotAvailableForEditing
			// 
			resources.ApplyResources(this.labelVersionNotAvailableForEditing, "labelVersionNotAvailableForEditing");
			this.labelVersionNotAvailableForEditing.Name = "labelVersionNotAvailableForEditing";
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// VersionIDsEditorForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelVersionNotAvailableForEditing);
			this.Controls.Add(this.labelEditableVersions);
			this.Controls.Add(this.labelTitleDescription);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbAddedVersions);
			this.Controls.Add(this.btnRemoveVersion);
			this.Controls.Add(this.btnAddVersion);
			this.Controls.Add(this.lbVersions);
			this.Controls.Add(this.pictureBox1);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionIDsEditorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.VersionIDsEditorForm_Load);
			this.Shown += new System.EventHandler(this.VersionIDsEditorForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public VersionIDsEditorForm(EditorTask editor)
		{
			InitializeComponent();
			// A new list is built so that clearing and refilling it in OK leaves the task's own
			// VersionIDs list untouched until ApplyEdits runs.
			_versionIDs = new StringList();
			_versionIDs.AddRange(editor.VersionIDs);
			this.editor = editor;
        }

        public StringList VersionIDs
        {
            get
            {
                return _versionIDs;
            }
        }

		private void btnOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;

            // Clearing before refilling makes the result mirror the added list exactly. For
            // example, a working list of {A,B} with {B,C} in the added list becomes {B,C}.
            _versionIDs.Clear();
            
            //Add selected versions
            for (int i = 0; i < lbAddedVersions.Items.Count; i++)
            {
                _versionIDs.Add(lbAddedVersions.Items[i].ToString());
            }
		}

      private void VersionIDsEditorForm_Load(object sender, System.EventArgs e)
      {
         // Load runs before Shown, so with no editable layers the form is hidden and closed before
         // any version lookup starts.
         if (editor.EditableLayers.Count == 0)
         {
            MessageBox.Show(EditorUtilities.GetStringResource("VersionIDsEditorFormYouMustFirstSelectWhichLayersWillBeEditable"), Text);
            this.DialogResult = DialogResult.Cancel;
            this.Visible = false;
            Close();
         }
      }

		private void btnAddVersion_Click(object sender, System.EventArgs e)
        {
            //Copy selected names to an array
            string[] versions = new string[lbVersions.SelectedItems.Count];
            // The selection is copied first because removing items from lbVersions changes
            // SelectedItems while the loop runs.
            lbVersions.SelectedItems.CopyTo(versions, 0);

            //Remove selected names from the Available list and add them to the Added list
            foreach (String version in versions)
            {
                lbVersions.Items.Remove(version);
                lbAddedVersions.Items.Add(version);
            }

            // Selecting the first remaining item raises SelectedValueChanged, which keeps the Add
            // button enabled for the next pick.
            if (lbVersions.Items.Count >= 1)
                lbVersions.SelectedIndex = 0;
		}

		private void btnRemoveVersion_Click(object sender, System.EventArgs e)
        {
            //Copy selected names to array
            string[] versions = new string[lbAddedVersions.SelectedItems.Count];
            lbAddedVersions.SelectedItems.CopyTo(versions, 0);

            //Remove selected names from Added list and add them to the Available list
            foreach (String version in versions)
            {
                lbAddedVersions.Items.Remove(version);
                lbVersions.Items.Add(version);
            }

            if (lbAddedVersions.Items.Count >= 1)
                lbAddedVersions.SelectedIndex = 0;
		}

		private void lbVersions_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Add is enabled only while at least one available item is selected.
			btnAddVersion.Enabled = !(lbVersions.SelectedItem == null);
		}

		private void lbAddedVersions_SelectedValueChanged(object sender, System.EventArgs e)
		{
			btnRemoveVersion.Enabled = !(lbAddedVersions.SelectedItem == null);
		}

		private void VersionIDsEditorForm_Shown(object sender, System.EventArgs e)
		{
			// The form is disabled during the lookup so the lists cannot be changed and OK cannot
			// be pressed while they are being filled. The finally block turns it back on.
			this.Enabled = false;

			MapResourceManager mapResourceManager = null;
			MapResourceLocal mapResource = null;
			try
			{
				// A placeholder shows while versions are fetched. The Clear below drops it on the
				// normal path, and finally removes it again after an early return or an exception.
				lbVersions.Items.Add(EditorUtilities.GetStringResource("VersionIDsEditorFormFindingVersions"));
				StringList availableVersions = new StringList();
				Map map = (ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(editor.Map, editor.Page) as Map);
				if (map != null)
				{
					mapResourceManager = (ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(map.MapResourceManager, map.Page) as MapResourceManager);
					if (mapResourceManager != null)
					{
						// Resources are created and initialized only when the manager has not been
						// initialized yet.
						if (!mapResourceManager.Initialized)
						{
							mapResourceManager.CreateResources();
							mapResourceManager.Initialize();
						}

						GISResourceItem item = mapResourceManager.ResourceItems.Find(editor.Resource);
						if (item != null)
						{
							item.InitializeResource();
							mapResource = item.Resource as MapResourceLocal;
							if (mapResource != null)
							{

                                // A pooled server context cancels the dialog. Returning from
                                // inside try still runs finally, which disposes the manager and
                                // re-enables the form.
                                if (mapResource.ServerContextInfo.IsServerContextPooled)
                                {
                                    System.Windows.Forms.MessageBox.Show(EditorUtilities.GetStringResource("EditorTaskPooledNonVerOnlyMsg"), this.Text);
                                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                    Close();
                                    return;
                                }

								// Fills availableVersions with the versions found for the task's
								// editable layers.
								EditorUtilities.GetVersions(mapResource, availableVersions, editor.EditableLayers);
							}
							else
							{
								MessageBox.Show(EditorUtilities.GetStringResource("EditorTaskNoServiceMsg"), Text);
								DialogResult = DialogResult.Cancel;
								Close();
								return;
							}
						}
					}
				}

				lbVersions.Items.Clear();
				// If the map, manager or resource item is not found, availableVersions stays empty
				// and the dialog ends in the not-versioned branch.
				if (availableVersions.Count > 0)
				{
					//List available versions and added versions
					IEnumerator<string> versions = availableVersions.GetEnumerator();
					while (versions.MoveNext())
					{
						string s = versions.Current;
						// Saved IDs that the server still reports go to the added list, and all
						// others go to the available list. IDs the server no longer returns appear
						// in neither list, so OK drops them. For example, a saved {A,X} with a
						// server list of {A,B} gives added {A}, available {B}, and {A} after OK.
						if (_versionIDs.Contains(s))
						{
							lbAddedVersions.Items.Add(s);
						}
						else
						{
							lbVersions.Items.Add(s);
						}
					}
				}
				else
				{
					MessageBox.Show(EditorUtilities.GetStringResource("VersionIDsEditorFormLayersBeingEditedAreNotNersioned"), Text);
					DialogResult = DialogResult.Cancel;
					Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Text);
				DialogResult = DialogResult.Cancel;
				Close();
			}
			finally
			{
				// unload map
				if (mapResourceManager != null)
				{
					// The manager is disposed on every path, including early returns and
					// exceptions.
					mapResourceManager.Dispose();
				}

				lbVersions.Items.Remove(EditorUtilities.GetStringResource("VersionIDsEditorFormFindingVersions"));

				this.Enabled = true;
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			VSUtility.DisplayMSHelp2(null,"ms-help://ESRI.EDNv10.0/NET_Server/e4c17195-b775-48f5-aa9d-042377639abc.htm");
		}
		#endregion

		#region public Methods
		/// <summary>
		/// Pushes VersionIDs onto the task through its property descriptors, using
		/// SetDesignTimeProperty so the designer sees the change. It returns false if any exception
		/// is thrown and true otherwise, and it does not check DialogResult, so the caller decides
		/// when to apply.
		/// </summary>
		public bool ApplyEdits()
		{
			try
			{
				// Reflect to get the properties for the selected object.
				System.ComponentModel.PropertyDescriptorCollection propertyDescriptors = System.ComponentModel.TypeDescriptor.GetProperties(editor);
				// Set the Property using SetDesignTimeProperty which can identify
				// the 'real' item being edited if this is a complex or composite
				// control with sub controls.
				ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.SetDesignTimeProperty(editor, propertyDescriptors, "VersionIDs", VersionIDs);
			}
			catch
			{
				return false;
			}
			return true;
		}
		#endregion
	}
}
