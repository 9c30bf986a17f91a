using System.Runtime.InteropServices;
using System;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore.Properties;

namespace ExplorerCore
{
  /// <summary>
  /// A gallery allowing the user to select the position of the slide title.
  /// </summary>
  [Guid("09A99B96-B40F-4fa6-AD42-BC1DF092A8E3")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  class SlideTitlePositionGallery : Gallery
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SlideTitlePositionGallery"/> class.
    /// </summary>
    public SlideTitlePositionGallery()
    {
      // Each item's Tag holds its DisplayPosition; the title-changed handler and OnClick both cast
      // Tag back, so every item must carry one.
      Items.Add(new GalleryItem(ExplorerCore.Properties.Resources.Left,
        string.Empty, Resources.TitleLeft32) { Tag = DisplayPosition.MiddleLeft });
      Items.Add(new GalleryItem(ExplorerCore.Properties.Resources.Center,
        string.Empty, Resources.TitleCenter32) { Tag = DisplayPosition.MiddleCenter });
      Items.Add(new GalleryItem(ExplorerCore.Properties.Resources.Right,
        string.Empty, Resources.TitleRight32) { Tag = DisplayPosition.MiddleRight });

      // Keeps the selection in step when the title changes from anywhere, including this gallery's
      // own clicks.
      AppCore.Current.PresentationManager.SlideTitleChanged +=
        new EventHandler(PresentationManager_SlideTitleChanged);
    }

    private void PresentationManager_SlideTitleChanged(object sender, EventArgs e)
    {
      SlideTitle title = AppCore.Current.PresentationManager.SlideTitle;
      foreach (GalleryItem item in Items)
      {
        // Positions are distinct, so at most one item matches; if none does, the selection is left
        // as it was.
        if ((DisplayPosition)item.Tag == title.DisplayPosition)
        {
          Items.Selection = item;
        }
      }
    }

    /// <summary>
    /// Handles the click event.
    /// </summary>
    /// <param name="item">The item.</param>
    protected override void OnClick(GalleryItem item)
    {
      // Changes the shared title in place, then raises the event with this gallery as sender so
      // listeners refresh.
      AppCore.Current.PresentationManager.SlideTitle.DisplayPosition =
        (DisplayPosition)item.Tag;
      AppCore.Current.PresentationManager.RaiseTitleChanged(this);
    }
  }
}
