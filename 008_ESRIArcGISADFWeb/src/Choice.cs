namespace ESRI.ArcGIS.ADF.Web
{

    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    using ESRI.ArcGIS.ADF.Web.Display;

    /// <summary>
    /// Abstract Choice class. 
    /// This class is abstract. 
    /// It contains common methods and properties for all concrete Choices.
    /// </summary>
    [System.Serializable]
    public abstract class Choice
    {
        #region Methods

        /// <summary>
        /// Create the corresponding Choice object from a string.
        /// Here is an example of a string:
        /// {"key":"Value","TimeField": {"type":"UIParameterValue", "choiceParameter":{"startTime":"1979-01-01T00:00:00","name":"","hasStart":true,"timeIncrement":1,"hasEnd":true,"type":"TimeRange","useTime":false,"endTime":"2010-01-01T00:00:00","timeValueType":0,"timeIncrementOrder":2}}}
        /// </summary>
        /// <param name="value">a string type.</param>
        /// <returns>Choice</returns>
        public static Choice Parse(string value)
        {
            // Any string containing "{" is treated as JSON. Only plain text without "{" and
            // without the marker word becomes a StringChoice. A null value throws before either
            // branch is taken.
            if (!value.Contains("{") && !value.Contains("UIParameterChoice"))
            {
                return new StringChoice(value);
            }
            else
            {
                return new UIParameterChoice(value);
            }
        }

        #endregion Methods
    }

    /// <summary>
    /// UIParameterChoice class. 
    /// It contains common methods and properties for all concrete UIParameterChoices.
    /// </summary>
    [System.Serializable]
    public class UIParameterChoice : Choice
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UIParameterChoice()
        {
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Auto-implemented property. 
        /// </summary>
        public UIParameter ChoiceParameter { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The overridden class <see cref="System.String" /> function.
        /// </summary>
        /// <returns><see cref="System.String" /> type. Json String</returns>
        public override string ToString()
        {
            // Writes choiceParameter as the output of ToJson. The JSON constructor below reads
            // that key back as a string and deserializes it a second time.
            JsonSerializer j = new JsonSerializer(true);
            j.StartObject();
            j.WriteProperty("type", "UIParameterChoice");
            if (this.ChoiceParameter != null)
            {
                j.AddSeparator();
                j.WriteProperty("choiceParameter", this.ChoiceParameter.ToJson());
            }
            j.EndObject();
            return j.ToString();
        }

        /// <summary>
        /// Parse a JSON string to create and initialize a <see cref="UIParameterChoice" /> object.
        /// </summary>
        /// <param name="json">Json String.</param>
        public UIParameterChoice(string json)
        {
            JavaScriptSerializer ser = new JavaScriptSerializer();
            IDictionary<string, object> dictDefn = ser.DeserializeObject(json) as IDictionary<string, object>;
            // Text that does not deserialize to an object leaves ChoiceParameter null.
            if (dictDefn == null) 
            {
                return;
            }
            if (dictDefn.Keys.Contains("choiceParameter"))
            { 
                // If choiceParameter arrives as a nested object rather than a string, this cast
                // yields null. In that case fromJson receives null instead of the nested values.
                string choiceParameterString = dictDefn["choiceParameter"] as string;
                Dictionary<string, object> choiceDictionay = null;
                if (!string.IsNullOrEmpty(choiceParameterString))
                {
                    choiceDictionay = ser.DeserializeObject(choiceParameterString) as Dictionary<string, object>;
                }

                this.ChoiceParameter = new UIParameter();
                this.ChoiceParameter.fromJson(choiceDictionay);
            }
        }

        #endregion Methods
    }
}
