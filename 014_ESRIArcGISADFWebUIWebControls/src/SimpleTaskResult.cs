/*
 * Serializable holder for a task result's heading and detail text. The parameterless constructor
 * leaves both null, and the properties read and write the fields directly.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	[Serializable()]
	public class SimpleTaskResult
	{
		private string heading;
		private string detail;

		public SimpleTaskResult()
		{
		}

		public SimpleTaskResult(string heading, string detail)
		{
			this.heading = heading;
			this.detail = detail;
		}

		public string Heading
		{
			get 
			{ 
				return heading;
			}
			set
			{
				heading = value;
			}
		}

		public string Detail
		{
			get 
			{ 
				return detail;
			}
			set
			{
				detail = value;
			}
		}
	}
}
