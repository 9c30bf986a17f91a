/*
 * Fills an ExtractInfo from an extract element, setting only the values whose attributes are
 * present and not empty. It reads the clip flag and code page, then the output file name and its
 * OUTPUTFIELD name and alias pairs. A null element yields null.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	/// <summary>
	/// Reads extract information from AXL.
	/// </summary>
	internal class ExtractInfoSerializer
	{
		public static ExtractInfo ReadAxl(XmlElement axl)
		{
			if(axl == null)
				return null;
			
			ExtractInfo extractInfo = new ExtractInfo ();
			//	Extracted file will have holes overlaid onto next outer features, not full polygon complete
			//	with holes;
			if(axl.GetAttribute ("clip") != string.Empty)
				extractInfo.setClipFeatures (Convert.ToBoolean(axl.GetAttribute ("clip")));
			
			//	Numeric code page 
			if(axl.GetAttribute ("codepage") != string.Empty)
				extractInfo.setCodePage (axl.GetAttribute ("codepage"));
			XmlElement outputFile = axl.GetElementsByTagName ("OUTPUTFILE") [0] as XmlElement;
			if(outputFile != null)
			{
				if(outputFile.GetAttribute ("file") != string.Empty)
					extractInfo.setFileName (outputFile.GetAttribute ("file"));
				XmlNodeList outputFieldList = outputFile.GetElementsByTagName ("OUTPUTFIELD");
				// GetElementsByTagName never returns null, so whenever OUTPUTFILE exists an output
				// field collection is set, even if it is empty.
				if(outputFieldList != null)
				{
					OutputFieldCollection outputFields = new OutputFieldCollection ();
					extractInfo.setOutputFields (outputFields);
					//	Field names and aliases
					for(int i = 0; i < outputFieldList.Count; i ++)
					{
						XmlElement outputField = outputFieldList[i] as XmlElement;
						// A missing name or alias attribute comes through as an empty string, not
						// null.
						string name = outputField.GetAttribute ("name");
						string alias = outputField.GetAttribute ("alias");
						OutputField o = new OutputField (name, alias);
						outputFields.Add (o);
					}
				}
			}
			return extractInfo;
		}
	}
}
