// Stands in for the route and place finder client library: the field list of a geocode service.
namespace ArcGISServerRedirect
{
    public class Fields
    {
        public Field[] FieldArray { get; set; }
    }

    public class Field
    {
        public string Name { get; set; }
        public string AliasName { get; set; }
        public bool Required { get; set; }
    }
}
