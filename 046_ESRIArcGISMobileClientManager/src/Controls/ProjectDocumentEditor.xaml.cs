using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for ProjectDocumentEditor.xaml
    /// </summary>
    public partial class ProjectDocumentEditor : UserControl
    {
        #region Public API
        /// <summary>
        /// Dependency property for the selected project
        /// </summary>
        public static readonly DependencyProperty SelectedProjectProperty = DependencyProperty.Register("SelectedProject", typeof(ProjectDocument), typeof(ProjectDocumentEditor), new FrameworkPropertyMetadata(new PropertyChangedCallback(SelectedProjectChanged)));

        /// <summary>
        /// These command properties default to null, so a binding or the host must supply a command
        /// before any control that uses them can act.
        /// </summary>
        public static readonly DependencyProperty AddLayersProperty = DependencyProperty.Register("AddLayers", typeof(RelayCommand), typeof(ProjectDocumentEditor), new UIPropertyMetadata(null));
        public static readonly DependencyProperty AddTileServiceProperty = DependencyProperty.Register("AddTileService", typeof(RelayCommand), typeof(ProjectDocumentEditor), new UIPropertyMetadata(null));
        public static readonly DependencyProperty ProjectPropertiesProperty = DependencyProperty.Register("ProjectProperties", typeof(RelayCommand), typeof(ProjectDocumentEditor), new UIPropertyMetadata(null));
        public static readonly DependencyProperty RepairErrorProperty = DependencyProperty.Register("RepairError", typeof(RelayCommand), typeof(ProjectDocumentEditor), new UIPropertyMetadata(null));


        /// <summary>
        /// Constructor
        /// Initializes the users control
        /// </summary>
        public ProjectDocumentEditor()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Gets or sets the current selected project
        /// </summary>
        public ProjectDocument SelectedProject
        {
            get
            {
                return this.GetValue(SelectedProjectProperty) as ProjectDocument;
            }
            set
            {
                this.SetValue(SelectedProjectProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the add layers command
        /// </summary>
        public ESRI.ArcGIS.Mobile.Client.RelayCommand AddLayers
        {
            get
            {
                return (RelayCommand)this.GetValue(AddLayersProperty);
            }
            set
            {
                this.SetValue(AddLayersProperty, value);
            }
        }


        /// <summary>
        /// Gets or sets the add tile service command
        /// </summary>
        public ESRI.ArcGIS.Mobile.Client.RelayCommand AddTileService
        {
            get
            {
                return (RelayCommand)this.GetValue(AddTileServiceProperty);
            }
            set
            {
                this.SetValue(AddTileServiceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the project properties command
        /// </summary>
        public ESRI.ArcGIS.Mobile.Client.RelayCommand ProjectProperties
        {
            get
            {
                return (RelayCommand)this.GetValue(ProjectPropertiesProperty);
            }
            set
            {
                this.SetValue(ProjectPropertiesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the repair error command
        /// </summary>
        public ESRI.ArcGIS.Mobile.Client.RelayCommand RepairError
        {
            get
            {
                return (RelayCommand)this.GetValue(RepairErrorProperty);
            }
            set
            {
                this.SetValue(RepairErrorProperty, value);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Changes the selected project when the project has changed
        /// </summary>
        /// <param name="property"></param>
        /// <param name="args"></param>
        private static void SelectedProjectChanged(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            // The callback is registered only on this type, so the cast yields the editor; the map
            // control is shared application-wide, so every editor writes to the same map.
            ProjectDocumentEditor editControl = property as ProjectDocumentEditor;
            // Clearing the selection also clears the map's project, so the map never keeps showing
            // a project the editor no longer holds.
            if (args.NewValue == null)  //If nothing is selected
            {
                ESRI.ArcGIS.Mobile.ClientManager.Extensions.ApplicationExtensions.Instance.MapControl.ProjectDocumentModel = null;
                return;
            }

            //Set control project
            ESRI.ArcGIS.Mobile.ClientManager.Extensions.ApplicationExtensions.Instance.MapControl.ProjectDocumentModel = editControl.SelectedProject;
        }

        #endregion

        /// <summary>
        /// Determines if the ValidationDetail control is docked and will set the sizing
        /// accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void validationWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Both showing and hiding the panel change how the content row is split, so the sizing
            // is recomputed on every visibility change.
            SetValidationWindowSize();
        }

        /// <summary>
        /// Sets the height of the contentRow row depending on whether the validation
        /// detail window is shown. Also sets the height of the tabcontrol. Setting its height
        /// explicity will tell it to add scrollbars. It's best to leave it not explicitly set
        /// when it's not full screen.
        /// </summary>
        private void SetValidationWindowSize()
        {
            // Visible panel: the content row takes the remaining star space and the tab control's
            // height is left unset (NaN) so it sizes to that row without forced scrollbars.
            if (validationWindow.IsVisible)
            {
                this.contentRow.Height = new GridLength(1, GridUnitType.Star);
                this.tabcontrol.Height = double.NaN;
            }
            else
            {
                // Hidden panel: the row and the tab control are pinned to the control's full
                // ActualHeight, which is why this must rerun on every size change; before the
                // first layout ActualHeight is 0.
                this.contentRow.Height = new GridLength(this.ActualHeight);
                this.tabcontrol.Height = this.ActualHeight;
            }
        }

        /// <summary>
        /// Reruns validation of the selected project
        /// </summary>
        public void ValidateProject()
        {
            // Throws a NullReferenceException when no project is selected; callers need a selected
            // project first.
            this.SelectedProject.ValidateProject();
        }

        /// <summary>
        /// Adjust the size of the validation window when the size changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A fixed row height set while the panel is hidden would go stale after a resize, so
            // it is reapplied with the new ActualHeight.
            this.SetValidationWindowSize();
        }
    }
}
