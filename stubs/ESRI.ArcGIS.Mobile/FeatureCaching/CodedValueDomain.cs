// Stand-in for the mobile GIS SDK: CodedValueDomain (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Data;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// The allowed values of a column as a table of Code and Value (the text shown).
    /// </summary>
    public class CodedValueDomain : DataTable, IDomain
    {
        public CodedValueDomain(string name, Type codeType)
            : base(name)
        {
            Columns.Add("Code", codeType);
            Columns.Add("Value", typeof(string));
        }

        public CodedValueDomain()
            : this("Domain", typeof(object))
        {
        }

        string IDomain.Name
        {
            get { return TableName; }
        }

        public void Add(object code, string value)
        {
            Rows.Add(code, value);
        }

        /// <summary>
        /// Text for a code, or null when the code is not in the domain.
        /// </summary>
        public string GetValue(object code)
        {
            foreach (DataRow row in Rows)
            {
                if (Equals(Convert.ToString(row["Code"]), Convert.ToString(code)))
                    return Convert.ToString(row["Value"]);
            }
            return null;
        }
    }
}
