using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Common.JsonConverters
{
    /// <summary>
    /// Writes a callback result as the object the client's callback processor reads:
    /// controlType, controlID, eventArg and parameters.
    /// </summary>
    internal class JsonCallbackResultConverter : JavaScriptConverter
    {
        public override object Deserialize(
            IDictionary<string, object> dictionary,
            Type type,
            JavaScriptSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override IDictionary<string, object> Serialize(
            object obj,
            JavaScriptSerializer serializer)
        {
            // Any object that is not a CallbackResult yields an empty dictionary rather than an error.
            Dictionary<string, object> result = new Dictionary<string, object>();
            CallbackResult callbackResult = obj as CallbackResult;
            if (callbackResult != null)
            {
                result.Add("controlType", callbackResult.ControlType ?? string.Empty);
                result.Add("controlID", callbackResult.ControlClientID ?? string.Empty);
                result.Add("eventArg", callbackResult.EventArg ?? string.Empty);
                result.Add("parameters", callbackResult.Parameters ?? new object[0]);
            }
            return result;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            get { return new Type[] { typeof(CallbackResult) }; }
        }
    }
}
