using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Display
{
    /// <summary>
    /// Contains information about a coded value column.
    /// </summary>
    [Serializable]
    public class CodedValueInfo
    {
            /// <summary>
            /// Returns the subtype code.
            /// </summary>
            public int SubtypeCode { get; set; }

            /// <summary>
            /// Gets the domain code.
            /// </summary>
            public string DomainCode { get; set; }

            /// <summary>
            /// Gets the domain description.
            /// </summary>
            public string DomainDescription { get; set; }
        
            /// <summary>
            /// Initializes an empty CodedValueInfo object.
            /// </summary>
            public CodedValueInfo() { }

            /// <summary>
            /// Creates a new CodedValueInfo instance using the provided parameters.
            /// </summary>
            public CodedValueInfo(int subtypeCode, object domainCode, string domainDescription)
            {
                SubtypeCode = subtypeCode;
                // ToString throws when domainCode is null; the code is kept as text whatever its
                // type.
                DomainCode = domainCode.ToString();
                DomainDescription = domainDescription;
            }
    }
    /// <summary>
    /// Contains information about a coded value column.
    /// </summary>
    [Serializable]
    public class CodedValueColumnInfo
    {
        /// <summary>
        /// Gets or sets the coded value list.
        /// </summary>
        public List<CodedValueInfo> CodedValues;

        /// <summary>
        /// Gets or sets the column name.
        /// </summary>
        public string ColumnName { get; set; }


        /// <summary>
        /// Creates an instance of CodedValueColumnInfo.
        /// </summary>
         public CodedValueColumnInfo()
        {
            // Starts with an empty list so callers can add without a null check.
            CodedValues = new List<CodedValueInfo>();
        }
    }
}
