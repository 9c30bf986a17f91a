/*
 * Turns renderer JSON into a concrete renderer object. The string overload parses the text into a
 * dictionary and hands it to the dictionary overload. That overload reads the "type" key to choose
 * a renderer class, creates an empty instance, and lets its FromJson fill it from the same
 * dictionary. For "valueMap", a second key, "typeOfT", chooses the generic argument of
 * ValueMapRenderer. A missing or unrecognised key raises NotSupportedException with a message from
 * ResourceUtility.
 */
using System;  
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
    /// <summary>
    /// Base class for all renderers.
    /// </summary>
    [Serializable]
    public class Renderer
    {
        public Renderer()
        {

        }

        /// <summary>
        /// Parses the text with JavaScriptSerializer. When the JSON is not an object, for example
        /// an array like [1] or a bare number, the as cast yields null, so the dictionary overload
        /// throws NotSupportedException instead of returning a renderer.
        /// </summary>
        public static IRenderer CreateFromJson(string json)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            IDictionary<string, object> deserializedJson = js.DeserializeObject(json) as IDictionary<string, object>;
            return CreateFromJson(deserializedJson);
        }

        /// <summary>
        /// Creates a renderer from deserialized json.  This 'main' function is useful if you already had Json dictionalies
        /// for some other reason.  Is is preffered to use <see cref="CreateFromJson(string)"/>.
        /// </summary>
        /// <param name="deserializedJson"></param>
        /// <returns>The correct renderer for the json.</returns>
        public static IRenderer CreateFromJson(IDictionary<string, object> deserializedJson)
        {
            // Dispatch depends entirely on "type", so a null dictionary or one without that key is
            // rejected before any renderer is built.
            if (deserializedJson == null || !deserializedJson.ContainsKey("type"))
            {
                throw new System.NotSupportedException(ResourceUtility.GetResourceString("CannotDeserializeWithoutType"));
            }
            // A "type" value that is not a string, such as the number 5, becomes null here; null
            // matches no case and reaches the default branch.
            string type = deserializedJson["type"] as string;
            switch (type)
            {
                case "simple":
                    {
                        // Each branch follows the same pattern: it creates an empty renderer, then
                        // passes the whole dictionary, including "type", to FromJson, which reads
                        // the remaining keys.
                        SimpleRenderer result = new SimpleRenderer();
                        result.FromJson(deserializedJson);
                        return result;
                    }
                case "uniqueValue":
                    {
                        UniqueValueRenderer result = new UniqueValueRenderer();
                        result.FromJson(deserializedJson);
                        return result;
                    }
                case "scaleDependent":
                    {
                        ScaleDependentRenderer result = new ScaleDependentRenderer();
                        result.FromJson(deserializedJson);
                        return result;
                    }
                case "group":
                    {
                        GroupRenderer result = new GroupRenderer();
                        result.FromJson(deserializedJson);
                        return result;
                    }
                case "valueMap":
                    {
                        // ValueMapRenderer is generic, so besides "type" it also needs "typeOfT"
                        // to know which closed type to build.
                        string typeOfT = null;
                        //technically, this should always be supplied.
                        if (deserializedJson.ContainsKey("typeOfT"))
                        {
                            typeOfT = deserializedJson["typeOfT"] as string;
                        }
                        // Both an absent key and a non-string value leave typeOfT null, and both
                        // end in the same exception.
                        if (typeOfT == null)
                        {
                            throw new System.NotSupportedException(ResourceUtility.GetResourceString("CannotDeserializeWithoutTypeOfT"));
                        }
                        // Matching is exact and case-sensitive against .NET type names, so
                        // "Double" builds ValueMapRenderer<Double> while "double" or "Int64" falls
                        // to the default branch.
                        switch (typeOfT)
                        {
                            case "Double":
                                {
                                    ValueMapRenderer<Double> result = new ValueMapRenderer<Double>();
                                    result.FromJson(deserializedJson);
                                    return result;
                                }
                            case "Int32":
                                {
                                    ValueMapRenderer<Int32> result = new ValueMapRenderer<Int32>();
                                    result.FromJson(deserializedJson);
                                    return result;
                                }
                            case "Int16":
                                {
                                    ValueMapRenderer<Int16> result = new ValueMapRenderer<Int16>();
                                    result.FromJson(deserializedJson);
                                    return result;
                                }
                            case "Single":
                                {
                                    ValueMapRenderer<Single> result = new ValueMapRenderer<Single>();
                                    result.FromJson(deserializedJson);
                                    return result;
                                }
                            case "String":
                                {
                                    ValueMapRenderer<String> result = new ValueMapRenderer<String>();
                                    result.FromJson(deserializedJson);
                                    return result;
                                }
                            default:
                                {
                                    // The unsupported typeOfT value is placed into the localized
                                    // message, so the error names what was received.
                                    throw new System.NotSupportedException(String.Format(ResourceUtility.GetResourceString("DeserializationNotSupported"), typeOfT));
                                }

                        }

                    }
                default:
                    {
                        // Any other "type" string, or a null one, ends here; the message is
                        // formatted with the received value.
                        throw new System.NotSupportedException(String.Format(ResourceUtility.GetResourceString("DeserializationNotSupported"), type));
                    }
            }
        }
    }
}
