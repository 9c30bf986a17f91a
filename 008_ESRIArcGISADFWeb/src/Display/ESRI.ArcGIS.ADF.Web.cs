namespace ESRI.ArcGIS.ADF.Web.Display {
    
    
    /// <summary>Handles table (domain info) related infomation</summary>
    [System.SerializableAttribute()]
    public class CodedValueTableInfo {
        
        /// <summary>The key for info stored in the ExtendedProperties</summary>
        public const string ADFCodedValueInfo = "ADF CodedValueDomain Info";
        
        /// <summary>Stores the column collection.</summary>
        public System.Collections.Generic.List<CodedValueColumnInfo> CodedValueColumns;
        
        /// <summary>Gets or sets the name of the subtype column.</summary>
        /// <value>The name of the subtype column.</value>
        public string SubtypeColumnName {
            get;
            set;
        }
        
        /// <summary>Initializes a new instance of the <see cref="CodedValueTableInfo"/> class.</summary>
        public CodedValueTableInfo() {
            this.CodedValueColumns = new System.Collections.Generic.List<CodedValueColumnInfo>();
        }
        
        /// <summary>Returns a String that represents the current Value.</summary>
        /// <returns>A String that represents the current Value.</returns>
        public override string ToString() {
            System.Web.Script.Serialization.JavaScriptSerializer converter = new System.Web.Script.Serialization.JavaScriptSerializer();
            return converter.Serialize(this);
        }
        
        /// <summary>Converts the Table to a CodedValueTableInfo instance.</summary>
        /// <param name="input">The input</param>
        /// <returns>A new <see cref="CodedValueTableInfo"/> instance.</returns>
        public static CodedValueTableInfo FromString(string input) {
            System.Web.Script.Serialization.JavaScriptSerializer deSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            return deSerializer.Deserialize<CodedValueTableInfo>(input);
        }
        
        /// <summary>Converts a <see cref="DataTable"/> instance to a new DataTable that includes coded value data.</summary>
        /// <returns>A new DataTable with all CodedValue data applied.</returns>
        /// <param name="source" />
        public static System.Data.DataTable ConvertTable(System.Data.DataTable source) {
            // No coded value info for the table, return
            if (!source.ExtendedProperties.ContainsKey(CodedValueTableInfo.ADFCodedValueInfo)) {
                return source;
            }
            // The coded-value info is stored as JSON text under ADFCodedValueInfo; the cast
            // assumes a string and fails on any other stored type.
            CodedValueTableInfo tableInfo = CodedValueTableInfo.FromString(((string)(source.ExtendedProperties[CodedValueTableInfo.ADFCodedValueInfo])));
            System.Data.DataTable newTable = new System.Data.DataTable();
            // Extended properties are copied by reference, including the JSON info, so converting
            // the returned table again finds the same coded columns and converts them a second
            // time.
            foreach (System.Collections.DictionaryEntry entry in source.ExtendedProperties) {
                newTable.ExtendedProperties.Add(entry.Key, entry.Value);
            }
            // First, clone all table columns
            foreach (System.Data.DataColumn column in source.Columns) {
                // Check if this column has coded value info, replace it with a string column
                if ((CodedValueTableInfo.GetColumnInfo(tableInfo, column.ColumnName) != null)) {
                    // Coded columns become string columns because their cells receive descriptions
                    // rather than the original typed codes.
                    System.Data.DataColumn newColumn = new System.Data.DataColumn(column.ColumnName, typeof(string));
                    newTable.Columns.Add(newColumn);
                    foreach (System.Collections.DictionaryEntry entry in column.ExtendedProperties) {
                        newColumn.ExtendedProperties.Add(entry.Key, entry.Value);
                    }
                }
                else {
                    newTable.Columns.Add(ESRI.ArcGIS.ADF.Web.Utility.CloneColumn(column));
                }
            }
            foreach (System.Data.DataRow srcRow in source.Rows) {
                System.Data.DataRow newRow = newTable.NewRow();
                // GetConvertedRow yields values in source column order, which matches newTable
                // because the columns were added in that same order.
                newRow.ItemArray = GetConvertedRow(source, srcRow);
                newTable.Rows.Add(newRow);
            }
            return newTable;
        }
        
        /// <summary>Converts all values in a DataRow that are defined using a coded value domain from value to text</summary>
        /// <returns>An array of object, containing all values as text instead of value.</returns>
        public static object[] GetConvertedRow(System.Data.DataTable srcTable, System.Data.DataRow srcRow) {
            if (!srcTable.ExtendedProperties.ContainsKey(CodedValueTableInfo.ADFCodedValueInfo)) {
                return srcRow.ItemArray;
            }
            // The JSON is parsed once per row here, so converting a table of N rows parses it N
            // times.
            CodedValueTableInfo tableInfo = CodedValueTableInfo.FromString(((string)(srcTable.ExtendedProperties[CodedValueTableInfo.ADFCodedValueInfo])));
            System.Collections.Generic.List<object> newRow = new System.Collections.Generic.List<object>();
            foreach (System.Data.DataColumn column in srcTable.Columns) {
                // Find the CodedValue info for this column
                CodedValueColumnInfo cvColInfo = CodedValueTableInfo.GetColumnInfo(tableInfo, column.ColumnName);
                if ((cvColInfo != null)) {
                    // The lookup compares the cell's ToString() text with DomainCode as strings,
                    // so a numeric code matches only when both render the same way (e.g. 1 matches
                    // "1" but not "1.0"); a DBNull cell becomes "" and matches only an empty
                    // DomainCode.
                    string tmpColValue = srcRow[cvColInfo.ColumnName].ToString();
                    bool foundValue = false;
                    foreach (CodedValueInfo cvInfo in cvColInfo.CodedValues) {
                        if ((tmpColValue == cvInfo.DomainCode)) {
                            // A SubtypeCode of -1 means the entry applies to every subtype; any
                            // other value restricts it to rows whose subtype column holds that
                            // number.
                            if ((cvInfo.SubtypeCode != -1)) {
                                // Check for subtype codes !
                                int tmpSubtypeCode = -1;
                                // If the subtype cell is not an integer, TryParse leaves 0, so the
                                // entry is skipped unless its SubtypeCode is 0.
                                int.TryParse(srcRow[tableInfo.SubtypeColumnName].ToString(), out tmpSubtypeCode);
                                if ((tmpSubtypeCode != cvInfo.SubtypeCode)) {
                                    // The same domain code can appear once per subtype, so a
                                    // mismatch keeps scanning instead of giving up; the first
                                    // entry whose code and subtype both fit wins.
                                    continue;
                                }
                            }
                            newRow.Add(cvInfo.DomainDescription);
                            foundValue = true;
                            break;
                        }
                    }
                    // Make sure null values and other types are fine !
                    if (!foundValue) {
                        // With no matching entry, the raw value is copied unchanged, which keeps
                        // DBNull and unmapped codes intact even though the target column is typed
                        // as string.
                        newRow.Add(srcRow[column.ColumnName]);
                    }
                }
                else {
                    newRow.Add(srcRow[column.ColumnName]);
                }
            }
            return newRow.ToArray();
        }
        
        /// <summary>
        /// Column names are compared exactly and case-sensitively; the first entry with a matching
        /// name is returned, and null means the column is not coded.
        /// </summary>
        private static CodedValueColumnInfo GetColumnInfo(CodedValueTableInfo cvti, string ColumnName) {
            foreach (CodedValueColumnInfo info in cvti.CodedValueColumns) {
                if ((info.ColumnName == ColumnName)) {
                    return info;
                }
            }
            return null;
        }
    }
}
namespace ESRI.ArcGIS.ADF.Web.SpatialReference {
    
    
    /// <summary>Represents a projection surface.  Can be defined logically by either Well Known Text (WKT) definition or a well known ID (WKID).</summary>
    [System.SerializableAttribute()]
    public class SpatialReference : System.ICloneable {
        
