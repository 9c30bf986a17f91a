/*
 * Compares the feature-class DataElement entries under DatasetDefinitions in a base and a test
 * schema XDocument. Each difference becomes a Difference XML string, which CreateDiffXElement then
 * turns into XElements. Classes are paired by Name, and a class whose ShapeType differs between
 * the documents is reported as missing and additional rather than as a property mismatch. Property
 * checks run over a list trimmed by the m_ipIgnoreOptions flags, and then
 * AnalyzeDEFeatureDatasetFields and AnalyzeDEFeatureDatasetSubtypes add field and subtype
 * differences. The ITrackCancel is polled between stages, and a cancel, a null document or an
 * empty result makes the method return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Collections;
using ESRI.ArcGIS.esriSystem;
using System.Xml.Schema;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Public class SchemaCompareHelper
	/// </summary>
	public partial class SchemaCompareHelper : ISchemaCompareHelper
	{
		#region ISchemaCompareHelper Members

		#region Feature Dataset Methods
		/// <summary>
		/// Analyzes the DataElement feature classes.
		/// </summary>
		/// <param name="ipInputBaseDoc">ref XDocument for base schema file.</param>
		/// <param name="ipInputTestDoc">ref XDocument for test schema file.</param>
		/// <param name="blnFindAdditionalOnly">bool value to determine to compare only for additional differences or missing differences also.</param>
		/// <param name="ipTrackCancel">The ip track cancel.</param>
		/// <returns>XElement array.</returns>
		private XElement[] AnalyzeDEFeatureClasses(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, bool blnFindAdditionalOnly, ITrackCancel ipTrackCancel)
		{
			// Either document being null gives null, the same value a cancel or a comparison with
			// no differences returns.
			if (ipInputBaseDoc == null || ipInputTestDoc == null)
			{
				return null;
			}

			// Element kinds are read from the xsi:type attribute, so every type test below
			// qualifies the attribute name with this namespace.
			XNamespace xmlns = (XNamespace)"http://www.w3.org/2001/XMLSchema-instance";
			// Collects the output in stage order: missing, additional, property mismatches,
			// fields, then subtypes.
			List<XElement> lstOutXml = new List<XElement>();
			//Missing FCs
			string[] strMissingFCs = (from fcBase in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
									  join fcTest in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") on fcBase.Value("Name") equals fcTest.Value("Name") into temp
									  from fc in temp.DefaultIfEmpty()
									  where (fc == null || ((string)fcBase.Element("ShapeType") != (string)fc.Element("ShapeType") && (string)fc.Attribute(xmlns + "type") == "esri:DEFeatureClass")) &&
									  (string)fcBase.Attribute(xmlns + "type") == "esri:DEFeatureClass"
									  select "<Difference><Type>Missing FeatureClass</Type><Category>FeatureClass</Category><Message>Missing FeatureClass</Message><CatalogPath>" + fcBase.Value("Name") + "</CatalogPath><FeatureDataset>" + fcBase.Value("Name") + "</FeatureDataset><ShapeType>" + GetShape((string)fcBase.Element("ShapeType")) + "</ShapeType></Difference>").ToArray();

			// The query above left-joins base classes to test elements by Name. A base class
			// counts as missing when no test element shares its name, or when its test namesake is
			// a feature class with another ShapeType. These entries are dropped when only
			// additional differences are wanted.
			if (!blnFindAdditionalOnly)
			{
				if (strMissingFCs.Length > 0)
				{
					lstOutXml.AddRange(CreateDiffXElement(ref strMissingFCs));
				}
			}

			//Additional FCs			
			string[] strAdditionalFCs = (from fcBase in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
										 join fcTest in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement") on fcBase.Value("Name") equals fcTest.Value("Name") into temp
										 from fc in temp.DefaultIfEmpty()
										 where (fc == null || ((string)fc.Element("ShapeType") != (string)fcBase.Element("ShapeType") && (string)fc.Attribute(xmlns + "type") == "esri:DEFeatureClass")) &&
										 (string)fcBase.Attribute(xmlns + "type") == "esri:DEFeatureClass"
										 select "<Difference><Type>Additional FeatureClass</Type><Category>FeatureClass</Category><Message>AdditionalFeatureClass</Message><CatalogPath>" + fcBase.Value("Name")
										 + "</CatalogPath><FeatureDataset>" + fcBase.Value("Name") + "</FeatureDataset><ShapeType>" + GetShape((string)fcBase.Element("ShapeType")) + "</ShapeType></Difference>").ToArray();

			// The mirrored query swaps the documents and is kept regardless of
			// blnFindAdditionalOnly. For example, base Roads as a polyline and test Roads as a
			// polygon yield one missing and one additional entry for Roads, and no property
			// mismatch.
			if (strAdditionalFCs.Length > 0)
			{
				lstOutXml.AddRange(CreateDiffXElement(ref strAdditionalFCs));
			}

			// The ignore flags remove HasM and/or HasZ from the compared properties. For example,
			// with only IGNORE_HASMS set the list has 10 entries, with HasZ kept and HasM removed.
			string[] deTablePropsToCheck;
			if (m_ipIgnoreOptions.Contains("IGNORE_HASMS") && m_ipIgnoreOptions.Contains("IGNORE_HASZS"))
			{
				deTablePropsToCheck = new string[] { "Name", "Versioned", "HasOID", "OIDFieldName", "ShapeType", "FeatureType", "SpatialReference", "SubtypeFieldName", "DefaultSubtypeCode" };
			}
			else if (m_ipIgnoreOptions.Contains("IGNORE_HASMS"))
			{
				deTablePropsToCheck = new string[] { "Name", "Versioned", "HasOID", "OIDFieldName", "ShapeType", "FeatureType", "HasZ", "SpatialReference", "SubtypeFieldName", "DefaultSubtypeCode" };
			}
			else if (m_ipIgnoreOptions.Contains("IGNORE_HASZS"))
			{
				deTablePropsToCheck = new string[] { "Name", "Versioned", "HasOID", "OIDFieldName", "ShapeType", "FeatureType", "HasM", "SpatialReference", "SubtypeFieldName", "DefaultSubtypeCode" };
			}
			else
			{
				deTablePropsToCheck = new string[] { "Name", "Versioned", "HasOID", "OIDFieldName", "ShapeType", "FeatureType", "HasM", "HasZ", "SpatialReference", "SubtypeFieldName", "DefaultSubtypeCode" };
			}

			//Common FCs
			ArrayList lstMismatchedFCs = new ArrayList();
			// Each property runs its own join, so one class can produce several mismatch entries,
			// one for each differing property.
			foreach (string strDeTableProperty in deTablePropsToCheck)
			{
				// Cancellation is checked before each property query, and returning null discards
				// the missing and additional results already gathered.
				if (ipTrackCancel != null)
				{
					if (!ipTrackCancel.Continue())
					{
						return null;
					}
				}
				if (strDeTableProperty == "SpatialReference")
				{
					// Spatial reference is compared by its WKT text, and
					// only for classes outside a feature dataset (grandparent not typed
					// esri:DEFeatureDataset). The Base and Test values are the WKT texts.
					string[] strMismatchedFCs = ((from fcBase in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
												  join fcTest in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") on fcBase.Value("Name") equals fcTest.Value("Name")
												  where (string)fcBase.Attribute(xmlns + "type") == "esri:DEFeatureClass"
												  && (string)fcTest.Attribute(xmlns + "type") == "esri:DEFeatureClass"
												  && (string)fcBase.Elements("SpatialReference").Elements("WKT").FirstOrDefault() != (string)fcTest.Elements("SpatialReference").Elements("WKT").FirstOrDefault()
												  && (string)fcBase.Element("ShapeType") == (string)fcTest.Element("ShapeType")
												  && (string)fcBase.Parent.Parent.Attribute(xmlns + "type") != "esri:DEFeatureDataset"
												  && (string)fcTest.Parent.Parent.Attribute(xmlns + "type") != "esri:DEFeatureDataset"
												  select new { fcBase, fcTest })
						  .Select(a => "<Difference><Type>Mismatch Property FeatureClass</Type><Category>FeatureClass</Category><Message>Feature Class has mismatch with " + strDeTableProperty + " Property</Message><CatalogPath>" + a.fcBase.Value("Name")
						  + "</CatalogPath><ShapeType>" + GetShape((string)a.fcBase.Element("ShapeType")) + "</ShapeType><DifferentValues><DifferenceType>" + strDeTableProperty + "</DifferenceType><Base>" + (string)a.fcBase.Elements("SpatialReference").Elements("WKT").FirstOrDefault() + "</Base><Test>"
						  + (string)a.fcTest.Elements("SpatialReference").Elements("WKT").FirstOrDefault() + "</Test></DifferentValues></Difference>")).ToArray();

					if (strMismatchedFCs.Length > 0)
					{
						if (strDeTableProperty == "SpatialReference")
						{
							// Each spatial-reference difference string is replaced by what
							// ParseSpatialReferenceMessage returns before it is collected.
							for (int i = 0, Cnt = strMismatchedFCs.Length; i < Cnt; i++)
							{
								strMismatchedFCs[i] = ParseSpatialReferenceMessage(strMismatchedFCs[i]);
							}
						}
						lstMismatchedFCs.AddRange(strMismatchedFCs);
					}
				}
				else
				{
					// The other properties compare the named child values of each Name-joined
					// pair. Both sides must be feature classes with equal ShapeType, because shape
					// changes were already reported as missing and additional.
					string[] strMismatchedFCs = ((from fcBase in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
												  join fcTest in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement") on fcBase.Value("Name") equals fcTest.Value("Name")
												  where (string)fcBase.Attribute(xmlns + "type") == "esri:DEFeatureClass"
												  && (string)fcTest.Attribute(xmlns + "type") == "esri:DEFeatureClass"
												  && fcBase.Value(strDeTableProperty) != fcTest.Value(strDeTableProperty)
												  && (string)fcBase.Element("ShapeType") == (string)fcTest.Element("ShapeType")
												  select new { fcBase, fcTest })
						  .Select(a => "<Difference><Type>Mismatch Property FeatureClass</Type><Category>FeatureClass</Category><Message>Feature Class has mismatch with " + strDeTableProperty + " Property</Message><CatalogPath>" + a.fcBase.Value("Name")
						  + "</CatalogPath><ShapeType>" + GetShape((string)a.fcBase.Element("ShapeType")) + "</ShapeType><DifferentValues><DifferenceType>" + strDeTableProperty + "</DifferenceType><Base>" + a.fcBase.Value(strDeTableProperty) + "</Base><Test>"
						  + a.fcTest.Value(strDeTableProperty) + "</Test></DifferentValues></Difference>")).ToArray();

					if (strMismatchedFCs.Length > 0)
					{
						lstMismatchedFCs.AddRange(strMismatchedFCs);
					}
				}
			}

			// All property mismatches are gathered first and converted in a single
			// CreateDiffXElement call, so they follow the missing and additional elements in the
			// output.
			string[] strMismatchedFCTotal = (string[])lstMismatchedFCs.ToArray(typeof(string));
			if (strMismatchedFCTotal.Length > 0)
			{
				lstOutXml.AddRange(CreateDiffXElement(ref strMismatchedFCTotal));
			}

			//Feature Dataset - Fields
			string[] strFDFields = AnalyzeDEFeatureDatasetFields(ref ipInputBaseDoc, ref ipInputTestDoc, blnFindAdditionalOnly, ipTrackCancel);

			// The field stage gets the same tracker, and if Continue returns false afterwards, the
			// field results and everything earlier are thrown away.
			if (ipTrackCancel != null)
			{
				if (!ipTrackCancel.Continue())
				{
					return null;
				}
			}
			if (strFDFields.Length > 0)
			{
				lstOutXml.AddRange(CreateDiffXElement(ref strFDFields));
			}

			//Subtype
			string[] strSubtypeFields = AnalyzeDEFeatureDatasetSubtypes(ref ipInputBaseDoc, ref ipInputTestDoc, blnFindAdditionalOnly, ipTrackCancel);

			// Same cancel check as after the field stage, applied once the subtype comparison has
			// run.
			if (ipTrackCancel != null)
			{
				if (!ipTrackCancel.Continue())
				{
					return null;
				}
			}
			if (strSubtypeFields.Length > 0)
			{
				lstOutXml.AddRange(CreateDiffXElement(ref strSubtypeFields));
			}

			// No differences at all yields null rather than an empty array.
			if (lstOutXml.Count <= 0)
			{
				return null;
			}

			return lstOutXml.ToArray();
		}
		#endregion

		#endregion
	}
}
