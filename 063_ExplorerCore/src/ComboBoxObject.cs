/*
 * Immutable pair of a field name and its alias, set only through the constructor. A
 * default-constructed value holds null for both.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    internal struct ComboBoxObject
    {
        private string _fieldName;
        private string _fieldAlias;

        public ComboBoxObject(string name, string alias)
        {
            _fieldName = name;
            _fieldAlias = alias;
        }

        public string FieldName { get { return _fieldName; } }
        public string FieldAlias { get { return _fieldAlias; } }
    }
}