        /// <summary>
        /// These IDs are treated as interchangeable in Compare, so for example 3857 compares equal
        /// to 102100 even though the numbers differ.
        /// </summary>
        private static int[] webMercatorIds = new int[] {
                102113,
                3857,
                102100};
        
        private SpatialReferenceInfo coordinateSystem;
        
        /// <summary>Create a new SpatialReference</summary>
        public SpatialReference() {
        }
        
        /// <summary>Create a new SpatialReference</summary>
        /// <param name="coordSysID">Well-known ID of the Coordinate System</param>
        public SpatialReference(int coordSysID) {
            this.coordinateSystem = new IDSpatialReferenceInfo(coordSysID);
        }
        
        /// <summary>Create a new SpatialReference</summary>
        /// <param name="coordSysDef">Definition of the Coordinate System</param>
        public SpatialReference(string coordSysDef) {
            this.coordinateSystem = new DefinitionSpatialReferenceInfo(coordSysDef);
        }
        
        /// <summary>Create a new SpatialReference</summary>
        /// <param name="coordSysID">Well-known ID of the Coordinate System</param>
        /// <param name="coordSysDef">Definition of the Coordinate System</param>
        public SpatialReference(int coordSysID, string coordSysDef) {
            // An ID above -1 with no text gives an ID-only reference; an ID of -1 or lower with
            // text gives a text-only reference; anything else, including both given or neither,
            // keeps both.
            if (System.String.IsNullOrEmpty(coordSysDef) && (coordSysID > -1)) {
                this.coordinateSystem = new IDSpatialReferenceInfo(coordSysID);
            }
            else {
                if ((coordSysID <= -1) 
                            && !System.String.IsNullOrEmpty(coordSysDef)) {
                    this.coordinateSystem = new DefinitionSpatialReferenceInfo(coordSysDef);
                }
                else {
                    this.coordinateSystem = new IDDefinitionSpatialReferenceInfo(coordSysID, coordSysDef);
                }
            }
        }
        
