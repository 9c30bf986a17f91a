using System.Web;
using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    ///<summary>Extends IGISResource to provide settings of a geocoding resource.</summary>
    public interface IGeocodeResource : IGISResource
    {
        ///<summary>Gets or sets whether all candidates are shown rather than only the best match.</summary>
        bool ShowAllCandidates { get; set; }

        ///<summary>Gets or sets the minimum score a candidate must reach to be returned.</summary>
        int MinCandidateScore { get; set; }

        ///<summary>Gets or sets the minimum score a match must reach to be accepted.</summary>
        int MinMatchScore { get; set; }
    }

    ///<summary>Extends IGISResource to provide information and display settings of a map resource.</summary>
    public interface IMapResource : IGISResource
    {
        ///<summary>Gets information about the map, such as its extents and spatial reference.</summary>
        IMapInformation MapInformation { get; }

        ///<summary>Gets or sets the display settings of the map.</summary>
        DisplaySettings DisplaySettings { get; set; }
    }

    ///<summary>Extends IGISResource for a geoprocessing resource, whose tasks run through its geoprocessing functionality.</summary>
    public interface IGeoprocessingResource : IGISResource
    {
    }
}
