using System;
using System.Collections.ObjectModel;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
	/// <summary>
	/// Interaction logic for GetDataLayersPage.xaml
	/// </summary>
	public partial class DownloadLayersPage : MobileApplicationPage
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of <see cref="DownloadLayersPage"/>
		/// </summary>
		public DownloadLayersPage()
		{
			InitializeComponent();

			// Set the commands
			this.Title = Properties.Resources.DownloadData;
			this.Note = Properties.Resources.DownloadSelectLayersNote;
			this.ImageSource = MobileApplication.LoadLocalImageResource("DownloadData72.png");
			this.BackCommands.Add(BackCommand);
			this.OkCommand.Text = Properties.Resources.Next;
			this.ForwardCommands.Add(OkCommand);       
		}
		#endregion


		#region Public Fields
		/// <summary>
		/// Dependency property for <see cref="FeatureSources"/>
		/// </summary>
		public static readonly DependencyProperty LayersProperty = DependencyProperty.Register(
			"Layers", typeof (ObservableCollection<CheckableItem<FeatureSource>>), typeof (DownloadLayersPage),
			new UIPropertyMetadata(new ObservableCollection<CheckableItem<FeatureSource>>()));
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the collection of databound items representing the available data layers indentified by the mobile server.
		/// </summary>
		public ObservableCollection<CheckableItem<FeatureSource>> FeatureSources
		{
			// Until FeatureSources is set, this returns the metadata default, which is a single
			// collection instance shared by every DownloadLayersPage.
			get { return (ObservableCollection<CheckableItem<FeatureSource>>)GetValue(LayersProperty); }
			set { SetValue(LayersProperty, value); }
		}
		#endregion

		#region Public Events
		/// <summary>
		/// Occurs when the back button on the page is clicked
		/// </summary>
		public event EventHandler ClickBack;
		/// <summary>
		/// Occurs when the next button on the page is clicked
		/// </summary>
		public event EventHandler ClickNext;
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns collection of data layers selected in the page
		/// </summary>
		public System.Collections.ObjectModel.Collection<FeatureSource> GetSelectedFeatureSources()
		{
			var results = new System.Collections.ObjectModel.Collection<FeatureSource>();
			// Results keep the order of FeatureSources. When nothing is checked, the result is an
			// empty collection, not null.
			foreach (var item in FeatureSources)
			{
				if (item.IsChecked)
				{
					results.Add(item.Item);
				}
			}
			return results;
		}
		#endregion


		#region Protected Methods
		/// <summary>
		/// Overridden to raise the <see cref="ClickBack"/> event
		/// </summary>
		protected override void OnBackCommandExecute()
		{
			if (ClickBack != null)
			{
				ClickBack(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Overridden to raise the <see cref="ClickNext"/> event
		/// </summary>
		protected override void OnOkCommandExecute()
		{
			if (ClickNext != null)
			{
				ClickNext(this, EventArgs.Empty);
			}
		}
		#endregion

		/// <summary>
		/// Sets the data source's IsChecked Property to true
		/// </summary>
		private void SelectAllButton_Click(object sender, RoutedEventArgs e)
		{
			foreach (var item in this.FeatureSources)
			{
				item.IsChecked = true;
			}
		}

		/// <summary>
		/// Sets the data source's IsChecked Property to false
		/// </summary>
		private void SelectNoneButton_Click(object sender, RoutedEventArgs e)
		{
			foreach (var item in this.FeatureSources)
			{
				item.IsChecked = false;
			}
		}

		/// <summary>
		/// Event handler for LayerButton clicks.  Toggles the IsChecked property on the collection used to populate the list.
		/// </summary>
		private void LayerButton_Click(object sender, RoutedEventArgs e)
		{
			// The template's Button has the CheckableItem it renders as its DataContext. Any other
			// sender or DataContext throws InvalidCastException.
			var source = (CheckableItem<FeatureSource>)((Button)sender).DataContext;
			source.IsChecked = !source.IsChecked;
		}

		///<summary>
		/// Catch and swallow the event raised from clicking the checkbox to prevent clicking twice from undoing the click: down (checked), up(skipped).
		///</summary>
		private void LayerCheckBox_Click(object sender, RoutedEventArgs e)
		{
			// CheckBox.Click is the same routed Click event as the parent Button's. The CheckBox
			// has already toggled IsChecked through its binding, so if this click bubbled,
			// LayerButton_Click would toggle it back.
			e.Handled = true;
		}
	}
}
