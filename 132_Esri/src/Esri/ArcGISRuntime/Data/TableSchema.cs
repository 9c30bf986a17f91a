using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.ArcGISServices;


namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Represents the schema, or structural information, about a local data table.
    /// </summary>
    /// <remarks>
    /// A <see cref="TableSchema">TableSchema</see> can be defined or queried when working
    /// with feature reading or writing directly in a table or using layer edit calls.
    ///
    /// A <see cref="TableSchema">TableSchema</see> provides names and structures for a
    /// collection of <see cref="FieldInfo">FieldInfo</see> definitions that match the
    /// columnar definition of features, or structural data, within a table or layer.
    /// </remarks>
    public sealed class TableSchema
    {
        private RuntimeCoreNet.CoreTableDefinition schema;
        private IList<RuntimeCoreNet.CoreFieldDefinition> m_fields;
        private IReadOnlyDictionary<string, IReadOnlyDictionary<string, object>> m_DomainInfo;
        private IList<FieldInfo> m_FieldsInternal;
        private bool? m_isAttachmentsEnabled;

        /// <summary>
        /// Creates a <see cref="TableSchema">TableSchema</see> instance.
        /// </summary>
        /// <param name="name">Name of the schema</param>
        /// <param name="fields">List of fields as <see cref="FieldInfo">FieldInfo</see> objects</param>
        /// <param name="objectIDField">Name of the primary key field</param>
        /// <param name="hasAttachments">Whether the fields defined support attachments</param>
        /// <returns>A <see cref="TableSchema">TableSchema</see> instance.</returns>
        /// <remarks>
        /// This constructor requires a valid name, list of fields, and an object ID field.
        ///
        /// The list of fields is a collection of <see cref="FieldInfo">FieldInfo</see> objects
        /// that define types and structures for the table's columns or properties.
        ///
        /// </remarks>
        public TableSchema(string name, IEnumerable<FieldInfo> fields, string objectIDField, bool hasAttachments = false)
            : this(name, fields, objectIDField, null, null, null, null, hasAttachments, true, false)
        {
        }

        /// <summary>
        /// Creates a <see cref="TableSchema">TableSchema</see> instance.
        /// </summary>
        /// <param name="name">Name of the schema</param>
        /// <param name="fields">List of fields as <see cref="FieldInfo">FieldInfo</see> objects</param>
        /// <param name="objectIDField">Name of the primary key field</param>
        /// <param name="creatorField">Name of the creator field</param>
        /// <param name="creationTimeField">Name of the creation time field</param>
        /// <param name="editorField">Name of the editor field</param>
        /// <param name="editorTimeField">Name of the editor time field</param>
        /// <param name="hasAttachments">Whether the fields defined support attachments</param>
        /// <param name="ignoreEditorFields">Ignore editor field arguments</param>
        /// <param name="ignoreGeometryField">Ignore geometry field</param>
        /// <returns>A <see cref="TableSchema">TableSchema</see> instance.</returns>
        /// <remarks>
        /// This constructor requires a valid name, list of fields, and an object ID field.
        ///
        /// The list of fields is a collection of <see cref="FieldInfo">FieldInfo</see> objects
        /// that define types and structures for the table's columns or properties.
        ///
        /// </remarks>
        public TableSchema(
            string name,
            IEnumerable<FieldInfo> fields,
            string objectIDField,
            string creatorField,
            string creationTimeField,
            string editorField,
            string editorTimeField,
            bool hasAttachments = false,
            bool ignoreEditorFields = false,
            bool ignoreGeometryField = false)
        {
            // A blank name is rejected before anything else is built, and so is a null field list.
            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentException("name");
            if (fields == null)
                throw new ArgumentNullException("fields");

            this.schema = new RuntimeCoreNet.CoreTableDefinition();
            this.schema.Name = name;
            this.m_isAttachmentsEnabled = hasAttachments;

            // Records accepted field names. It is used both to detect duplicates and to check that
            // the editor-tracking field names exist.
            var fieldsHistory = new Dictionary<string, FieldInfo>();

            // Make sure parameters are OK by validating the fields
            m_FieldsInternal = new List<FieldInfo>(fields);
            foreach (FieldInfo field in m_FieldsInternal)
            {
                // Field names are checked in order, so the first blank or repeated name aborts
                // construction after earlier fields were already added to the definition.
                if (String.IsNullOrWhiteSpace(field.Name))
                    throw new ArgumentNullException("field.Name");
                if (fieldsHistory.ContainsKey(field.Name))
                    throw new ArgumentOutOfRangeException("Duplicate Fields");

                // With ignoreGeometryField set, geometry fields are left out of the definition and
                // the name record, although they stay in the list returned by the fields accessor.
                if (!ignoreGeometryField || field.Type != FieldType.Geometry)
                {
                    fieldsHistory[field.Name] = field;
                    this.schema.AddField(field.ToCoreFieldDefinition());
                }
            }
            // Editor field
            if (!ignoreEditorFields)
            {
                // Editor tracking is all-or-nothing. Naming any one of the four fields requires
                // all four to be given.
                if (!String.IsNullOrWhiteSpace(creatorField) || !String.IsNullOrWhiteSpace(creationTimeField) ||
                    !String.IsNullOrWhiteSpace(editorField) || !String.IsNullOrWhiteSpace(editorTimeField))
                {
                    if (String.IsNullOrWhiteSpace(creatorField))
                        throw new ArgumentNullException("creatorField");
                    if (String.IsNullOrWhiteSpace(creationTimeField))
                        throw new ArgumentNullException("creationTimeField");
                    if (String.IsNullOrWhiteSpace(editorField))
                        throw new ArgumentNullException("editorField");
                    if (String.IsNullOrWhiteSpace(editorTimeField))
                        throw new ArgumentNullException("editorTimeField");

                    // Each tracking field has to be one of the fields added above. A field dropped
                    // as geometry does not count.
                    if (!fieldsHistory.ContainsKey(creatorField))
                        throw new ArgumentException("creatorField");
                    if (!fieldsHistory.ContainsKey(creationTimeField))
                        throw new ArgumentException("creationTimeField");
                    if (!fieldsHistory.ContainsKey(editorField))
                        throw new ArgumentException("editorField");
                    if (!fieldsHistory.ContainsKey(editorTimeField))
                        throw new ArgumentException("editorTimeField");

                    this.schema.EnableEditorTracking(creatorField, creationTimeField, editorField, editorTimeField);
                }
            }
        }
        /// <summary>
        /// Used for schemas read from an existing table. Fields are then built lazily from the
        /// definition, and domain details are looked up by domain name.
        /// </summary>
        internal TableSchema(RuntimeCoreNet.CoreTableDefinition schema, IReadOnlyDictionary<string, IReadOnlyDictionary<string, object>> domainInfo)
        {
            this.m_DomainInfo = domainInfo;
            this.schema = schema;
        }

        /// <summary>
        /// Gets a list of <see cref="FieldInfo">FieldInfo</see> objects used by the schema.
        /// </summary>
        /// <value>A list of <see cref="FieldInfo">FieldInfo</see> objects used by the schema.</value>
        public IEnumerable<FieldInfo> Fields
        {
            get
            {
                foreach (FieldInfo @field in this.FieldsInternal)
                {
                    // A field named exactly SHAPE is hidden from the public list. The match is
                    // case-sensitive, so "Shape" would still appear.
                    if (@field.Name == "SHAPE")
                        continue;
                    yield return @field;
                }
            }
        }

        internal IEnumerable<FieldInfo> FieldsInternal
        {
            get
            {
                // The field list is built once on first access and cached. Later changes to the
                // definition are not reflected.
                if (this.m_FieldsInternal == null)
                {
                    if (this.m_fields == null)
                    {
                        this.m_fields = this.schema.GetFields();
                    }
                    this.m_FieldsInternal = new List<FieldInfo>();
                    foreach (RuntimeCoreNet.CoreFieldDefinition fd in this.m_fields)
                    {
                        FieldInfo info = new FieldInfo(fd);
                        // A field gets a domain only when its domain name has a non-null entry in
                        // the domain dictionary. Otherwise the domain is left unset.
                        if (!String.IsNullOrWhiteSpace(fd.Domain) && m_DomainInfo != null && m_DomainInfo.ContainsKey(fd.Domain))
                        {
                            var di = m_DomainInfo[fd.Domain];
                            if (di != null)
                            {
                                info.DomainInternal = new DomainInternal();

                                // A domain whose only two keys are "min" and "max" is treated as a
                                // range. Any other set of keys is read as coded values, with each
                                // key as the name and its value as the code.
                                if (di.Count == 2 && di.ContainsKey("min") && di.ContainsKey("max"))
                                {
                                    info.DomainInternal.Type = "range";
                                    info.DomainInternal.Range = new object[] { di["min"], di["max"] };
                                }
                                else
                                {
                                    info.DomainInternal.Type = "codedValue";
                                    List<CodedValueObject> cvList = new List<CodedValueObject>();
                                    foreach (var item in di)
                                    {
                                        cvList.Add(new CodedValueObject()
                                        {
                                            code = item.Value,
                                            name = item.Key,
                                        });
                                    }
                                    info.DomainInternal.CodedValuesInternal = cvList.ToArray();
                                }
                            }
                        }
                        this.m_FieldsInternal.Add(info);
                    }
                }
                // The cached list is walked each time, so every enumeration returns the same
                // FieldInfo instances.
                foreach (FieldInfo @field in this.m_FieldsInternal)
                {
                    yield return @field;
                }
            }
        }

        /// <summary>
        /// Gets the name of the field that stores the feature creation time.
        /// </summary>
        /// <value>The name of the field that stores the feature creation time.</value>
        public string CreationTimeField
        {
            get { return this.schema.CreationTimeField; }
        }

        /// <summary>
        /// Gets the name of the field that stores the feature creator.
        /// </summary>
        /// <value>The name of the field that stores the feature creator.</value>
        public string CreatorField
        {
            get { return this.schema.CreatorField; }
        }

        /// <summary>
        /// Gets the name of the field that stores the feature editor.
        /// </summary>
        /// <value>The name of the field that stores the feature editor.</value>
        public string EditorField
        {
            get { return this.schema.EditorField; }
        }

        /// <summary>
        /// Gets the name of the field that stores the last date a feature was edited.
        /// </summary>
        /// <value>The name of the field that stores the last date a feature was edited.</value>
        public string EditTimeField
        {
            get { return this.schema.EditTimeField; }
        }

        /// <summary>
        /// Gets whether the features in a table support attachments.
        /// </summary>
        /// <value>Boolean expression that is true when the features in a table support attachments, or otherwise false.</value>
        public bool IsAttachmentsEnabled
        {
            get { return this.m_isAttachmentsEnabled ?? this.schema.IsAttachmentsEnabled; }
        }

        /// <summary>
        /// Gets the name of the schema.
        /// </summary>
        /// <value>The name of the schema.</value>
        public string Name
        {
            get { return this.schema.Name; }
        }
    }
}