        /// <summary>Determines whether two specified references have the same value.</summary>
        /// <param name="otherSpatialReference">The other spatial reference to compare</param>
        /// <returns>True if the this object and otherSpatialReference compare as the same.</returns>
        public bool Compare(SpatialReference otherSpatialReference) {
            return Compare(this, otherSpatialReference);
        }
        
        /// <summary>Determines whether two specified SpatialReference have the same value.</summary>
        /// <param name="aSpatialReference">The first spatial reference to compare.</param>
        /// <param name="otherSpatialReference">The second spatial reference to compare.</param>
        /// <returns>True if the two objects compare as the same.</returns>
        public static bool Compare(SpatialReference aSpatialReference, SpatialReference otherSpatialReference) {
            // Check for null
            if ((otherSpatialReference == null)) {
                // Two nulls compare as equal; null against non-null compares as unequal.
                return (aSpatialReference == null);
            }
            if ((aSpatialReference == null)) {
                return (otherSpatialReference == null);
            }
            // Compare is not symmetric: the kind of the first reference picks which fields are
            // checked, so swapping the arguments can change the result.
            if ((aSpatialReference.coordinateSystem is IDDefinitionSpatialReferenceInfo)) {
                System.Nullable<int> otherID = default(System.Nullable<int>);
                string otherDef = null;
                // Check id
                if ((otherSpatialReference.CoordinateSystem is IDSpatialReferenceInfo)) {
                    otherID = ((IDSpatialReferenceInfo)(otherSpatialReference.CoordinateSystem)).ID;
                }
                else {
                    // Else the object has a WKT definition
                    if ((otherSpatialReference.CoordinateSystem is DefinitionSpatialReferenceInfo)) {
                        otherDef = ((DefinitionSpatialReferenceInfo)(otherSpatialReference.CoordinateSystem)).Definition;
                    }
                }
                // Check if anything was found
                if (!otherID.HasValue && otherDef == null) {
                    return false;
                }
                // Check for IDs
                if (otherID.HasValue) {
                    int aID = ((IDDefinitionSpatialReferenceInfo)(aSpatialReference.CoordinateSystem)).ID;
                    if (System.Array.Exists(webMercatorIds, delegate (int id) {
                        return id.Equals(aID);
                    })) {
                        // Both IDs must be web-mercator IDs to short-circuit; a web-mercator ID
                        // against any other ID falls through to the exact check.
                        if (System.Array.Exists(webMercatorIds, delegate(int other) {
                            return other.Equals(otherID.Value);
                        })) {
                            return true;
                        }
                    }
                    // When the IDs match, the text definition of the first reference is never
                    // examined, and execution reaches the final true.
                    if ((aID != otherID.Value)) {
                        return false;
                    }
                }
                else if (otherDef != null) {
                    // Check for WKTs
                    string aDef = ((IDDefinitionSpatialReferenceInfo)(aSpatialReference.CoordinateSystem)).Definition;
                    return compareDefinitions(aDef, otherDef);
                }
            }
            else {
                if ((aSpatialReference.coordinateSystem is DefinitionSpatialReferenceInfo)) {
                    string otherDef = null;
                    if ((otherSpatialReference.CoordinateSystem is DefinitionSpatialReferenceInfo)) {
                        otherDef = ((DefinitionSpatialReferenceInfo)(otherSpatialReference.CoordinateSystem)).Definition;
                    }
                    else {
                        if ((otherSpatialReference.CoordinateSystem is IDDefinitionSpatialReferenceInfo)) {
                            otherDef = ((IDDefinitionSpatialReferenceInfo)(otherSpatialReference.CoordinateSystem)).Definition;
                        }
                    }
                    // Check if anything was found
                    if (otherDef == null) {
                        return false;
                    }
                    string aDef = ((DefinitionSpatialReferenceInfo)(aSpatialReference.CoordinateSystem)).Definition;
                    return compareDefinitions(aDef, otherDef);
                }
                else {
                    if ((aSpatialReference.coordinateSystem is IDSpatialReferenceInfo)) {
                        System.Nullable<int> otherID = default(System.Nullable<int>);
                        // Check id
                        if ((otherSpatialReference.CoordinateSystem is IDSpatialReferenceInfo)) {
                            otherID = ((IDSpatialReferenceInfo)(otherSpatialReference.CoordinateSystem)).ID;
                        }
                        // Check if anything was found
                        if (!otherID.HasValue) {
                            return false;
                        }
                        int aID = ((IDSpatialReferenceInfo)(aSpatialReference.CoordinateSystem)).ID;
                        if ((System.Array.Exists(webMercatorIds, delegate(int id){return id.Equals(aID);})
                                    && System.Array.Exists(webMercatorIds, delegate(int other){return other.Equals(otherID.Value);}))) {
                            return true;
                        }
                        if ((aID != otherID.Value)) {
                            return false;
                        }
                    }
                }
            }
            // Reached when the IDs matched, and also when the first reference has no coordinate
            // system at all; in that case any non-null second reference counts as equal.
            return true;
        }
        
