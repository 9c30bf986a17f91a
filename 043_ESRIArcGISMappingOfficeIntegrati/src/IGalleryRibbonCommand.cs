using System.Drawing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// IGalleryRibbonCommand for the RibbonGallery:Gallery suppler by winforms addin framework.
    /// </summary>
    public interface IGalleryRibbonCommand : IRibbonCommand
    {
        /// <summary>
        /// Gets the number of items
        /// </summary>
        /// <returns>The number of items</returns>
        int GetGalleryItemCount();

        /// <summary>
        /// Gets the height for an item
        /// </summary>
        /// <returns>The height</returns>
        int GetGalleryItemHeight();

        /// <summary>
        /// Gets the width of an item
        /// </summary>
        /// <returns>The width</returns>
        int GetGalleryItemWidth();

        /// <summary>
        /// Gets the label for an item
        /// </summary>
        /// <param name="index">The index of the item</param>
        /// <returns>The label for an item</returns>
        string GetGalleryItemLabel(int index);

        /// <summary>
        /// Gets the id for an item
        /// </summary>
        /// <param name="index">The index of the item</param>
        /// <returns>The id for an item</returns>
        string GetGalleryItemId(int index);

        /// <summary>
        /// Gets the screentip for an item
        /// </summary>
        /// <param name="index">The index of theitem</param>
        /// <returns>The screentip for an item</returns>
        string GetGalleryItemScreentip(int index);

        /// <summary>
        /// Gets the supertip for an item
        /// </summary>
        /// <param name="index">The index of the item</param>
        /// <returns>The supertip for an item</returns>
        string GetGalleryItemSupertip(int index);

        /// <summary>
        /// Gets the image for an item
        /// </summary>
        /// <param name="index">The index of the item</param>
        /// <returns>The image</returns>
        Bitmap GetGalleryItemImage(int index);
    }
}
