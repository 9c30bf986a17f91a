using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.FeatureService
{
    /// <summary>
    /// A relationship defines the relationship between feature tables in a database.
    /// A primary key (PK) to foreign key (FK) relationship can be identified for each relationship.
    /// </summary>
    public sealed class Relationship
    {
        private Relationship()
        {
            // -1 marks an id that was never read from the dictionary, so ToJson can tell a missing
            // id from a real id of 0 and leave the property out.
            Id = RelatedTableId = RelationshipTableId = -1;
        }

        /// <summary>
        /// A unique identifier for the relationship.
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// The name of the relationship.
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// ID number of related layer (or table) in this relationship
        /// </summary>
        public int RelatedTableId { get; private set; }
        /// <summary>
        /// Role of this layer (or table) in this relationship. 
        /// When used in the layer resource, the role can only be 
        /// origin or destination. When used in the map resources, 
        /// role can only be none.
        /// </summary>
        public Role Role { get; private set; }
        /// <summary>
        /// Cardinality of the relationship.
        /// </summary>
        public Cardinality Cardinality { get; private set; }
        /// <summary>
        /// Field name in this layer (or this table) for the relationship.
        /// </summary>
        public string KeyField { get; private set; }
        /// <summary>
        /// Is this relationship a Composite relationship.
        /// </summary>
        public bool IsComposite { get; private set; }
        /// <summary>
        /// Field name in the intermediate relationship table that matches 
        /// the KeyFieldInRelationshipTable.
        /// </summary>
        public string KeyFieldInRelationshipTable { get; private set; }
        /// <summary>
        /// The table ID of the relationship table. This is only valid if the 
        /// relationship is of type esriRelCardinalityManyToMany. The table ID 
        /// correspond to the “id” property as listed in Feature Service Layer 
        /// List. Note this is not Layer ID and are not the same as the “id” 
        /// property in relationship.
        /// </summary>
        public int RelationshipTableId { get; private set; }

        /// <summary>
        /// Builds a relationship from a parsed JSON dictionary. Every key is optional, and a
        /// missing key keeps the default. A present id that Convert.ToInt32 cannot read throws.
        /// </summary>
        internal static Relationship FromDictionary(IDictionary<string, object> dictionary)
        {
            Relationship relationship = new Relationship();
            if (dictionary.ContainsKey("id"))
            {
                relationship.Id = Convert.ToInt32(dictionary["id"]);
            }
            if (dictionary.ContainsKey("name"))
            {
                relationship.Name = dictionary["name"] as string;
            }
            if (dictionary.ContainsKey("relatedTableId"))
            {
                relationship.RelatedTableId = Convert.ToInt32(dictionary["relatedTableId"]);
            }
            if (dictionary.ContainsKey("role"))
            {
                // A role that is not a string becomes null through "as", so it is skipped and Role
                // keeps its default.
                string role = dictionary["role"] as string;
                if (!string.IsNullOrEmpty(role))
                {
                    // The prefix is stripped before parsing, so "esriRelRoleOrigin" parses as
                    // Origin. The parse ignores case, and an unknown name throws
                    // ArgumentException.
                    role = role.Replace("esriRelRole", string.Empty);
                    relationship.Role = (Role)Enum.Parse(typeof(Role), role, true);
                }
            }
            if (dictionary.ContainsKey("cardinality"))
            {
                string cardinality = dictionary["cardinality"] as string;
                if (!string.IsNullOrEmpty(cardinality))
                {
                    // For example, "esriRelCardinalityOneToMany" becomes "OneToMany" before the
                    // enum parse.
                    cardinality = cardinality.Replace("esriRelCardinality", string.Empty);
                    relationship.Cardinality = (Cardinality)Enum.Parse(typeof(Cardinality), cardinality, true);
                }
            }
            if (dictionary.ContainsKey("keyField"))
            {
                relationship.KeyField = dictionary["keyField"] as string;
            }
            // The composite flag is taken only when the value is already a bool. A string such as
            // "true" is ignored and IsComposite stays false.
            if (dictionary.ContainsKey("composite") && dictionary["composite"] is bool)
            {
                relationship.IsComposite = Convert.ToBoolean(dictionary["composite"], CultureInfo.InvariantCulture);
            }
            if (dictionary.ContainsKey("keyFieldInRelationshipTable"))
            {
                relationship.KeyFieldInRelationshipTable = dictionary["keyFieldInRelationshipTable"] as string;
            }
            if (dictionary.ContainsKey("relationshipTableId"))
            {
                relationship.RelationshipTableId = Convert.ToInt32(dictionary["relationshipTableId"], CultureInfo.InvariantCulture);
            }
            return relationship;
        }

        /// <summary>
        /// version selects the output shape. Only versions above 10 write role, cardinality,
        /// keyField, composite and the relationship table fields, so 10.0 output carries just id,
        /// name and relatedTableId.
        /// </summary>
        internal string ToJson(double version)
        {
            StringBuilder buffer = new StringBuilder();
            using (JsonWriter jsonWriter = new JsonWriter(new StringWriter(buffer)))
            {
                jsonWriter.StartObject();
                // Negative ids are the -1 never-set marker from the constructor and are omitted.
                if (Id >= 0)
                {
                    jsonWriter.WriteProperty("id", Id);
                }
                jsonWriter.WriteProperty("name", Name);
                if (RelatedTableId >= 0)
                {
                    jsonWriter.WriteProperty("relatedTableId", RelatedTableId);
                }
                if (version > 10)
                {
                    // This puts back the prefix that FromDictionary strips, so a read followed by
                    // a write keeps the same string form.
                    jsonWriter.WriteProperty("role", string.Format("esriRelRole{0}", Role));
                    jsonWriter.WriteProperty("cardinality", string.Format("esriRelCardinality{0}", Cardinality));
                    jsonWriter.WriteProperty("keyField", KeyField);
                    jsonWriter.WriteProperty("composite", IsComposite);
                    if (RelationshipTableId >= 0)
                    {
                        jsonWriter.WriteProperty("relationshipTableId", RelationshipTableId);
                    }
                    // A null key field is left out entirely rather than written as null.
                    if (KeyFieldInRelationshipTable != null)
                    {
                        jsonWriter.WriteProperty("keyFieldInRelationshipTable", KeyFieldInRelationshipTable);
                    }
                }
                jsonWriter.EndObject();
            }
            return buffer.ToString();
        }
    }
}