        private static bool compareDefinitions(string aDefinition, string otherDefinition) {
            // Strip authority from definition
            string pattern = "(,(\\s*?)AUTHORITY\\[(.+?)\\])";
            aDefinition = System.Text.RegularExpressions.Regex.Replace(aDefinition, pattern, "", System.Text.RegularExpressions.RegexOptions.Multiline);
            otherDefinition = System.Text.RegularExpressions.Regex.Replace(otherDefinition, pattern, "", System.Text.RegularExpressions.RegexOptions.Multiline);
            // After stripping, the comparison is exact and case-sensitive, so differences in
            // whitespace or letter case still make the texts unequal.
            if ((aDefinition != otherDefinition)) {
                return false;
            }
            return true;
        }
        
        /// <summary>Gets or sets the coordinate system</summary>
        public SpatialReferenceInfo CoordinateSystem {
            get {
                return this.coordinateSystem;
            }
            set {
                this.coordinateSystem = value;
            }
        }
        
        /// <summary>Provides deep copy of the spatial reference</summary>
        /// <returns>Returns a deep copy of the Spatial Reference</returns>
        public object Clone() {
            // MemberwiseClone shares the coordinate system, so it is replaced with its own clone
            // to keep the copy independent.
            SpatialReference sr = (this.MemberwiseClone() as SpatialReference);
            if ((this.coordinateSystem != null)) {
                sr.coordinateSystem = (this.coordinateSystem.Clone() as SpatialReferenceInfo);
            }
            return sr;
        }
    }
}
namespace ESRI.ArcGIS.ADF.Web.Geometry {
    
    
    /// <summary>Defines a collection of points</summary>
    [System.SerializableAttribute()]
    public class Multipoint : Geometry, System.Xml.Serialization.IXmlSerializable {
        
