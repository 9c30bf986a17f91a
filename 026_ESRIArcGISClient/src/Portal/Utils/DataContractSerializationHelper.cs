using System;
using System.Collections.Generic;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.IO;
using System.Text;
using System.Runtime.Serialization.Json;

namespace ESRI.ArcGIS.Client.Portal.Utils
{
		internal static class DataContractSerializationHelper
		{
			/// <summary>
			/// Serializes a given object using DataContractJsonSerializer and then converts into a string.
			/// </summary>
			/// <typeparam name="T">Type of result</typeparam>
			/// <param name="obj">Object to serialize</param>
			/// <param name="knownTypes">Known Types</param>
			/// <returns>Serialized object as a string</returns>
			public static string Serialize<T>(T obj, IEnumerable<Type> knownTypes = null)
			{
				string json;
				DataContractJsonSerializer jsonSerializer = (knownTypes == null)
				                                            	? new DataContractJsonSerializer(typeof (T))
				                                            	: new DataContractJsonSerializer(typeof (T), knownTypes);
				using (var stream = new MemoryStream())
				{
					jsonSerializer.WriteObject(stream, obj);
					stream.Position = 0;
					using (var sr = new StreamReader(stream, Encoding.UTF8))
						json = sr.ReadToEnd();
				}
				return json;
			}

			/// <summary>
			/// Deserializes a json string into an object using DataContractJsonSerializer.
			/// </summary>
			/// <typeparam name="T">Type of result</typeparam>
			/// <param name="json">Json string</param>
			/// <param name="knownTypes">Known Types</param>
			/// <returns>Deserialized object</returns>
			public static T Deserialize<T>(string json, IEnumerable<Type> knownTypes = null)
			{
				T result = default(T);
				if (!string.IsNullOrEmpty(json))
				{
					json = json.Replace("\u00A0", " ");
					using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
					{
						DataContractJsonSerializer jsonSerializer = (knownTypes != null)
						                                            	? new DataContractJsonSerializer(typeof (T), knownTypes)
						                                            	: new DataContractJsonSerializer(typeof (T));
						result = (T)jsonSerializer.ReadObject(stream);
					}
				}
				return result;
			}
	}
}
