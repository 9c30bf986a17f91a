/*
 * Builds an HttpWebResponse whose body is a string held in memory rather than read from a network
 * connection. Create deserializes a fixed template response with LosSerializer and copies its
 * serialized state into a SerializationInfo. It then passes that state to the HttpWebResponse
 * serialization constructor, so headers and status come from the template while the body comes
 * from the given string. The overrides report a fixed URI and serve the stored string as the
 * response stream.
 */
using System;
using System.IO;
using System.Net;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
	internal class CustomWebResponse : HttpWebResponse
	{
		string _response;

		public static CustomWebResponse Create(string responseContents)
		{
			string serializedBC_HttpWebResponse = "/wEy1AgAAQAAAP////8BAAAAAAAAAAwCAAAASVN5c3RlbSwgVmVyc2lvbj0yLjAuMC4wLCBDdWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkFAQAAABpTeXN0ZW0uTmV0Lkh0dHBXZWJSZXNwb25zZQkAAAAVbV9IdHRwUmVzcG9uc2VIZWFkZXJzBW1fVXJpDW1fQ2VydGlmaWNhdGUJbV9WZXJzaW9uDG1fU3RhdHVzQ29kZQ9tX0NvbnRlbnRMZW5ndGgGbV9WZXJiE21fU3RhdHVzRGVzY3JpcHRpb24LbV9NZWRpYVR5cGUEBAMDBAABAQIeU3lzdGVtLk5ldC5XZWJIZWFkZXJDb2xsZWN0aW9uAgAAAApTeXN0ZW0uVXJpAgAAAD1TeXN0ZW0uU2VjdXJpdHkuQ3J5cHRvZ3JhcGh5Llg1MDlDZXJ0aWZpY2F0ZXMuWDUwOUNlcnRpZmljYXRlDlN5c3RlbS5WZXJzaW9uGVN5c3RlbS5OZXQuSHR0cFN0YXR1c0NvZGUCAAAACQIAAAAJAwAAAAkEAAAACgkFAAAABfr///8ZU3lzdGVtLk5ldC5IdHRwU3RhdHVzQ29kZQEAAAAHdmFsdWVfXwAIAgAAAMgAAAD//////////wYHAAAABFBPU1QGCAAAAAJPSwoFAwAAAB5TeXN0ZW0uTmV0LldlYkhlYWRlckNvbGxlY3Rpb24RAAAABUNvdW50ATABOAExATkBMgIxMAEzAjExATQCMTIBNQIxMwE2AjE0ATcCMTUAAQEBAQEBAQEBAQEBAQEBAQgCAAAACAAAAAYJAAAAGE1pY3Jvc29mdE9mZmljZVdlYlNlcnZlcgYKAAAABzUuMF9QdWIGCwAAABFUcmFuc2Zlci1FbmNvZGluZwYMAAAAB2NodW5rZWQGDQAAAA1DYWNoZS1Db250cm9sBg4AAAAHcHJpdmF0ZQYPAAAADENvbnRlbnQtVHlwZQYQAAAAF3RleHQveG1sOyBjaGFyc2V0PXV0Zi04BhEAAAAERGF0ZQYSAAAAHVRodSwgMjAgQXByIDIwMDYgMDQ6MjA6NDEgR01UBhMAAAAGU2VydmVyBhQAAAARTWljcm9zb2Z0LUlJUy82LjAGFQAAABBYLUFzcE5ldC1WZXJzaW9uBhYAAAAJMi4wLjUwNzI3BhcAAAAMWC1Qb3dlcmVkLUJ5BhgAAAAHQVNQLk5FVAUEAAAAClN5c3RlbS5VcmkBAAAAC0Fic29sdXRlVXJpAQIAAAAGGQAAADJodHRwOi8vc2FyZ2UvbmFzZXJ2aWNlcy9zYW5mcmFuY2lzY29fbmFzZXJ2ZXIuYWdzeAQFAAAADlN5c3RlbS5WZXJzaW9uBAAAAAZfTWFqb3IGX01pbm9yBl9CdWlsZAlfUmV2aXNpb24AAAAACAgICAEAAAABAAAA//////////8L";
			WebResponse webResponse = LosSerializer.Deserialize(serializedBC_HttpWebResponse) as WebResponse;

			// If the deserialized object is not a WebResponse, the as cast above yields null and
			// the GetObjectData call below throws NullReferenceException.
			System.Runtime.Serialization.ISerializable iSer = (System.Runtime.Serialization.ISerializable)webResponse;
			System.Runtime.Serialization.SerializationInfo si = new System.Runtime.Serialization.SerializationInfo(typeof(HttpWebResponse), new System.Runtime.Serialization.FormatterConverter());
			System.Runtime.Serialization.StreamingContext sc = new System.Runtime.Serialization.StreamingContext(System.Runtime.Serialization.StreamingContextStates.All);
			iSer.GetObjectData(si, sc);
			CustomWebResponse cwr = new CustomWebResponse(responseContents, si, sc);

			return cwr;
		}

		public CustomWebResponse(string response, System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext cont) : base(info, cont)
		{
			_response = response;
		}

		public override Uri ResponseUri
		{
			get
			{
				return new Uri("dcom://arcgis/server");
			}
		}

		public override Stream GetResponseStream()
		{
			if (_response != null)
			{
				// The writer is flushed but not disposed, because disposing it would close the
				// MemoryStream, and it encodes with StreamWriter's default UTF-8. The Seek rewinds
				// the stream so readers start at the first byte instead of at the end.
				Stream stream = new MemoryStream();
				StreamWriter streamWriter = new StreamWriter(stream);
				streamWriter.Write(_response);
				streamWriter.Flush();
				stream.Seek(0, SeekOrigin.Begin);
				return stream;
			}
			else
			{
				// Used when no contents string was supplied.
				return base.GetResponseStream();
			}
		}
	}
}
