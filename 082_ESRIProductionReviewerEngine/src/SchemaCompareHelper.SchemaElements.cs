/*
 * Merges the schemas described by two schema XML documents, a base one and a test one, into a
 * single WorkspaceDefinition element that holds only names. GetSchemaElements gathers domain,
 * table, topology, feature class and feature dataset names from both documents into sets and into
 * a dictionary from dataset to feature classes. It reads names through the XElementExtension.Value
 * extension and splits them with the ParseDe helpers. It then writes Domains, Tables, Topologies
 * and FeatureDatasets children from those collections. An ITrackCancel is polled in most loops,
 * and cancellation, a missing document or any exception all end in a null result.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.Production.Engine;

using System.Collections;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ESRI.Production.Reviewer.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	#region Comparison Functionality
	public partial class SchemaCompareHelper : ESRI.Production.Reviewer.Engine.ISchemaCompareHelper
	{
		#region Compare Related
		/// <summary>
		/// Both documents are only read here. Passing a null ITrackCancel disables cancellation,
		/// because each check tests for null before calling Continue. A null differences element
		/// throws inside the try, so it ends in the catch below and returns null.
		/// </summary>
		private XElement GetSchemaElements(ref XDocument ipInputBaseDoc, ref XDocument ipInputTestDoc, XElement differences, ITrackCancel ipTrackCancel)
		{
			try
			{
				// A missing document returns null before any work. A cancel or an exception gives
				// the same result, so callers can't tell these cases apart from the return value.
				if (ipInputBaseDoc == null || ipInputTestDoc == null)
				{
					return null;
				}
				//Construct the Difference value
				ArrayList diffValues = new ArrayList();

				// Collects each distinct, non-empty FeatureDataset child text from the Difference
				// descendants, in first-seen order. The ArrayList.Contains test keeps repeats out.
				foreach (XElement elemDiff in differences.Descendants("Difference"))
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{ return null; }
					//if validation is cancelled return
					string sFeatureDataSet = (string)elemDiff.Element("FeatureDataset");
					if (!String.IsNullOrEmpty(sFeatureDataSet))
					{
						if (!diffValues.Contains(sFeatureDataSet))
						{ diffValues.Add(sFeatureDataSet); }
					}
				}

				//add values
				string[] featureDatasets = (string[])diffValues.ToArray(typeof(string));
				//Compare database now that we have a list of tables, featuredatasets, featureclasses and domains

				HashSet<string> domains = new HashSet<string>();
				HashSet<string> tables = new HashSet<string>();
				// Maps a feature dataset name to its feature class entries, each stored as
				// name#shape. The empty-string key gathers feature classes that sit outside any
				// dataset.
				Dictionary<string, List<string>> featureDsDictionary = new Dictionary<string, List<string>>();

				// The DataElement type is read from the xsi:type attribute, which lives in the XML
				// Schema instance namespace. Asking for plain "type" without ns would not match
				// that qualified attribute.
				XNamespace ns = "http://www.w3.org/2001/XMLSchema-instance";

				#region Base Tables without Differences
				//Get list of table,featureclass, domains, topology in base schema xml: Without any differences
				//Domains
				String[] sArrayBase = (from a in ipInputBaseDoc.Descendants("Domains").Descendants("Domain")
									   select (string)a.Element("DomainName")).Distinct().ToArray();
				// Domain names from both documents go into one HashSet, so a name present in both
				// base and test appears once in the output.
				foreach (string d in sArrayBase)
				{
					domains.Add(d);
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
				}

				//Domains from Test
				string[] sArrayTest = (from b in ipInputTestDoc.Descendants("Domains").Descendants("Domain")
									   select (string)b.Element("DomainName")).Distinct().ToArray();
				foreach (string s in sArrayTest)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					domains.Add(s); ;

				}

				//Tables in Base
				sArrayBase = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement").Where(a => (string)a.Attribute(ns + "type") == "esri:DETable")
							  select XElementExtension.Value(a, "Name")).Distinct().ToArray();
				// Table names from both documents are cut by ParseDeTable to the text after the
				// first '=' and merged in the tables set, so a table found in either document
				// appears once.
				foreach (string t in sArrayBase)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					tables.Add(ParseDeTable(t));
				}

				sArrayTest = (from b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement").Where(b => (string)b.Attribute(ns + "type") == "esri:DETable")
							  select XElementExtension.Value(b, "Name")).Distinct().ToArray();

				foreach (string t in sArrayTest)
				{
					tables.Add(ParseDeTable(t));
				}

				// FeatureClasses
				var featureClassesBase = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
										  .Where(a => (string)a.Attribute(ns + "type") == "esri:DEFeatureClass")
										  select XElementExtension.Value(a, "Name") + "#" + GetShape((string)a.Element("ShapeType"))).Distinct().ToArray();
				//Use Parathensis to group or split up into multiple statements
				foreach (string f in featureClassesBase)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					string featureClass;
					// Splits an entry such as "/FD=Hydro/FC=River#Line" into the key "Hydro" and
					// the feature class "River#Line". An entry like "River#Line", with no '/'
					// after the first '=', gets the empty key.
					string sFeatureDataSetName = ParseDeFeatureDataset(f, out featureClass);

					// Base entries are appended without a membership test, because Distinct has
					// already removed exact repeats from this query. The test-document loop below
					// checks Contains, so a feature class shared by both documents is not listed
					// twice.
					if (!featureDsDictionary.ContainsKey(sFeatureDataSetName))
					{
						//FeatureDataset does not exist; create a new feature dataset
						List<string> fcList = new List<string>();
						fcList.Add(featureClass);
						featureDsDictionary.Add(sFeatureDataSetName, fcList);
					}
					else
					{
						//Add Feature Class if it exists
						featureDsDictionary[sFeatureDataSetName].Add(featureClass);
					}
				}

				sArrayBase = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
							  .Where(a => (string)a.Attribute(ns + "type") == "esri:DETopology")
							  select XElementExtension.Value(a, "Name")).Distinct().ToArray();
				HashSet<string> topologies = new HashSet<string>();
				foreach (string tp in sArrayBase)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					// HashSet.Add already ignores repeats, so each topology name from either
					// document is kept once.
					if (!topologies.Contains(tp))
					{
						topologies.Add(tp);
					}
				}
				sArrayBase = (from b in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
							  .Where(b => (string)b.Attribute(ns + "type") == "esri:DETopology")
							  select XElementExtension.Value(b, "Name")).Distinct().ToArray();

				foreach (string tp in sArrayBase)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					if (!topologies.Contains(tp))
					{
						topologies.Add(tp);
					}
				}
				#endregion

				#region Test Tables with Differences
				//Get list of feature classes from Test xml
				featureClassesBase = (from a in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
									  .Where(b => (string)b.Attribute(ns + "type") == "esri:DEFeatureClass")
									  select XElementExtension.Value(a, "Name") + "#" + GetShape((string)a.Element("ShapeType"))).Distinct().ToArray();

				//Use Parathensis to group or split up into multiple statements
				foreach (string f in featureClassesBase)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					string featureClass;
					string sFeatureDataSetName = ParseDeFeatureDataset(f, out featureClass);

					if (!featureDsDictionary.ContainsKey(sFeatureDataSetName))
					{
						//FeatureDataset does not exist; create a new feature dataset
						List<string> fcList = new List<string>();
						fcList.Add(featureClass);
						featureDsDictionary.Add(sFeatureDataSetName, fcList);
					}
					else if (!featureDsDictionary[sFeatureDataSetName].Contains(featureClass))
					{
						//Add Feature Class if it exists
						featureDsDictionary[sFeatureDataSetName].Add(featureClass);
					}
				}
				#endregion

				#region Get Stand alone Feature Datasets
				//Get list of Stand Alone Feature Datasets from Base Tables
				sArrayBase = (from a in ipInputBaseDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
							  .Where(a => (string)a.Attribute(ns + "type") == "esri:DEFeatureDataset")
							  select XElementExtension.Value(a, "Name")).Distinct().ToArray();
				foreach (string f in sArrayBase)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					string featureClass;
					// For a dataset entry such as "/FD=Hydro", the key is "Hydro" and featureClass
					// is "". A dataset already keyed by its feature classes is left unchanged,
					// while an empty one gets a list holding only "", so it is still written out
					// below.
					string sFeatureDataSetName = ParseDeFDataset(f, out featureClass);

					if (!featureDsDictionary.ContainsKey(sFeatureDataSetName))
					{
						//FeatureDataset does not exist; create a new feature dataset
						List<string> fcList = new List<string>();
						fcList.Add(featureClass);
						featureDsDictionary.Add(sFeatureDataSetName, fcList);
					}
				}
				//Get list of Stand Alone Feature Datasets from Test Tables
				sArrayBase = (from a in ipInputTestDoc.Descendants("DatasetDefinitions").Descendants("DataElement")
							  .Where(b => (string)b.Attribute(ns + "type") == "esri:DEFeatureDataset")
							  select XElementExtension.Value(a, "Name")).Distinct().ToArray();
				foreach (string f in sArrayBase)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					string featureClass;
					string sFeatureDataSetName = ParseDeFDataset(f, out featureClass);

					if (!featureDsDictionary.ContainsKey(sFeatureDataSetName))
					{
						//FeatureDataset does not exist; create a new feature dataset
						List<string> fcList = new List<string>();
						fcList.Add(featureClass);
						featureDsDictionary.Add(sFeatureDataSetName, fcList);
					}
				}
				#endregion

				//Create a new document
				XElement eWorkspaceDefn = new XElement("WorkspaceDefinition");

				//Workspace
				XElement eDomains = new XElement("Domains");
				// The output children always come in the order Domains, Tables, Topologies,
				// FeatureDatasets. Entries within each follow the enumeration order of the sets
				// and the dictionary.
				eWorkspaceDefn.Add(eDomains);

				foreach (string d in domains)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					XElement eD = new XElement("Domain");
					XElement eDn = new XElement("DomainName");
					eDn.SetValue(d);
					eD.Add(eDn);
					eDomains.Add(eD);
				}

				XElement eTables = new XElement("Tables");
				eWorkspaceDefn.Add(eTables);
				foreach (string t in tables)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					XElement eTable = new XElement("DataElement");
					XElement eTn = new XElement("Name");
					eTn.SetValue(t);
					XElement eTType = new XElement("DatasetType");
					eTType.SetValue(@"Table");
					eTable.Add(eTn);
					eTable.Add(eTType);
					eTables.Add(eTable);
				}

				XElement eTopologies = new XElement("Topologies");
				eWorkspaceDefn.Add(eTopologies);
				foreach (string sTp in topologies)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					XElement eTopologyDesc = new XElement("Topology");
					XElement eTopologyName = new XElement("Name");
					eTopologyName.SetValue(sTp);
					eTopologyDesc.Add(eTopologyName);
					eTopologies.Add(eTopologyDesc);
				}

				//Add FeatureDatasets from dictionary
				XElement eFeatureDatasets = new XElement("FeatureDatasets");
				eWorkspaceDefn.Add(eFeatureDatasets);

				foreach (string fcKey in featureDsDictionary.Keys)
				{
					if (ipTrackCancel != null && !ipTrackCancel.Continue())
					{
						return null;
					}
					// The empty key holds feature classes outside any dataset. Its classes are
					// still written to Tables, but no FeatureDataset element is added for it.
					bool stdAlone = false;
					XElement eFeatureDatasetDesc = new XElement("DataElement");
					XElement eName = new XElement("Name");

					//Add featureclass if it is a stand alone feature class
					if (fcKey == "")
						stdAlone = true;

					eName.SetValue(fcKey);
					eFeatureDatasetDesc.Add(eName);
					XElement eType = new XElement("DatasetType");
					eType.SetValue(@"FeatureDataset");
					eFeatureDatasetDesc.Add(eType);

					foreach (string feaClass in featureDsDictionary[fcKey])
					{
						if (ipTrackCancel != null && !ipTrackCancel.Continue())
						{
							return null;
						}
						// Empty entries come from datasets recorded without feature classes and
						// are skipped, so such a dataset gets a DataElement with only Name and
						// DatasetType.
						if (feaClass != "")
						{
							// "River#Line" splits into "River" and "Line". Index 1 exists because
							// the queries always append "#" and the shape text to the name.
							string[] featureClassDetails = feaClass.Split('#');
							XElement eFeatureClass = new XElement("DataElement");
							XElement eFcName = new XElement("Name");
							eFcName.SetValue(featureClassDetails[0]);
							eFeatureClass.Add(eFcName);
							XElement eFcType = new XElement("DatasetType");
							eFcType.SetValue(@"FeatureClass");
							eFeatureClass.Add(eFcType);
							//Adding new line to include ShapeType
							XElement eFcShapeType = new XElement("ShapeType");
							eFcShapeType.SetValue(featureClassDetails[1]);
							eFeatureClass.Add(eFcShapeType);
							// Feature classes are appended to Tables next to plain tables, not
							// nested in their FeatureDataset element.
							eTables.Add(eFeatureClass);
						}
					}
					//Add only if it is not a stand alone featureclass
					if (!stdAlone)
						eFeatureDatasets.Add(eFeatureDatasetDesc);
				}
				return eWorkspaceDefn;
			}
			catch (Exception ex)
			{
				// Records the message with code -1 in the temporary message collection before the
				// shared handler runs, then falls through to return null.
				m_ipTempMessages.AddError(-1, ex.Message);
				ExceptionHandler.HandleException("Reviewer Engine", ex);
			}
			return null;
		}

		/// <summary>
		/// Returns the text after the first '=', so "OC=Parcels" gives "Parcels". With no '=',
		/// IndexOf gives -1 and Substring(0) returns the whole string. A null input throws inside
		/// the try and returns null after being logged.
		/// </summary>
		private string ParseDeTable(string rawString)
		{
			try
			{
				return rawString.Substring((rawString.IndexOf("=") + 1));
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException("Reviewer Engine", ex);
			}
			return null;
		}

		/// <summary>
		/// Trimming and the first cut run outside the try, so a null rawString throws to the
		/// caller. Only a missing '/' is absorbed.
		/// </summary>
		private string ParseDeFeatureDataset(string rawString, out string outFeatureClass)
		{
			string sFcString = rawString.TrimStart('/');
			sFcString = sFcString.Substring((sFcString.IndexOf('=') + 1));
			string sFeatureDataSetName = "";
			try
			{
				// With no '/', IndexOf returns -1 and Substring(0, -1) throws
				// ArgumentOutOfRangeException. The empty catch then leaves the key as "", which
				// marks a feature class outside any dataset.
				sFeatureDataSetName = sFcString.Substring(0, sFcString.IndexOf('/'));
			}
			catch
			{ }
			// Takes the text after the next '=' in the remainder, so "Hydro/FC=River#Line" yields
			// "River#Line". A remainder with no '=' is returned whole.
			outFeatureClass = sFcString.Substring((sFcString.IndexOf('=') + 1));

			return sFeatureDataSetName;
		}

		/// <summary>
		/// Returns the dataset name for a dataset entry and always sets the out value to "". Any
		/// entry containing the exact text "FC=" returns "" instead, which places it under the
		/// empty key.
		/// </summary>
		private string ParseDeFDataset(string rawString, out string outFeatureDataset)
		{
			outFeatureDataset = "";
			string sFcString = rawString.TrimStart('/');
			if (sFcString.IndexOf("FC=") != -1)
				return "";
			sFcString = sFcString.Substring((sFcString.IndexOf('=') + 1));

			return sFcString;
		}

		/// <summary>
		/// Reduces a catalog path to its last segment. For "/FD=Hydro/FC=River", the leading '/'
		/// and the FD=, FC= and OC= markers are removed to give "Hydro/River", and the text after
		/// the last '/' gives "River". Replace removes these markers anywhere in the string, not
		/// only at the start of a segment.
		/// </summary>
		private string ParseCatalogPath(string path)
		{
			string r = path.TrimStart('/');
			r = r.Replace("FD=", "");
			r = r.Replace("FC=", "");
			r = r.Replace("OC=", "");
			if (r.Contains('/'))
			{
				r = r.Substring(r.LastIndexOf('/') + 1);
			}
			return r;
		}
		#endregion
	}


	public static class XElementExtension
	{
		/// <summary>
		/// Finds the child named eProperty first by exact name, then by a case-insensitive match on
		/// the local name, so namespaced or differently cased children are still found and the
		/// first such match wins. It returns null when no child matches and otherwise a normalised
		/// string chosen by the kind of property.
		/// </summary>
		public static string Value(this XElement oElement, string eProperty)
		{
			XElement elem;
			elem = oElement.Element(eProperty);
			if (elem == null)
			{
				IEnumerable<XElement> elems = oElement.Elements().Where(e => e.Name.LocalName.ToString().ToLowerInvariant() == eProperty.ToString().ToLowerInvariant());
				elem = (elems.Count() == 0) ? null : elems.First<XElement>();
			}
			if (elem != null)
			{
				// For Name, AliasName and CatalogPath in any case, only the lower-cased text after
				// the last '.' is kept, so "dbo.Roads" gives "roads" and text with no '.' is
				// lower-cased whole. If the full text contains "SHAPE." followed by that suffix,
				// the result becomes "Shape." plus the suffix, so "Shape.Len" gives "Shape.len".
				if (eProperty.ToUpper().Equals("NAME") || eProperty.ToUpper().Equals("ALIASNAME") || eProperty.ToUpper().Equals("CATALOGPATH"))
				{
					string ext = ((string)elem).Substring(((string)elem).LastIndexOf('.') + 1).ToLower();
					if (((string)elem).ToUpper().Contains("SHAPE." + ext.ToUpper()))
					{
						ext = "Shape." + ext;
					}
					return ext;
				}
				else if (eProperty.ToUpper().Equals("SPATIALREFERENCE"))
				{
					XElement projElem = elem.Element("WKT");
					// A missing WKT child becomes an empty string, so the result is "" rather than
					// null.
					string rawString = (string)projElem ?? "";

					//PROJCS
					//PROJECTION
					//<PROJCS name="NAD_1983_StatePlane_Texas_North_Central_FIPS_4202_Feet" projection="Lambert_Conformal_Conic">
					string projectionString = "";
					if (rawString.Contains("PROJCS"))
					{
						// Adding 8 steps past PROJCS and the following '[' and '"' to the start of
						// the quoted name, which ends at the next '"'. For WKT such as
						// PROJCS["P",GEOGCS["G",...],PROJECTION["L"]...] the result is "P::G::L",
						// while a geographic-only WKT gives "G::" with a trailing separator.
						int projectionIndex = rawString.IndexOf("PROJCS") + 8;
						int projectionStopper = rawString.IndexOf('"', projectionIndex);
						projectionString += rawString.Substring(projectionIndex, (projectionStopper - projectionIndex));
						projectionString += "::";
					}

					//GEOGCS
					if (rawString.Contains("GEOGCS"))
					{
						int geogIndex = rawString.IndexOf("GEOGCS") + 8;
						int geogStopper = rawString.IndexOf('"', geogIndex);
						projectionString += rawString.Substring(geogIndex, (geogStopper - geogIndex));
						projectionString += "::";
					}

					//Projection
					if (rawString.Contains("PROJECTION"))
					{
						// Adding 12 covers PROJECTION plus '[' and '"'. No "::" follows this last
						// part.
						int projIndex = rawString.IndexOf("PROJECTION") + 12;
						int projstopper = rawString.IndexOf('"', projIndex);
						projectionString += rawString.Substring(projIndex, (projstopper - projIndex));
					}

					return projectionString;

				}
				else
				{
					// Any other property returns the child's full text lower-cased.
					return ((string)elem).ToLower();
				}
			}
			return null;
		}
	}

	#endregion
}
