namespace Esri.Maps.DynamicsCRM.Plugins.Jazz
{
    using System.Runtime.Serialization;

    /// <summary>
    /// A location provider's enrichment setup as stored in the locator's enrich-parameters JSON:
    /// the study area options, the variables to collect and the data source. StudyArea is one
    /// input geometry of an enrich request.
    /// </summary>
    [DataContract]
    public class EnrichParameters
    {
        [DataMember(Name = "studyAreasOptions")]
        public StudyAreaOptions Options { get; set; }

        [DataMember(Name = "analysisVariables")]
        public string[] Variables { get; set; }

        [DataMember(Name = "useData")]
        public DataSource UseData { get; set; }

        [DataContract]
        public class StudyAreaOptions
        {
            [DataMember(Name = "areaType")]
            public string AreaType { get; set; }

            [DataMember(Name = "bufferUnits", EmitDefaultValue = false)]
            public string BufferUnits { get; set; }

            [DataMember(Name = "bufferRadii", EmitDefaultValue = false)]
            public double[] BufferRadii { get; set; }
        }

        [DataContract]
        public class DataSource
        {
            [DataMember(Name = "sourceCountry")]
            public string SourceCountry { get; set; }
        }

        [DataContract]
        public class StudyArea
        {
            [DataMember(Name = "geometry")]
            public GenerateFeatureResults.Geometry Geometry { get; set; }

            [DataMember(Name = "attributes")]
            public StudyAreaAttributes Attributes { get; set; }

            [DataContract]
            public class StudyAreaAttributes
            {
                [DataMember(Name = "OBJECTID")]
                public int ObjectID { get; set; }
            }
        }
    }
}
