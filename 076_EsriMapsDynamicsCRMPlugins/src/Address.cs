/*
 * Holds the logical attribute names of the two standard address blocks on a Dynamics CRM record.
 * Code can then refer to each address part through a named constant rather than a literal string.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    static class Address1Attributes
    {
        public const string Line1 = "address1_line1";
        public const string Line2 = "address1_line2";
        public const string Line3 = "address1_line3";
        public const string City = "address1_city";
        public const string StateProvince = "address1_stateorprovince";
        public const string ZipPostalCode = "address1_postalcode";
        public const string CountryRegion = "address1_country";
    }
    /// <summary>
    /// Lists the same seven address parts as Address1Attributes, with each name prefixed address2_
    /// instead of address1_.
    /// </summary>
    static class Address2Attributes
    {
        public const string Line1 = "address2_line1";
        public const string Line2 = "address2_line2";
        public const string Line3 = "address2_line3";
        public const string City = "address2_city";
        public const string StateProvince = "address2_stateorprovince";
        public const string ZipPostalCode = "address2_postalcode";
        public const string CountryRegion = "address2_country";
    }
}
