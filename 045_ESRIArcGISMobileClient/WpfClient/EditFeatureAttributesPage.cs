using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Page to enter a feature's attributes: a first tab with the geometry control that fits the
    /// feature and a second with the attributes (the attribute control turns to the first tab
    /// when the geometry is chosen). Ok and Cancel are raised as ClickOk and ClickCancel; the caller ends the edit.
    /// </summary>
    public class EditFeatureAttributesPage : MobileApplicationPage
    {
        private readonly TabItem _geometryTab = new TabItem() { Header = Properties.Resources.Location };
        private readonly TabItem _attributesTab = new TabItem() { Header = Properties.Resources.Attributes };
        private readonly AttributeEditControl _attributeEditControl = new AttributeEditControl();
        private EditFeatureAttributesViewModel _viewModel;

        public EditFeatureAttributesPage()
        {
            _attributesTab.Content = _attributeEditControl;
            TabControl tabControl = new TabControl();
            tabControl.Items.Add(_geometryTab);
            tabControl.Items.Add(_attributesTab);
            Content = tabControl;

            BackCommands.Add(new UICommand(Properties.Resources.Cancel, param => OnClickCancel()));
            ForwardCommands.Add(new UICommand(Properties.Resources.OK, param => OnClickOk()));
        }

        public EditFeatureAttributesPage(EditFeatureAttributesViewModel viewModel)
            : this()
        {
            EditFeatureAttributesViewModel = viewModel;
        }

        public event EventHandler ClickOk;

        public event EventHandler ClickCancel;

        /// <summary>
        /// Raised when the attribute list of the feature is being built.
        /// </summary>
        public event EventHandler CreatingFeatureAttributes;

        public EditFeatureAttributesViewModel EditFeatureAttributesViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != null)
                    _viewModel.AttributeEditViewModel.CreatingFeatureAttributes -= AttributeEditViewModel_CreatingFeatureAttributes;
                _viewModel = value;
                ShowViewModel();
            }
        }

        /// <summary>
        /// Gets or sets the feature edited; setting it builds a new view model, null clears the page.
        /// </summary>
        public Feature Feature
        {
            get { return _viewModel == null ? null : _viewModel.Feature; }
            set { EditFeatureAttributesViewModel = value == null ? null : new EditFeatureAttributesViewModel(value); }
        }

        public AttributeEditViewModel AttributeEditViewModel
        {
            get { return _viewModel == null ? null : _viewModel.AttributeEditViewModel; }
        }

        public ObservableCollection<FeatureAttribute> Attributes
        {
            get { return _viewModel == null ? null : _viewModel.AttributeEditViewModel.Attributes; }
        }

        public GeometryEditViewModel GeometryEditViewModel
        {
            get { return _viewModel == null ? null : _viewModel.GeometryEditViewModel; }
        }

        /// <summary>
        /// The control collecting a new geometry; null when the feature's geometry is edited.
        /// </summary>
        public GeometryCollectionControl GeometryCollectionControl { get; private set; }

        /// <summary>
        /// The control editing the feature's geometry; null when a new geometry is collected.
        /// </summary>
        public GeometryEditControl GeometryEditControl { get; private set; }

        private void ShowViewModel()
        {
            _geometryTab.Content = null;
            GeometryCollectionControl = null;
            GeometryEditControl = null;

            if (_viewModel == null)
            {
                _attributeEditControl.AttributeEditViewModel = null;
                return;
            }

            _viewModel.AttributeEditViewModel.CreatingFeatureAttributes += AttributeEditViewModel_CreatingFeatureAttributes;
            if (_viewModel.GeometryCollectionViewModel != null)
            {
                GeometryCollectionControl = new GeometryCollectionControl();
                GeometryCollectionControl.GeometryCollectionViewModel = _viewModel.GeometryCollectionViewModel;
                _geometryTab.Content = GeometryCollectionControl;
            }
            else if (_viewModel.GeometryEditViewModel != null)
            {
                GeometryEditControl = new GeometryEditControl();
                GeometryEditControl.GeometryEditViewModel = _viewModel.GeometryEditViewModel;
                _geometryTab.Content = GeometryEditControl;
            }
            _attributeEditControl.AttributeEditViewModel = _viewModel.AttributeEditViewModel;
        }

        private void AttributeEditViewModel_CreatingFeatureAttributes(object sender, EventArgs e)
        {
            EventHandler handler = CreatingFeatureAttributes;
            if (handler != null)
                handler(this, e);
        }

        private void OnClickOk()
        {
            EventHandler handler = ClickOk;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void OnClickCancel()
        {
            EventHandler handler = ClickCancel;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
