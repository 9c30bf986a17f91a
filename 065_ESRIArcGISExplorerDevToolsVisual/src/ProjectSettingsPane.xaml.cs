namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels;

    /// <summary>
    /// Interaction logic for ProjectSettingsPane.xaml
    /// </summary>
    public partial class ProjectSettingsPane : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectSettingsPane" /> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <exception cref="System.ArgumentException">Wrong type</exception>
        public ProjectSettingsPane(BindableObject settings)
        {
            // The shared dictionary is merged before InitializeComponent so resource lookups in
            // the XAML can resolve against it.
            this.Resources.MergedDictionaries.Add(SharedXamlResources.Instance);

            // Only ProjectSettings is accepted, so bindings in the pane always see that type; any
            // other BindableObject, or null, throws here before any UI is built.
            if (!(settings is ProjectSettings))
            {
                throw new ArgumentException("Wrong type", "settings");
            }
            this.DataContext = settings;
            this.InitializeComponent();
        }

        #endregion Constructors
    }
}