        private PointCollection points;
        
        /// <summary>Initializes a new instance of the <see cref="Multipoint"/> class.</summary>
        public Multipoint() {
            this.points = new PointCollection();
        }
        
        /// <summary>Initializes a new instance of the <see cref="Multipoint"/> class.</summary>
        /// <param name="coords">Coordinate string that is separated by the character passed in through pointDelimiter and xyDelimiter parameters.</param>
        /// <param name="pointDelimiter">Delimiter for points. For example, to parse "p1;p2;p3;p5", this character would be the semi-colon (;).</param>
        /// <param name="xyDelimiter">Delimiter for x and y values. For example, to parse p1 or "5 6", this character would be the space atom ( ).</param>
        public Multipoint(string coords, char pointDelimiter, char xyDelimiter) {
            // The empty collection is replaced at once by the parsed result.
            this.points = new PointCollection();
            this.points = ESRI.ArcGIS.ADF.Web.Geometry.Utility.StringToPoints(coords, pointDelimiter, xyDelimiter);
        }
        
        /// <summary>Gets or sets the Points</summary>
        public PointCollection Points {
            get {
                return this.points;
            }
            set {
                this.points = value;
            }
        }
        
        /// <summary>Provides the base functionality to clone the Geometry</summary>
        /// <returns>Return deep-copy clone of the Geometry.</returns>
        public override object Clone() {
            // MemberwiseClone shares the point collection and spatial reference, so both are
            // cloned to make the copy independent of this instance.
            Multipoint copy = (this.MemberwiseClone() as Multipoint);
            if ((this.points != null)) {
                copy.Points = (this.points.Clone() as PointCollection);
            }
            if ((this.SpatialReference != null)) {
                copy.SpatialReference = (this.SpatialReference.Clone() as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference);
            }
            return copy;
        }

        /// <summary>Gets the Xml schema.</summary>
        /// <returns>The XmlSchema.</returns>
        public System.Xml.Schema.XmlSchema GetSchema() {
            return null;
        }
        
        /// <summary>Reads the Xml.</summary>
        /// <param name="reader">The reader.</param>
        public void ReadXml(System.Xml.XmlReader reader) {
            // Read steps past the wrapping element into SpatialRef; then each
            // ReadElementContentAsString consumes one element and moves to the next, so the
            // elements must come in the order WriteXml writes them.
            reader.Read();
            reader.MoveToContent();
            string xml = reader.ReadElementContentAsString();
            this.SpatialReference = (ESRI.ArcGIS.ADF.Utility.DeserializeXml(xml, typeof(ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference)) as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference);
            xml = reader.ReadElementContentAsString();
            this.points = (ESRI.ArcGIS.ADF.Utility.DeserializeXml(xml, typeof(PointCollection)) as PointCollection);
            reader.ReadEndElement();
        }
        
        /// <summary>Writes the Xml.</summary>
        /// <param name="writer">The writer.</param>
        public void WriteXml(System.Xml.XmlWriter writer) {
            string xml = "";
            writer.WriteStartElement("SpatialRef");
            xml = ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference);
            // The spatial reference is written as escaped text inside SpatialRef, not as child
            // elements, and ReadXml expects it in that form.
            writer.WriteString(xml);
            writer.WriteEndElement();
            writer.WriteStartElement("PointCollection");
            writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(this.points));
            writer.WriteEndElement();
        }
    }
}
