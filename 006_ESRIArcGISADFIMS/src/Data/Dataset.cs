/*
 * Defines the abstract base for datasets and a feature dataset that ties a name to a workspace and
 * a spatial reference. The base class keeps the field schema as a DataColumnCollection. Because
 * that collection is marked NonSerialized, the schema travels through custom serialization as two
 * parallel arrays of column names and type names. FeatureDataset adds its own values to the same
 * SerializationInfo after the base arrays, and reads them back in the same way in its
 * deserialization constructor. Cloning rebuilds the columns and copies the workspace and spatial
 * reference.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Data {
    [Serializable]
    public abstract class Dataset : ICloneable, ISerializable {

        /// <summary>
        /// The schema is not serialized directly. GetObjectData and SetObjectData carry it as
        /// "names" and "types" arrays instead.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private DataColumnCollection fields = null;

        [XmlIgnore]
        public DataColumnCollection Fields {
            get {
                return fields;
            }
        }

        /// <summary>
        /// The collection is stored by reference, not copied, so later changes to it are visible
        /// through Fields.
        /// </summary>
        internal void setFields(DataColumnCollection fields) {
            this.fields = fields;
        }

        /// <summary>
        /// MemberwiseClone would share the original column collection. A new DataTable is therefore
        /// made so that the clone owns its own columns.
        /// </summary>
        public virtual object Clone() {

            Dataset ds = this.MemberwiseClone() as Dataset;
            DataTable t = new DataTable();
            if (this.fields != null) {
                ds.fields = t.Columns;
                DataColumn newColumn;
                foreach (DataColumn oldColumn in this.fields) {
                    // Only the column name and DataType are copied. Other DataColumn settings are
                    // not carried over.
                    newColumn = new DataColumn(oldColumn.ColumnName);
                    newColumn.DataType = oldColumn.DataType;
                    ds.fields.Add(newColumn);
                }
            }
            return ds;
        }

        public Dataset() {
        }

        #region ISerializable Members

        /// <summary>
        /// Rebuilds the fields from the arrays written by GetObjectData. Derived deserialization
        /// constructors must call it before reading their own values.
        /// </summary>
        protected void SetObjectData(SerializationInfo info, StreamingContext context) {
            if (null == info) return;
            if (info.MemberCount > 0) {
                string[] names = info.GetValue("names", typeof(string[])) as string[];
                string[] types = info.GetValue("types", typeof(string[])) as string[];
                // When the two arrays differ in length, fields stays unset. Two empty arrays
                // produce an empty, non-null collection.
                if (names.Length == types.Length) {
                    DataTable t = new DataTable();
                    this.fields = t.Columns;
                    for (int i = 0; i < names.Length; i++) {
                        DataColumn newColumn = new DataColumn(names[i]);
                        // Type.GetType resolves the stored full type name, such as "System.Int32".
                        newColumn.DataType = Type.GetType(types[i]);
                        this.fields.Add(newColumn);
                    }
                }
            }
        }

        /// <summary>
        /// Writes each column as a name and a type full name at the same index. For example,
        /// columns NAME (string) and POP (int) become names ["NAME","POP"] and types
        /// ["System.String","System.Int32"]. With no columns, empty arrays are still written, so
        /// the keys always exist.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            if (this.fields != null && this.fields.Count > 0) {
                string[] names = new string[this.fields.Count];
                string[] types = new string[this.fields.Count];
                for (int i = 0; i < this.fields.Count; i++) {
                    DataColumn column = this.fields[i];
                    names[i] = column.ColumnName;
                    types[i] = column.DataType.FullName;
                }
                info.AddValue("names", names);
                info.AddValue("types", types);
            }
            else { info.AddValue("names", new string[0]); info.AddValue("types", new string[0]); }
        }

        #endregion
    }

    [Serializable]
    public class FeatureDataset : Dataset, ISerializable {
        private Workspace workspace;
        private SpatialReference.SpatialReference spatialReference = null;
        private string name = string.Empty;
        /// <summary>
        /// -1 is the value a FeatureDataset holds until DensifyTolerance is set or restored from
        /// serialized data.
        /// </summary>
        private double densifyTolerance = -1;

        public FeatureDataset(string name, ShapeWorkspace workspace) {
            this.name = name;
            this.workspace = workspace;
        }

        public FeatureDataset(string name, SdeWorkspace workspace) {
            this.name = name;
            this.workspace = workspace;
        }

        public FeatureDataset(string name, NamedWorkspace workspace) {
            this.name = name;
            this.workspace = workspace;
        }

        public FeatureDataset() {
        }

        /// <summary>
        /// The deserialization constructor reads the same keys that GetObjectData writes. The base
        /// arrays are read first through SetObjectData.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public FeatureDataset(SerializationInfo info, StreamingContext context) {
            if (null == info) return;
            if (info.MemberCount > 0) {
                SetObjectData(info, context);
                workspace = info.GetValue("workspace", typeof(Workspace)) as Workspace;
                spatialReference = info.GetValue("spatialReference", typeof(ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference)) as SpatialReference.SpatialReference;
                name = info.GetValue("name", typeof(string)) as string;
                // The unboxing cast needs the "densifyTolerance" entry to be present, and
                // GetObjectData always writes it.
                densifyTolerance = (double)info.GetValue("densifyTolerance", typeof(double));
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            if (null == info) return;

            // The base arrays are added first, so a single SerializationInfo holds both the schema
            // and these four values.
            base.GetObjectData(info, context);
            info.AddValue("workspace", this.workspace);
            info.AddValue("spatialReference", this.spatialReference);
            info.AddValue("name", this.name);
            info.AddValue("densifyTolerance", this.densifyTolerance);
        }

        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }
        public Workspace Workspace {
            get {
                return workspace;
            }
        }

        public ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference SpatialReference {
            get {
                return spatialReference;
            }
            set {
                this.spatialReference = value;
            }
        }

        public double DensifyTolerance {
            get {
                return densifyTolerance;
            }
            set {
                densifyTolerance = value;
            }
        }

        /// <summary>
        /// base.Clone has already rebuilt the columns. The workspace and spatial reference are then
        /// cloned so that the copy does not share them with the original.
        /// </summary>
        public override object Clone() {
            FeatureDataset c = base.Clone() as FeatureDataset;
            if (this.workspace != null) c.workspace = this.workspace.Clone() as Workspace;
            if (this.spatialReference != null) c.SpatialReference = this.spatialReference.Clone() as SpatialReference.SpatialReference;
            return c;
        }
    }
}
