namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    using System;
    using System.Windows.Controls;
    using ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels;

    /// <summary>
    /// Interaction logic for ItemSettingsPane.xaml
    /// </summary>
    public partial class ItemSettingsPane : UserControl
    {
        private readonly IntPtr _hwnd;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemSettingsPane" /> class.
        /// </summary>
        /// <param name="hwnd">The handle of the hosting window.</param>
        /// <param name="settings">The settings of the add-in item.</param>
        /// <exception cref="System.ArgumentException">Wrong type</exception>
        public ItemSettingsPane(IntPtr hwnd, BindableObject settings)
        {
            this.Resources.MergedDictionaries.Add(SharedXamlResources.Instance);

            if (!(settings is ItemSettings))
            {
                throw new ArgumentException("Wrong type", "settings");
            }
            _hwnd = hwnd;
            this.DataContext = settings;
            this.InitializeComponent();
        }
    }
}
