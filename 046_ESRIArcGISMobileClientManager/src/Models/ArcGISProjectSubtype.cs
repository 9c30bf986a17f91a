/*
 * Names the two online project kinds, numbered from 1, so the default value 0 matches neither.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    public enum ArcGISProjectSubtype
    {
        ArcGISOnline=1, 
        ArcGISPortal=2
    }
}
