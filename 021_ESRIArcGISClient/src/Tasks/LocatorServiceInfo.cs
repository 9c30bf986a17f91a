using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents a locator service info.
    /// </summary>
    public sealed class LocatorServiceInfo
    {
        /// <summary>
        /// Instances come only from FromJson, so every property is either read from the service
        /// reply or left at its default.
        /// </summary>
        private LocatorServiceInfo()
        {
        }

        /// <summary>
        /// Gets the version number of this service.
        /// </summary>
        /// <value>The version number of this service.</value>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public Version CurrentVersion { get; private set; }

        /// <summary>
        /// Gets the description of the service.
        /// </summary>
        /// <value>Gets the description of the service.</value>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Spec of this service property")]
        public string ServiceDescription { get; private set; }

        /// <summary>
        /// Gets the fields that can be used to return a list of street addresses.
        /// </summary>
        /// <value>The fields that can be used to return a list of street addresses.</value>
        public IList<LocatorFieldInfo> AddressFields { get; private set; }

        /// <summary>
        /// Gets a field to use for a single-line input for an address.
        /// </summary>
        /// <value>A field to use for a single-line input for an address.</value>
        public LocatorFieldInfo SingleLineAddressField { get; private set; }

        /// <summary>
        /// Gets the fields that can be used to return a list of candidates.
        /// </summary>
        /// <value>The fields that can be used to return a list of candidates.</value>
        public IList<LocatorFieldInfo> CandidateFields { get; private set; }

        /// <summary>
        /// Gets the intersection candidate fields.
        /// </summary>
        /// <value>The intersection candidate fields.</value>
        public IList<LocatorFieldInfo> IntersectionCandidateFields { get; private set; }

        /// <summary>
        /// Specifies the spatial reference and the well-known ID (WKID) of the locators.
        /// </summary>
        /// <value>The spatial reference and the WKID of the locators.</value>
        public SpatialReference SpatialReference { get; private set; }

        /// <summary>
        /// Gets information about the properties of the locators in the locator group.
        /// </summary>
        /// <value>Information about the properties of the locators in the locator group.</value>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public IDictionary<string, string> LocatorProperties { get; private set; }

        /// <summary>
        /// Gets the list of locators in a group of locators.
        /// </summary>
        /// <value>The list of locators in a group of locators.</value>
        public IList<LocatorInfo> Locators { get; private set; }

        /// <summary>
        /// Returns null when the text is null or empty, or when it does not deserialize to a JSON
        /// object; keys absent from the reply leave their properties null.
        /// </summary>
        internal static LocatorServiceInfo FromJson(string json)
        {
            LocatorServiceInfo info = null;
            if (!String.IsNullOrEmpty(json))
            {
                JavaScriptSerializer ser = new JavaScriptSerializer();
                IDictionary<string, object> root = ser.DeserializeObject(json) as IDictionary<string, object>;
                if (root != null)
                {
                    info = new LocatorServiceInfo();
                    // A version string the Version type cannot parse makes the constructor throw,
                    // and the whole read fails with it; a bare whole number such as "10" is read as "10.0".
                    if (root.ContainsKey("currentVersion"))
                    {
                        // The value is turned into text with the invariant culture, so a number
                        // such as 10.1 becomes "10.1" whatever the thread culture is.
                        string versionText = (root["currentVersion"] != null) ? Convert.ToString(root["currentVersion"], CultureInfo.InvariantCulture) : null;
                        info.CurrentVersion = (versionText != null) ? new Version(versionText.Contains(".") ? versionText : versionText + ".0") : null;
                    }
                    if (root.ContainsKey("serviceDescription"))
                    {
                        // A direct cast: a serviceDescription that is not a string makes this
                        // throw.
                        info.ServiceDescription = (string)root["serviceDescription"];
                    }
                    Dictionary<string, object> singleLineAddressField;
                    if (root.ContainsKey("singleLineAddressField"))
                    {
                        // A value that is not a JSON object leaves SingleLineAddressField null
                        // instead of failing.
                        singleLineAddressField = root["singleLineAddressField"] as Dictionary<string, object>;
                        if (singleLineAddressField != null)
                        {
                            info.SingleLineAddressField = LocatorFieldInfo.FromDictionary(singleLineAddressField);
                        }
                    }
                    List<Object> addressFields;
                    LocatorFieldInfo addrField;
                    // Each field list stays null until one entry is read, so callers must handle
                    // null rather than an empty list.
                    if (root.ContainsKey("addressFields"))
                    {
                        addressFields = root["addressFields"] as List<Object>;
                        if (addressFields != null)
                        {
                            // The loop casts each element to a dictionary, so an array entry that
                            // is not a JSON object throws here rather than being skipped.
                            foreach (Dictionary<string, object> dic in addressFields)
                            {
                                addrField = LocatorFieldInfo.FromDictionary(dic);
                                if (addrField != null)
                                {
                                    if (info.AddressFields == null)
                                        info.AddressFields = new List<LocatorFieldInfo>();
                                    info.AddressFields.Add(addrField);
                                }
                            }
                        }
                    }
                    // This reuses the addressFields local for a different array; its value from
                    // the address fields step is replaced here.
                    if (root.ContainsKey("candidateFields"))
                    {
                        addressFields = root["candidateFields"] as List<Object>;
                        if (addressFields != null)
                        {
                            LocatorFieldInfo candidatefieldInfo;
                            foreach (Dictionary<string, object> dic in addressFields)
                            {
                                candidatefieldInfo = LocatorFieldInfo.FromDictionary(dic);
                                if (candidatefieldInfo != null)
                                {
                                    if (info.CandidateFields == null)
                                        info.CandidateFields = new List<LocatorFieldInfo>();
                                    info.CandidateFields.Add(candidatefieldInfo);
                                }
                            }
                        }
                    }
                    if (root.ContainsKey("intersectionCandidateFields"))
                    {
                        List<Object> candidateFields = root["intersectionCandidateFields"] as List<Object>;
                        if (candidateFields != null)
                        {
                            LocatorFieldInfo candidatefieldInfo;
                            foreach (Dictionary<string, object> dic in candidateFields)
                            {
                                candidatefieldInfo = LocatorFieldInfo.FromDictionary(dic);
                                if (candidatefieldInfo != null)
                                {
                                    if (info.IntersectionCandidateFields == null)
                                        info.IntersectionCandidateFields = new List<LocatorFieldInfo>();
                                    info.IntersectionCandidateFields.Add(candidatefieldInfo);
                                }
                            }
                        }
                    }
                    Object o;
                    if (root.ContainsKey("spatialReference"))
                    {
                        o = root["spatialReference"];
                        if (o != null)
                        {
                            info.SpatialReference = ArcGISJsonReader.GetJsonSpatialReference(o);
                        }
                    }
                    Dictionary<string, object> propDic;
                    if (root.ContainsKey("locatorProperties"))
                    {
                        propDic = root["locatorProperties"] as Dictionary<string, object>;
                        if (propDic != null)
                        {
                            // Every property value is kept as text; a JSON null becomes an empty
                            // string, and keys keep the order the service sent them in.
                            foreach (string key in propDic.Keys)
                            {
                                if (info.LocatorProperties == null)
                                    info.LocatorProperties = new Dictionary<string, string>();
                                info.LocatorProperties[key] = (propDic[key] != null) ? propDic[key].ToString() : string.Empty;
                            }
                        }
                    }
                    if (root.ContainsKey("locators"))
                    {
                        // This reuses the same local again, this time for the locator list.
                        addressFields = root["locators"] as List<object>;
                        if (addressFields != null)
                        {
                            LocatorInfo locInfo;
                            foreach (Dictionary<string, object> dic in addressFields)
                            {
                                locInfo = LocatorInfo.FromDictionary(dic);
                                if (locInfo != null)
                                {
                                    if (info.Locators == null)
                                        info.Locators = new List<LocatorInfo>();
                                    info.Locators.Add(locInfo);
                                }
                            }
                        }
                    }
                }
            }
            return info;
        }
    }

    /// <summary>
    /// Contains the name of a locator for use in a locator service.
    /// </summary>
    public sealed class LocatorInfo
    {
        private LocatorInfo()
        {
        }

        /// <summary>
        /// Gets the name of a locator for use in a locator service.
        /// </summary>
        /// <value>The name of a locator for use in a locator service.</value>
        public string LocatorName { get; private set; }

        /// <summary>
        /// Class factory
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        internal static LocatorInfo FromDictionary(Dictionary<string, object> dic)
        {
            // Every reply object yields an instance, even one with no name key, in which case
            // LocatorName is null.
            if (dic == null)
                return null;

            LocatorInfo locatorInfo = new LocatorInfo();

            if (dic.ContainsKey("name"))
                locatorInfo.LocatorName = dic["name"] as string;

            return locatorInfo;
        }
    }

    /// <summary>
    /// Specifies the field information.
    /// </summary>
    public class LocatorFieldInfo
    {
        /// <summary>
        /// Instances come only from FromDictionary.
        /// </summary>
        private LocatorFieldInfo()
        {
        }

        /// <summary>
        /// Gets the field name.
        /// </summary>
        /// <value>The field name.</value>
        public string FieldName { get; private set; }

        /// <summary>
        /// Gets the field alias.
        /// </summary>
        /// <value>The field alias.</value>
        public string Alias { get; private set; }

        /// <summary>
        /// Gets the field type.
        /// </summary>
        /// <value>The field type.</value>
        public Field.FieldType FieldType { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the field is required.
        /// </summary>
        /// <value>A value indicating whether the field is required.</value>
        public bool Required { get; private set; }

        /// <summary>
        /// Gets the length of the field.
        /// </summary>
        /// <value>The length of the field.</value>
        public int Length { get; private set; }

        /// <summary>
        /// Class factory
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        internal static LocatorFieldInfo FromDictionary(Dictionary<string, object> dic)
        {
            // Keys the reply leaves out keep their defaults: null strings, Required false and
            // Length 0.
            if (dic == null)
                return null;

            LocatorFieldInfo fieldInfo = new LocatorFieldInfo();

            if (dic.ContainsKey("name"))
                fieldInfo.FieldName = dic["name"] as string;

            if (dic.ContainsKey("alias"))
                fieldInfo.Alias = dic["alias"] as string;

            if (dic.ContainsKey("type"))
            {
                // A direct cast: a non-string type value throws, while a JSON null reaches
                // TryParse and becomes Unknown.
                string candType = (string)dic["type"];

                if (!String.IsNullOrEmpty(candType))
                {
                    // The service prefix is dropped so the rest can match a FieldType member; with
                    // ignoreCase set, "esriFieldTypeString" matches the member named String.
                    candType = candType.Replace("esriFieldType", "");
                }

                Field.FieldType fieldType;

                // A name that matches no FieldType member gives Unknown instead of throwing.
                fieldInfo.FieldType = Enum.TryParse(candType, true, out fieldType) ? fieldType : Field.FieldType.Unknown;
            }

            if (dic.ContainsKey("required"))
            {
                // These unboxing casts throw if the value is missing, null or of another type; a
                // length bigger than int range deserializes to a wider type and also throws.
                fieldInfo.Required = (bool)dic["required"];
            }

            if (dic.ContainsKey("length"))
            {
                fieldInfo.Length = (int)dic["length"];
            }

            return fieldInfo;
        }
    }
}
