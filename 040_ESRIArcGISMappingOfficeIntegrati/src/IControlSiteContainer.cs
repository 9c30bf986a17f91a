/*
 * Describes the site that hosts a map control. MapControlHost forwards move and resize offsets to
 * the site and then reports when each is complete. It reads location and size back from the site
 * when its configuration is saved.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    //Manages container dependant actions like resizing and positional offset
    public interface IControlSiteContainer
    {
        object Container { get; }
        bool Visible { get; set; }
        void SetSizeOffset(double widthOffset, double heightOffset, double xOffset, double yOffset);
        void SetLocationOffset(double xOffset, double yOffset); 
        void SetSizeOffsetComplete();
        void SetLocationOffsetComplete();
        void SetSelectionComplete();
        Size GetSize(MapControlHost control);
        string GetDocumentFullName();
        System.Drawing.Point GetLocation(MapControlHost control);
        void DisposeSite();
    }
}
