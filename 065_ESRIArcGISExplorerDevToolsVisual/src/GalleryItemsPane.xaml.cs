namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    using System;
    using System.Windows.Controls;
    using ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels;

    /// <summary>
    /// Interaction logic for GalleryItemsPane.xaml
    /// </summary>
    public partial class GalleryItemsPane : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GalleryItemsPane" /> class.
        /// </summary>
        /// <param name="settings">The settings of the Gallery item.</param>
        /// <exception cref="System.ArgumentException">Wrong type</exception>
        public GalleryItemsPane(BindableObject settings)
        {
            this.Resources.MergedDictionaries.Add(SharedXamlResources.Instance);

            if (!(settings is ItemSettings))
            {
                throw new ArgumentException("Wrong type", "settings");
            }
            this.DataContext = settings;
            this.InitializeComponent();
        }
    }
}
