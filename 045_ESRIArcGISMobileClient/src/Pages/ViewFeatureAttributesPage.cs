using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Windows;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	/// <summary>
	/// Represents a page for viewing feature attributes.
	/// </summary>
	public partial class ViewFeatureAttributesPage : MobileApplicationPage
	{
		#region Dependency Properties

		/// <summary>
		/// Identifies the FeatureProperty dependency property.
		/// </summary>
		public static readonly DependencyProperty FeatureProperty =
			DependencyProperty.Register("Feature", typeof(Feature), typeof(ViewFeatureAttributesPage), new UIPropertyMetadata(null));

		#endregion

		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of ViewFeatureAttributesPage class.
		/// </summary>
		public ViewFeatureAttributesPage()
		{
			InitializeComponent();

			Title = Properties.Resources.Attributes;
			ImageSource = MobileApplication.LoadLocalImageResource("CollectAttributes72.png");

			BackCommands.Add(BackCommand);
			ForwardCommands.Add(EditCommand);
		}

		#endregion Public Constructors

		#region Private Variables

		private PageNavigationCommand _editCommand;
		private EditFeatureAttributesPage _editFeatureAttributesPage;

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the Feature associated with the page.
		/// </summary>
		public Feature Feature
		{
			get { return (Feature)GetValue(FeatureProperty); }
			set { SetValue(FeatureProperty, value); }
		}

		/// <summary>
		/// Gets the command for editing attributes.
		/// </summary>
		public IUICommand EditCommand
		{
			get
			{
				if (_editCommand == null)
					_editCommand =
						new PageNavigationCommand(PageNavigationCommandType.Forward,
						Properties.Resources.Edit, param => EditCommandExecute(), param => EditCommandCanExecute());
				return _editCommand;
			}
		}

		#endregion

		#region Private Properties

		// gets the common edit attributes page
		public EditFeatureAttributesPage EditFeatureAttributesPage
		{
			get
			{
				if (_editFeatureAttributesPage == null)
				{
					// The edit page and its view model are bound to the Feature at first access;
					// EndEditAttributes clears the cache so the next edit builds a page for the
					// current Feature.
					_editFeatureAttributesPage = new EditFeatureAttributesPage(new EditFeatureAttributesViewModel(Feature));
					_editFeatureAttributesPage.ClickCancel += new EventHandler(_editFeatureAttributesPage_ClickCancel);
					_editFeatureAttributesPage.ClickOk += new EventHandler(_editFeatureAttributesPage_ClickOk);
				}

				return _editFeatureAttributesPage;
			}
			private set { _editFeatureAttributesPage = value; }
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Occurs when the back command is executed.
		/// </summary>
		protected override void OnBackCommandExecute()
		{
			MobileApplication.Current.Transition(PreviousPage);
		}

		#endregion

		#region Private Methods

		// we do not want to display edit attributes button if there is no editable field
		private bool EditCommandCanExecute()
		{
			// Returns false without a Feature or when it cannot be edited, which hides the edit
			// button.
			if (!CanExecuteCommand())
				return false;
			if (Feature == null)
				return false;

			return Feature.CanEdit;
		}

		// load the edit attributes page
		private void EditCommandExecute()
		{
			// Guarded again because Execute can be invoked without CanExecute being checked.
			if (Feature == null || !Feature.CanEdit)
				return;
			// StartEditing comes before BeginEdit; the cancel and OK handlers undo them in
			// reverse, with CancelEdit or EndEdit before StopEditing.
			Feature.StartEditing();
			Feature.BeginEdit();
			EditFeatureAttributesPage.Title = Title;
			MobileApplication.Current.Transition(EditFeatureAttributesPage);
		}
		// when in the edit attribute page, the user clicks Cancel button
		private void _editFeatureAttributesPage_ClickCancel(object sender, EventArgs e)
		{
			// Discard pending changes before leaving edit mode, in the reverse order of
			// EditCommandExecute.
			Feature.CancelEdit();
			Feature.StopEditing();
			if (_editFeatureAttributesPage.GeometryEditControl != null)
			{
				// Sketch graphics from geometry editing are removed so they do not stay on the map
				// after leaving the page.
				_editFeatureAttributesPage.GeometryEditViewModel.RemoveSketchGraphicLayer();
				if (_editFeatureAttributesPage.GeometryEditControl._sketchHelper != null)
				{
					_editFeatureAttributesPage.GeometryEditControl._sketchHelper.RemoveFromMap();
					_editFeatureAttributesPage.GeometryEditControl._sketchHelper = null;
				}
			}
			EndEditAttributes();
		}
		// when in the edit attribute page, the user clicks OK button
		private void _editFeatureAttributesPage_ClickOk(object sender, EventArgs e)
		{
			// Invalid values keep the user on the edit page with edits still pending.
			if (Feature.HasErrors)
			{
				// check to make sure the data is valid
				ESRI.ArcGIS.Mobile.Client.Windows.MessageBox.ShowDialog(Properties.Resources.InvalidFeatureAttributes, Properties.Resources.Error,
					MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			// If EndEdit fails the edit stays open, so the user can retry or cancel.
			if (!Feature.EndEdit())
			{
				ESRI.ArcGIS.Mobile.Client.Windows.MessageBox.ShowDialog(Properties.Resources.FeatureEndEditError, Properties.Resources.Error,
					MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			// Saving the edits of the feature.  The error might occur after the edits have been saved.
			// Typically, the error has to do with the write permission of the database on the device.
			// Save the error message, then continue the process.
			if (!Feature.SaveEdits())
			{
				// A save failure is only reported; the flow goes on, because the edits may already
				// be committed.
				ESRI.ArcGIS.Mobile.Client.Windows.MessageBox.ShowDialog(string.Format(Properties.Resources.FeatureSaveEditErrorFormat, Feature.FeatureSource.Name), Properties.Resources.Error,
					MessageBoxButton.OK, MessageBoxImage.Warning);
			}

			Feature.StopEditing();

			// Replace the Feature with the same thing to refresh the window.
			Feature visibleF = Feature;
			// Setting null then the same Feature forces a property change, since assigning an
			// equal value raises none and bindings would not refresh.
			Feature = null;
			Feature = visibleF;

			// Same sketch cleanup as on cancel, so both exits leave the map alike.
			if (_editFeatureAttributesPage.GeometryEditControl != null)
			{
				_editFeatureAttributesPage.GeometryEditViewModel.RemoveSketchGraphicLayer();
				if (_editFeatureAttributesPage.GeometryEditControl._sketchHelper != null)
				{
					_editFeatureAttributesPage.GeometryEditControl._sketchHelper.RemoveFromMap();
					_editFeatureAttributesPage.GeometryEditControl._sketchHelper = null;
				}
			}

			EndEditAttributes();

		}

		// ends editing attributes
		private void EndEditAttributes()
		{
			MobileApplication.Current.Transition(this);
			// Drops the cached edit page; the getter rebuilds it, with a new view model, on the
			// next edit.
			EditFeatureAttributesPage = null;
		}
		#endregion
	}
}
