/*
 * Holds one EXIF entry. The constructor sets the ID, field name and description, and Value is
 * assigned later. ToString gives "Description (FieldName) = Value", with a null Value shown as
 * empty text.
 */
namespace ExplorerCore
{
    internal sealed class Exif
    {
        public Exif(int id, string fieldName, string description)
        {
            ID = id;
            FieldName = fieldName;
            Description = description;
        }

        public override string ToString()
        {
            return string.Format("{0} ({1}) = {2}", Description, FieldName, Value);
        }

        public string Description { get; set; }

        public string FieldName { get; set; }

        public string Value { get; set; }

        public int ID { get; set; }
    }
}
