using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Engine.Reporting;

namespace ESRI.Production.Reviewer.Engine
{
   /// <summary>
   /// The types of metadata stored that are pre-defined by either the ArcGIS Metadata standard or the FGDC stadnard.
   /// </summary>
   public enum revMetaDataCheckType
   {
      /// <summary>A pre-defined metadata stored in a datset's properties that follows either ArcGIS or FGDC standard. </summary>
      revPreDefinedMetadata = 1,
      /// <summary>The metadata stored in datset that has a user-defined metadata xml. </summary>
      revCustomMetadata = 2,
      pdmctPreDefined = revPreDefinedMetadata
   }
}
