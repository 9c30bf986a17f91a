using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Device.Location;
using Esri.ArcGISRuntime.Tasks.Query;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Data;
using System.Globalization;

namespace Esri.ArcGISRuntime.Tasks.Query
{
  /// <summary>
  /// The parameters for a relationship query operation.
  /// </summary>
  public sealed class RelationshipParameter : QueryBase
  {
    /// <summary>
    /// Constructs a new instance of a <seealso cref="RelationshipParameter"/>
    /// </summary>
        /// <param name="objectIDs">OID of the features that will be used to query for related records. The relationship id indicates if related records for the origin
        /// or destination features are required.
        /// Required parameter.</param>
        /// <param name="relationshipID">The ID of the relationship to be queried.
        /// Required parameter.</param>
    public RelationshipParameter(IList<long> objectIDs, long relationshipID) : base(objectIDs)
    {
      // The base constructor receives objectIDs before this check runs. A null or empty list is
      // rejected here with ArgumentNullException.
      if (objectIDs == null || objectIDs.Count == 0) throw new ArgumentNullException("objectIDs", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
      RelationshipID = relationshipID;
    }

    /// <summary>
    /// The ID of the relationship to be queried.
    /// </summary>
    public long RelationshipID { get; set; }

    /// <summary>
    /// SQL filter clause. Applied to the related table or view returned from the query
    /// </summary>
    public string DefinitionExpression { get; set; }

    internal override IDictionary<string, string> GetParameters()
    {
      var parameters = base.GetParameters();
      // Only false is written. When ReturnGeometry is true, the key is left to whatever the base
      // parameters hold.
      if (!ReturnGeometry)
      {
        parameters["returnGeometry"] = "false";
      }
      // Invariant culture keeps the ID free of culture-specific digit grouping.
      parameters["relationshipId"] = this.RelationshipID.ToString(CultureInfo.InvariantCulture);

      // An empty expression is left out rather than sent blank.
      if (!string.IsNullOrEmpty(this.DefinitionExpression))
      {
        parameters["definitionExpression"] = this.DefinitionExpression;
      }
      return parameters;
    }



  }
}
