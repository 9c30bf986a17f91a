using System.Collections.Generic;
using System.Globalization;
using System;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>Holds the parameters for performing a relationship query on a map service sublayer or hosted feature service layer.</summary>
    public sealed class RelationshipParameters : QueryBase
    {
        /// <summary>Constructs an new instance of the <see cref="RelationshipParameters"/> object.</summary>
        public RelationshipParameters(IList<long> objectIDs, long relationshipID) : base(objectIDs)
        {
            // Both null and an empty list are rejected here, after the base constructor has
            // already received the list, so an empty relationship query is never built.
            if (objectIDs == null || objectIDs.Count == 0)
            {
                throw new ArgumentNullException("objectIDs", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            RelationshipID = relationshipID;
        }

        /// <summary>Gets or sets the identifier of the relationship to query.</summary>
        public long RelationshipID { get; set; }

        /// <summary>Gets or sets a where clause used to filter the features.</summary>
        public string DefinitionExpression { get; set; }
 
        /// <summary>Gets the parameters as a dictionary of string key/value pairs.</summary>
        /// <returns>The parameters for the <see cref="Query"/> operation to perform.</returns>
        internal override IDictionary<string, string> GetParameters()
        {
            IDictionary<string, string> parameters = base.GetParameters();
            // Only the false case is written; when geometry is wanted the key is left as the base
            // parameters set it.
            if (!ReturnGeometry)
            {
                parameters["returnGeometry"] = "false";
            }

            // Relationship ID
            parameters["relationshipId"] = RelationshipID.ToString(CultureInfo.InvariantCulture);

            // Definition expression
            if (!string.IsNullOrEmpty(DefinitionExpression))
            {
                // An empty or null expression adds no key at all, so the service sees no
                // definitionExpression filter.
                parameters["definitionExpression"] = DefinitionExpression;
            }

            return parameters;
        }
    }
}
