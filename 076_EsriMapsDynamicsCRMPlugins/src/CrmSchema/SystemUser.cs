namespace CrmSchema
{
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// Early-bound form of the CRM system user entity.
    /// </summary>
    public partial class SystemUser : Entity
    {
        public const string EntityLogicalName = "systemuser";

        public SystemUser()
            : base(EntityLogicalName)
        { }
    }
}
