namespace CrmSchema
{
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// Early-bound form of the add-on's location provider entity; holds the geocoding setup of one
    /// workflow process.
    /// </summary>
    public partial class esrimaps_locator : Entity
    {
        public const string EntityLogicalName = "esrimaps_locator";

        public static class Fields
        {
            public const string esrimaps_name = "esrimaps_name";
            public const string esrimaps_description = "esrimaps_description";
            public const string esrimaps_primaryentitytype = "esrimaps_primaryentitytype";
            public const string esrimaps_processid = "esrimaps_processid";
            public const string esrimaps_generatefeatures = "esrimaps_generatefeatures";
            public const string esrimaps_publishparameters = "esrimaps_publishparameters";
            public const string esrimaps_shapeoutputs = "esrimaps_shapeoutputs";
            public const string esrimaps_connectionid = "esrimaps_connectionid";
            public const string esrimaps_enrichparameters = "esrimaps_enrichparameters";
            public const string esrimaps_enrichurl = "esrimaps_enrichurl";
            public const string esrimaps_enrichoutputs = "esrimaps_enrichoutputs";
        }

        public esrimaps_locator()
            : base(EntityLogicalName)
        { }
    }
}
