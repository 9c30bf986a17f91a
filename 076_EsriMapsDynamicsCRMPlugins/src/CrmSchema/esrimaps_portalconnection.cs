namespace CrmSchema
{
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// Early-bound form of the add-on's portal connection entity: the sign-in details used for
    /// tokens.
    /// </summary>
    public partial class esrimaps_portalconnection : Entity
    {
        public const string EntityLogicalName = "esrimaps_portalconnection";

        public static class Fields
        {
            public const string esrimaps_name = "esrimaps_name";
            public const string esrimaps_password = "esrimaps_password";
            public const string esrimaps_url = "esrimaps_url";
            public const string esrimaps_username = "esrimaps_username";
        }

        public esrimaps_portalconnection()
            : base(EntityLogicalName)
        { }
    }
}
