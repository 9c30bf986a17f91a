using System;
using System.Web.Script.Serialization;
using System.Text;

using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Represents an action that is sent from the server to the client
	/// through an ajax call
	/// </summary>
	[Serializable()]	
	public class CallbackResult: IComparable
	{
		/// <summary>
		/// This is the sequence number used by CompareTo to break ties between results of equal
		/// Priority.
		/// </summary>
		private int id;

		/// <summary>
		/// The live control is not serialized. Only controlClientID and controlType travel with a
		/// serialized result.
		/// </summary>
		[NonSerialized]
		private Control control;
		
		private string controlClientID;
		private string controlType;

		private string eventArg;
		private Object[] parameters;
		/// <summary>
		/// The default priority is 5. Lower values sort first in CompareTo.
		/// </summary>
		private int priority = 5;

		/// <summary>
		/// Creates an instance of the CallbackResult class.
		/// </summary>
		/// <param name="control">Control. Can be null if the control is not available</param>
		/// <param name="eventArg">name of the javascript event to call for this control on the client-side</param>
		/// <param name="parameters">parameters to be transfered to the client-side javascript event</param>
		public CallbackResult(Control control, string eventArg, params Object[] parameters)
		{
			this.control = control;
			this.eventArg = eventArg;
			this.parameters = parameters;
		}

		/// <summary>
		/// Creates an instance of the CallbackResult.
		/// </summary>
		public CallbackResult()
		{
			
		}

		/// <summary>
		/// Creates an instance of the CallbackResult class.
		/// Only non serializable if the control was not created and added in the control tree
		/// </summary>
		/// <param name="controlID">ClientID of the control.</param>
		/// <param name="controlType">Type of the control</param>
		/// <param name="eventArg">name of the javascript event to call for this control on the client-side</param>
		/// <param name="parameters">parameters to be transfered to the client-side javascript event</param>
		public CallbackResult(string controlType, string controlID, string eventArg, params Object[] parameters)
		{
			this.controlClientID = controlID;
			this.controlType = controlType;
			this.eventArg = eventArg;
			this.parameters = parameters;
		}

		/// <summary>
		/// Gets or sets the priority of the result relative to the other <see cref="CallbackResult">CallbackResults</see>.
		/// </summary>
		public int Priority
		{
			get
			{
				return this.priority;
			}
			set
			{
				this.priority = value;
			}
		}

		/// <summary>
		/// Gets or sets properties to be passed to the client control to set its state
		/// </summary>
		public object[] Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		/// <summary>
		/// Gets or sets the Event argument
		/// </summary>
		public string EventArg
		{
			get
			{
				return eventArg;
			}
			set
			{
				eventArg = value;
			}
		}

		/// <summary>
		/// Control. Normally you should not need this, since it's only used on the server side.
		/// </summary>
		[XmlIgnore]
		public System.Web.UI.Control Control
		{
			get
			{
				return this.control;
			}
			set
			{
				this.control = value;
			}
		}

		/// <summary>
		/// Global ID for the callback (internal use only)
		/// </summary>
		protected internal int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// Gets or sets the ClientID of the control
		/// </summary>
		public string ControlClientID
		{
			// A live control wins over the stored ClientID. Setting either ControlClientID or
			// ControlType drops the control.
			get
			{
				if (control == null)
				{
					return this.controlClientID;
				}
				else
				{
					return control.ClientID;
				}
			}
			set
			{
				// The control is cleared so this value is returned by the getter from now on.
				this.controlClientID = value;
				this.control = null;
			}
		}

		/// <summary>
		/// Gets or sets the type of the control
		/// </summary>
		public string ControlType
		{
			get
			{
				if (control == null)
				{
					return this.controlType;
				}
				else
				{
					// For a live control, the short type name is used, without the namespace.
					return this.control.GetType().Name;
				}
			}
			set
			{
				// The control is cleared so this value is returned by the getter from now on.
				this.controlType = value;
				this.control = null;
			}
		}

		/// <summary>
		/// Serializes the class to a Json string.
		/// </summary>
		/// <returns>Json representation of the class</returns>
		public override string ToString()
		{
			return ToJson();
		}

		private string ToJson()
		{
      System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
      StringBuilder sb = new StringBuilder();
      System.Collections.Generic.List<System.Web.Script.Serialization.JavaScriptConverter> converters = new System.Collections.Generic.List<System.Web.Script.Serialization.JavaScriptConverter>(1);
      converters.Add(new ESRI.ArcGIS.ADF.Web.UI.WebControls.Common.JsonConverters.JsonCallbackResultConverter());
      converters.Add(new ESRI.ArcGIS.ADF.Web.UI.WebControls.Common.JsonConverters.JsonGeometryConverter());
			serializer.RegisterConverters(converters);
			serializer.Serialize(this, sb);
			return sb.ToString();
		}

		/// <summary>
		/// Implements the CompareTo method.
		/// </summary>
		public int CompareTo(object obj)
		{
			// Only another CallbackResult can be compared. Anything else, including null, throws
			// ArgumentException.
			if (!(obj is CallbackResult))
			{
				throw new System.ArgumentException();
			}
			CallbackResult other = obj as CallbackResult;
			// Results are ordered by Priority ascending, then by ID ascending. For example,
			// (priority 5, ID 2) comes before (5, 3), which comes before (6, 1). The result is 0
			// only when both are equal.
			if (this.Priority < other.Priority)
			{
				return -1;
			}
			else if (this.Priority > other.Priority)
			{
				return 1;
			}
			else if (this.Priority == other.Priority && this.ID < other.ID)
			{
				return -1;
			}
			else if (this.Priority == other.Priority && this.ID > other.ID)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}

		#region "Provided CallbackResults"

		/// <summary>
		/// A helper function to create a javascript script
		/// </summary>
		/// <param name="script">Script to execute</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateJavaScript(string script)
		{
			// Empty control type and ID mark a page-level action. The script is the single
			// parameter.
			return new CallbackResult(String.Empty, String.Empty, "javascript", new object[] { script });
		}

		/// <summary>
		/// A helper function to create a javascript include from a URL
		/// </summary>
		/// <param name="url">Url of the script to include</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateIncludeJavaScript(string url)
		{
			return CreateIncludeJavaScript(url, String.Empty);
		}

		/// <summary>
		/// A helper function to create a javascript include from a URL
		/// </summary>
		/// <param name="url">Url of the script to include</param>
		/// <param name="id">ID used to for the script block, can be omitted</param>
		/// <returns>CallbackResult</returns>
		/// 
		public static CallbackResult CreateIncludeJavaScript(string url, string id)
		{
			return CallbackResult.CreateInclude(url, id, "script", "text/javascript");
		}

		/// <summary>
		/// A helper function to create a stylesheet include from a URL 
		/// </summary>
		/// <param name="url">Url of the stylesheet to include</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateIncludeStyleSheet(string url)
		{
			return CreateIncludeStyleSheet(url, String.Empty);
		}

		/// <summary>
		///  A helper function to create a stylesheet include from a URL
		/// </summary>
		/// <param name="url">Url of the stylesheet to include</param>
		/// <param name="id">ID used to for the stylesheet include block, can be omitted</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateIncludeStyleSheet(string url, string id)
		{
			return CallbackResult.CreateInclude(url, id, "link", "text/css");
		}

		private static CallbackResult CreateInclude(string url, string id, string tagname, string type)
		{
			// The order of the parameters is id, url, tag name, type. The client reads them by
			// position.
			return new CallbackResult(String.Empty, String.Empty, "include", new object[] { id, url, tagname, type });
		}

		private static CallbackResult CreateInclude(string url, string id, string tagname, string type, string language)
		{
			// This is the same layout as above with language appended as the fifth parameter.
			return new CallbackResult(String.Empty, String.Empty, "include", new object[] { id, url, tagname, type, language });
		}

		/// <summary>
		/// A helper function to create an imagesource change CallbackResult
		/// </summary>
		/// <param name="imageClientId">ClientID of the Image control</param>
		/// <param name="url">URL of the new image</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateSetImageSource(string imageClientId, string url)
		{
			// The type is left empty and only the image ClientID identifies the target.
			return new CallbackResult(String.Empty, imageClientId, "image", new object[] { url });
		}

		/// <summary>
		/// A helper function to create an imagesource change CallbackResult
		/// </summary>
		/// <param name="image">Image control</param>
		/// <param name="url">URL of the new image</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateSetImageSource(Image image, string url)
		{
			return new CallbackResult(image, "image", new object[] { url });
		}

		/// <summary>
		/// A helper function to create a content replacement CallbackResult
		/// </summary>
		/// <param name="clientId">ClientID of the control</param>
		/// <param name="htmlContent">HTML content for the control</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateSetContent(string clientId, string htmlContent)
		{
			return new CallbackResult(String.Empty, clientId, "content", new object[] { htmlContent });
		}

		/// <summary>
		/// A helper function to create a content replacement CallbackResult
		/// </summary>
		/// <param name="control">Control to set the content for</param>
		/// <param name="htmlContent">HTML content for the control</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateSetContent(Control control, string htmlContent)
		{
			return new CallbackResult(control, "content", new object[] { htmlContent });
		}

		/// <summary>
		/// A helper function to create a inner content replacement CallbackResult
		/// (meaning that only the content is replaced, not the control itself)
		/// </summary>
		/// <param name="clientId">ClientID of the control</param>
		/// <param name="htmlContent">HTML content for the control</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateSetInnerContent(string clientId, string htmlContent)
		{
			// "innercontent" replaces only the element's children, while "content" replaces the
			// element itself.
			return new CallbackResult(String.Empty, clientId, "innercontent", new object[] { htmlContent });
		}

		/// <summary>
		/// A helper function to create a inner content replacement CallbackResult
		/// (meaning that only the content is replaced, not the control itself)
		/// </summary>
		/// <param name="control">Control to set the content for</param>
		/// <param name="htmlContent">HTML content for the control</param>
		/// <returns>CallbackResult</returns>
		public static CallbackResult CreateSetInnerContent(Control control, string htmlContent)
		{
			return new CallbackResult(control, "innercontent", new object[] { htmlContent });
		}
		#endregion
	}
}
