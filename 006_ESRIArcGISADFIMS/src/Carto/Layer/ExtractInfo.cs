/*
 * Holds the settings for extracting a layer's features: whether to clip, a code page, a file name
 * and the output fields. Public code can only read them, and the internal set methods fill them
 * in.
 */
using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
	/// <summary>
	/// Extract info for the feature layer
	/// </summary>
	[Serializable]
	public class ExtractInfo:ICloneable
	{
		private bool	clipFeatures = false;
		private OutputFieldCollection outputFields;
		private string codePage = string.Empty;
		private string fileName = string.Empty;

		/// <summary>
		/// constructor
		/// </summary>
		public ExtractInfo()
		{}

		public bool ClipFeatures
		{
			get{return clipFeatures;}
		}


		public string CodePage
		{
			get{return codePage;}
		}


		public string FileName
		{
			get{return fileName;}
		}

		public OutputFieldCollection OutputFields
		{
			get{return outputFields;}
		}
		internal void setClipFeatures(bool clipFeatures)
		{
			this.clipFeatures = clipFeatures;
		}

		internal void setCodePage(string codePage)
		{
			this.codePage = codePage;
		}

		internal void setFileName(string fileName)
		{
			this.fileName = fileName;
		}

		internal void setOutputFields(OutputFieldCollection outputFields)
		{
			this.outputFields = outputFields;
		}
		#region ICloneable Members
		/// <summary>
		/// Copy this ExtractInfo
		/// </summary>
		/// <returns>cloned ExtractInfo</returns>
		public object Clone()
		{
			// MemberwiseClone copies the bool and the strings. The field collection is cloned
			// separately so the copy and the original do not share one list, and a null collection
			// stays null.
			ExtractInfo cloneObj = this.MemberwiseClone() as ExtractInfo;
			if(this.outputFields != null)
				cloneObj.outputFields = this.outputFields.Clone() as OutputFieldCollection;

			return cloneObj;
		}

		#endregion
	}
}
