/*
 * Adds an entry to the settings page that opens the extension manager page. Initialize builds one
 * list item and its action item, then subscribes to the settings page's CreatingActionItems event,
 * so the same action item is appended each time that event is raised. Uninitialize removes the
 * handler only if Initialize ran, and then clears the flag. Choosing the entry moves to a new
 * ExtensionManagerPage, with a wait cursor shown while the page loads.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.ExtensionManager
{
	/// <summary>
	/// Adds a "Manage Extensions" item to the settings page.
	/// </summary>
	[CaptionAttribute(typeof(Properties.Resources), "Extension Manager Extension")]
	public class ExtensionManagerExtension : ProjectExtension
	{
		#region Constructors and Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ExtensionManagerExtension()
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// Set by Initialize and cleared by Uninitialize, so the handler is removed only after it
		/// has been added, and a second Uninitialize does nothing.
		/// </summary>
		private bool m_initialized;

		#region ProjectExtension overrides

		internal protected override void Initialize()
		{
			lvi = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem("Manage Extension");
			lvi.SecondaryStrings.Add("Manage Extensions");
			lvi.Image = Utility.GetResourceIcon("Status", ESRI.ArcGIS.Mobile.Client.IconSize.Large);
			actionItem = new ListViewActionItem("ManageExtensions", lvi, ManageExtensions);

			MobileApplication.Current.Project.SettingsPage.CreatingActionItems +=
				new ActionItemEventHandler<ListViewActionItem>(SettingsPageCreatingActionItems);

			this.m_initialized = true;
		}

		internal protected override void OnOwnerInitialized()
		{			
		}


		internal protected override void Uninitialize()
		{
			if (this.m_initialized)
			{
				// A newly created delegate removes the one added in Initialize because delegates
				// compare equal when their target and method are the same.
				MobileApplication.Current.Project.SettingsPage.CreatingActionItems -=
					new ActionItemEventHandler<ListViewActionItem>(SettingsPageCreatingActionItems);

				this.m_initialized = false;
			}
		}
		#endregion

		#endregion

		#region EventHandlers
		private ExtendedListViewItem lvi;
		private ListViewActionItem actionItem;

		private void SettingsPageCreatingActionItems(object sender, ActionItemEventArgs<ListViewActionItem> e)
		{
			// The single actionItem built in Initialize is handed out on every raise, not a new
			// instance each time.
			e.ActionItems.Add(actionItem);
		}


		private void ManageExtensions()
		{
			// The wait cursor covers building the page and the transition, and is reset once
			// Transition returns.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			MobileApplication.Current.Transition(new ExtensionManagerPage(), true);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		#endregion
	}
}
