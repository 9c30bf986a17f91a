/*
 * Lists the content items of a folder listing and starts a download of the one the user picks. The
 * constructor checks its inputs and adds one row per item, keeping the item in the row's Tag.
 * Activating a row, or pressing the right soft key, picks a storage folder and moves to the
 * downloading page with the stored url and credentials. The left soft key leaves the page.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;


using ESRI.ArcGIS.Mobile.Client.Controls;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.MobileContentServices;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	class ChooseProjectDownloadPage : ListViewPage
	{
		private string m_url;
		private FolderCollection m_allItems;
		/// <summary>
		/// Never checked for null; it is passed unchanged to the downloading page.
		/// </summary>
		private object m_creds;

		public ChooseProjectDownloadPage(string url, FolderCollection allItems, object creds)
		{

			InitializeComponent();

			this.AutoUpdateLeftSoftKeyText = false;
			this.ListView.SelectedIndexChanged += new EventHandler(ListView_SelectedIndexChanged);
			this.ListView.ItemActivated += new EventHandler(ListViewItemActivated);

			if (allItems == null)
			{
				throw new ArgumentNullException();
			}
			// A listing with no folders at all is rejected here, but folders whose Items is null
			// are accepted and simply add no rows.
			if (allItems.ItemFolders.Count == 0)
			{
				throw new ArgumentException();
			}
			if (url == null)
			{
				throw new ArgumentNullException("url");
			}
			m_allItems = allItems;
			m_url = url;
			m_creds = creds;

			// setup the list view
			foreach (Folder folder in this.m_allItems.ItemFolders)
			{
				if (folder.Items != null)
				{
                    foreach (ContentItem contentItem in folder.Items)
					{
						ExtendedListViewItem item = new ExtendedListViewItem();
						item.Tag = contentItem;
						// Row text comes from the helper. Secondary lines are the folder title and
						// then the item title, each added only when non-empty. For example, folder
						// "Field" and item "Roads" give two lines in that order.
						item.Text = Utility.GetProjectDisplayName(contentItem);

						if (!string.IsNullOrEmpty(folder.CurrentFolder.Title))
						{
							item.SecondaryStrings.Add(folder.CurrentFolder.Title);
						}
						if (!string.IsNullOrEmpty(contentItem.Title))
						{
							item.SecondaryStrings.Add(contentItem.Title);
						}

						this.ListView.Items.Add(item);
					}
				}
			}

            SmallIcon = Utility.GetResourceIcon("ProjectFile", IconSize.Small);
		}

		/// <summary>
		/// Runs in addition to the base page's own activation handler, which raises the page's
		/// ItemActivated event.
		/// </summary>
		void ListViewItemActivated(object sender, EventArgs e)
		{
			// The finally block restores the cursor on every exit, including the early returns.
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				ExtendedListViewItem item = this.ListView.SelectedItem as ExtendedListViewItem;
				if (item == null)
				{
					return;
				}
				ContentItem contentItem = item.Tag as ContentItem;
				if (contentItem == null)
				{
					return;
				}

                StorageLocationInfo defaultStorageLocation = ChooseStorageLocationDialog.GetDefaultStorageLocation();
                // The dialog is shown only when there is no default location. Cancelling it
                // disposes the dialog and abandons the download.
                if (defaultStorageLocation == null)
                {
                    ChooseStorageLocationDialog storageLocationDialog = new ChooseStorageLocationDialog(ESRI.ArcGIS.Mobile.Client.Properties.Resources.WhereWouldYouLikeToDownloadTheProjectTo);
				
                    if (MobileApplication.Current.ShowDialog(storageLocationDialog) != DialogResult.OK)
					{
						storageLocationDialog.Dispose();
						return;
					}
                    defaultStorageLocation = storageLocationDialog.StorageLocation;
					storageLocationDialog.Dispose();
				}

				CurrentlyDownloadingProjectPage cdpPage = 
                    new CurrentlyDownloadingProjectPage(m_url, contentItem, defaultStorageLocation.FullName, m_creds);
				MobileApplication.Current.Transition(cdpPage, true);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.RightSoftKey.Enabled = (ListView.SelectedIndex >= 0);
		}

		/// <summary>
		/// If the project chooser already holds projects, the user goes there; otherwise the user
		/// goes back to the previous page. Both paths raise PageDismissed.
		/// </summary>
		protected override void LeftSoftKeyClick(object sender, EventArgs e)
		{
			if (MobileApplication.Current.ChooseProjectPage.Projects.Count > 0)
			{
				MobileApplication.Current.Transition(MobileApplication.Current.ChooseProjectPage as IPage);
				RaisePageDismissed(EventArgs.Empty);
				return;
			}
			else
			{
				MobileApplication.Current.Transition(this.BackPage);
				RaisePageDismissed(EventArgs.Empty);
			}
		}

		protected override void RightSoftKeyClick(object sender, EventArgs e)
		{
			// Unlike the base behaviour, this does not check the menu items or the enabled state.
			// The handler itself returns when nothing is selected.
			ListViewItemActivated(sender,e);
		}

        #region Windows Form Designer generated code

		/// <summary>

		/// Required designer variable.

		/// </summary>

		private System.ComponentModel.IContainer components = null;

		/// <summary>

		/// Clean up any resources being used.

		/// </summary>

		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (this.ListView != null)
				{
					// Detaches this class's handlers before disposing the list, then lets the base
					// class finish disposal.
					this.ListView.SelectedIndexChanged -= ListView_SelectedIndexChanged;
					this.ListView.ItemActivated -= ListViewItemActivated;
					this.ListView.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>

		/// Required method for Designer support - do not modify

		/// the contents of this method with the code editor.

		/// </summary>

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseProjectDownloadPage));
			this.SuspendLayout();
			// 

			// RightSoftKey

			// 

			resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
			// 

			// TitleBar

			// 

			resources.ApplyResources(this.TitleBar, "TitleBar");
			// 

			// ChooseProjectDownloadPage

			// 

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Name = "ChooseProjectDownloadPage";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}

		#endregion
	}
}
