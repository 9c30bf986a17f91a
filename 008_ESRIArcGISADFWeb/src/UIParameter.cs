/*
 * Describes one user-interface input (label, help text, default value, widths, an optional fixed
 * list of choices and nested sub-parameters) and converts it to and from JSON. ToJson writes
 * through the library's JsonSerializer and recurses into each sub-parameter. FromJson parses text
 * with JavaScriptSerializer and passes the resulting dictionary to fromJson, which also recurses
 * for sub-parameters. Only keys present in the input overwrite fields, so reading JSON into an
 * existing instance keeps the values of every absent key.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ESRI.ArcGIS.ADF.Web{
    [Serializable]
    public class UIParameter
    {
        private bool used;
        private string label, help, defaultValue;
        private string[] choices;
        private string width, labelWidth;
        /// <summary>
        /// -1 means no choice is selected; ToJson leaves out choiceIndex while the value is -1 or
        /// lower.
        /// </summary>
        private int choiceSelectedIndex = -1;

        public UIParameter() { }

        public UIParameter(bool used, string label, string help, string defaultValue)
        {
            this.used = used;
            this.label = label;
            this.help = help;
            this.defaultValue = defaultValue;
        }

        /// <summary>
        /// This overload also sets width and choices but leaves labelWidth null and
        /// choiceSelectedIndex at -1.
        /// </summary>
        public UIParameter(bool used, string label, string help, string defaultValue, string width, string[] choices)
        {
            this.used = used;
            this.label = label;
            this.help = help;
            this.width = width;
            this.defaultValue = defaultValue;
            this.choices = choices;
        }

        public bool Used
        {
            get{ return used; }
            set { used = value; }
        }
        public string Label
        {
            get { return label; }
            set { label = value; }
        }
        public string Help
        {
            get { return help; }
            set { help = value; }
        }
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public string LabelWidth
        {
            get { return labelWidth; }
            set { labelWidth = value; }
        }
        public string Width
        {
            get { return width; }
            set { width = value; }
        }

        public string[] Choices
        {
            get { return choices; }
            set { choices = value; }
        }
        public int ChoiceSelectedIndex
        {
            get { return choiceSelectedIndex; }
            set { choiceSelectedIndex = value; }
        }
        /// <summary>
        /// Null until set; ToJson omits subParams when this is null or empty.
        /// </summary>
        public UIParameter[] SubParameters { get; set; }


        /// <summary>
        /// The six scalar properties are always written, in fixed order, with a separator before
        /// each one after the first. Choices and sub-parameters are appended only when non-empty.
        /// Example: Choices ["a","b"] with ChoiceSelectedIndex -1 gives a choices array and no
        /// choiceIndex.
        /// </summary>
        public string ToJson()
        {
            Display.JsonSerializer serializer = new Display.JsonSerializer(true);
            serializer.StartObject();
            serializer.WriteProperty("used", this.Used);
            serializer.AddSeparator();
            serializer.WriteProperty("label", this.Label);
            serializer.AddSeparator();
            serializer.WriteProperty("help", this.Help);
            serializer.AddSeparator();
            serializer.WriteProperty("defaultValue", this.DefaultValue);
            serializer.AddSeparator();
            serializer.WriteProperty("width", this.Width);
            serializer.AddSeparator();
            serializer.WriteProperty("labelWidth", this.LabelWidth);
            // choiceIndex sits inside this check, so a selected index is dropped whenever Choices
            // is null or empty.
            if (this.Choices != null && this.Choices.Length > 0)
            {
                if (this.ChoiceSelectedIndex > -1)
                {
                    serializer.AddSeparator();
                    serializer.WriteProperty("choiceIndex", this.ChoiceSelectedIndex);
                }
                serializer.AddSeparator();
                serializer.StartProperty("choices");
                serializer.StartArray();
                for (int i = 0; i < this.Choices.Length; i++)
                {
                    // Separators go only between elements, never before the first one.
                    if (i != 0)
                        serializer.AddSeparator();
                    // Choices are written as escaped JSON string literals.
                    serializer.Append(new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(this.Choices[i]));
                }
                serializer.EndArray();
            }
            if (this.SubParameters != null && this.SubParameters.Length > 0)
            {
                serializer.AddSeparator();
                serializer.StartProperty("subParams");

                serializer.StartArray();
                for (int i = 0; i < this.SubParameters.Length; i++)
                {
                    if (i != 0)
                        serializer.AddSeparator();
                    // Each sub-parameter's own JSON object is appended unchanged as an array
                    // element, giving one nesting level per recursion.
                    serializer.Append(this.SubParameters[i].ToJson());
                }
                serializer.EndArray();
            }

            serializer.EndObject();

            return serializer.ToString();
        }

        /// <summary>
        /// Text that parses to something other than an object, such as an array or a bare value,
        /// leaves the instance unchanged. Malformed text makes DeserializeObject throw.
        /// </summary>
        public void FromJson(string json)
        {
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            IDictionary<string, object> deserializedJson = serializer.DeserializeObject(json) as IDictionary<string, object>;

            if (deserializedJson == null)
            {
                return;
            }

            fromJson(deserializedJson);
        }

        /// <summary>
        /// Also the entry point for each nested sub-parameter; a null dictionary is ignored.
        /// </summary>
        internal void fromJson(IDictionary<string, object> deserializedJson)
        {
            if (deserializedJson == null)
            {
                return;
            }

            if (deserializedJson.Keys.Contains("used"))
            {
                // Convert.ToBoolean accepts a JSON boolean or a "true"/"false" string. Any other
                // string throws a FormatException.
                used = Convert.ToBoolean(deserializedJson["used"]);
            }

            if (deserializedJson.ContainsKey("label"))
                label = deserializedJson["label"] as string;

            if (deserializedJson.ContainsKey("help"))
                help = deserializedJson["help"] as string;

            if (deserializedJson.ContainsKey("defaultValue"))
                defaultValue = deserializedJson["defaultValue"] as string;

            if (deserializedJson.ContainsKey("width"))
                width = deserializedJson["width"] as string;

            if (deserializedJson.ContainsKey("labelWidth"))
                labelWidth = deserializedJson["labelWidth"] as string;

            if (deserializedJson.Keys.Contains("choices"))
            {
                // Choices are replaced only for a non-empty array, so an empty array keeps the
                // previous choices. Non-string elements become null entries.
                object[] choicesStrings = deserializedJson["choices"] as object[];
                if (choicesStrings != null && choicesStrings.Length > 0)
                {
                    List<string> conditions = new List<string>();
                    foreach (object s in choicesStrings)
                    {
                        conditions.Add(s as string);
                    }
                    choices = conditions.ToArray();
                }
            }

            if (deserializedJson.Keys.Contains("choiceIndex"))
            {
                // The number is stored without checking it against the length of choices.
                choiceSelectedIndex = Convert.ToInt32(deserializedJson["choiceIndex"]);
            }

            if (deserializedJson.Keys.Contains("subParams"))
            {
                object[] subs = deserializedJson["subParams"] as object[];
                if (subs != null && subs.Length > 0)
                {
                    List<UIParameter> subParams = new List<UIParameter>();
                    foreach (object o in subs)
                    {
                        UIParameter subParam = new UIParameter();
                        // An element that is not an object casts to null, so fromJson returns at
                        // once and a default UIParameter takes that place in the array.
                        Dictionary<string, object> subDeserializedJson = o as Dictionary<string, object>;
                        subParam.fromJson(subDeserializedJson);
                        subParams.Add(subParam);
                    }
                    // The whole array is replaced, and only when the input held at least one
                    // element.
                    SubParameters = subParams.ToArray();
                }
            }
        }
    }
}
