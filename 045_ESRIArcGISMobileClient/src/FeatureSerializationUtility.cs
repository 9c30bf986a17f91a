/*
 * Saves features to XML as references only: one FeatureLayer element per feature source, holding
 * the layer name, its cache directory and the object IDs of its features. Reading turns those
 * references back into features by looking up each source in the current project and querying it
 * for the stored IDs. The file methods open the file, delegate to the XmlWriter and XmlReader
 * methods, and close the file in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    static class FeatureSerializationUtility
    {
        /// <summary>
        /// Writes a list of features to a Xml file
        /// </summary>
        /// <param name="features">The features to write to the file</param>
        /// <param name="filepath">The path of the file</param>
        internal static void WriteFeaturesToXmlFile(IList<Feature> features, string filepath)
        {
            if (filepath == null) throw new ArgumentNullException("filepath");

            XmlTextWriter writer = new XmlTextWriter(filepath, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            try
            {
                WriteFeaturesToXml(features, writer);
            }
            catch (XmlException) { throw; }
            catch (Exception) { throw; }
            finally
            {
                // Runs whether or not writing failed, so the file handle is released; any
                // exception still reaches the caller.
                writer.Close();
            }
        }

        /// <summary>
        /// Reads a list of features from a Xml file
        /// </summary>
        /// <param name="filepath">The path of the file</param>
        /// <returns>An IEnumerable of features</returns>
        internal static IList<Feature> ReadFeaturesFromXmlFile(string filepath)
        {
            if (filepath == null) throw new ArgumentNullException("filepath");
            // A missing file throws here instead of returning null, unlike read failures further
            // down.
            if (!File.Exists(filepath)) throw new System.InvalidOperationException();

            XmlTextReader reader = new XmlTextReader(filepath);
            reader.WhitespaceHandling = WhitespaceHandling.None;
            // With no resolver, the reader does not fetch external DTDs or entities named in the
            // file.
            reader.XmlResolver = null;

            try
            {
                // Skips the declaration and lands on the root element, whose name
                // ReadFeaturesFromXml uses as its end marker.
                reader.MoveToContent();

                return FeatureSerializationUtility.ReadFeaturesFromXml(reader);
            }
            catch (XmlException) { }
            catch (Exception) { }
            finally
            {
                reader.Close();
            }

            // Reached only when parsing or querying threw, because those exceptions are swallowed.
            // A null result therefore means failure, while an empty collection gives an empty
            // list.
            return null;
        }

        /// <summary>
        /// Reads a list of features from a xml reader
        /// </summary>
        internal static IList<Feature> ReadFeaturesFromXml(XmlReader reader)
		{
			List<Feature> features = new List<Feature>();

			// A self-closed root such as <FeatureCollection/> has no end tag to stop the loop, so
			// it returns before reading.
			if (reader.IsEmptyElement)
				return features;

			string outerElementName = reader.Name;

			reader.Read ();
			while (true)
			{				
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					// Only the root's own end tag ends the loop; end tags with other names, such
					// as a FeatureLayer closing, are read past.
					if (reader.Name == outerElementName)
						break;
					else if (reader.Read() == false)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
				}

				if (reader.Name == "FeatureLayer")
				{
					string featureLayerName = reader.GetAttribute("name");
					string cacheDirectory = reader.GetAttribute("mobileCacheDirectory");

                    // Null when the project has no matching layer. The ObjectID elements are still
                    // consumed below so the reader moves past this layer.
                    FeatureSource fs = MobileApplication.Current.Project.FindFeatureSource(cacheDirectory, featureLayerName);

                    reader.Read();
                    List<int> objectIds = new List<int>();
					while (true)
					{
						// ReadElementContentAsInt and Skip each move past a whole element, so this
						// loop stops on the FeatureLayer end tag.
						if (reader.NodeType == XmlNodeType.EndElement || reader.EOF)
							break;

						if (reader.Name == "ObjectID")
						{
							int objectId = reader.ReadElementContentAsInt();
			
							objectIds.Add(objectId);
						}
						else
							reader.Skip ();
					}

                    if (fs == null)
                    {
                        continue;
                    }
                    
					// A layer with no ObjectID elements adds nothing and issues no query.
					if (objectIds.Count > 0)
					{
                        // check first if Application.Current exist, if not, so can use the FeatureDataReader directly
                        if (MobileApplication.Current != null &&
                            MobileApplication.Current.Project != null)
                        {
                            FeatureSourceInfo fsi = MobileApplication.Current.Project.FindFeatureSourceInfo(fs);

                            // One query per layer fetches all of its listed IDs at once.
                            features.AddRange(fsi.GetFeatures(new QueryFilter(objectIds)));
                        }
                        else
                        {
                            // Without a current project, the source is read directly, asking only
                            // for the columns a Feature needs; the using block disposes the
                            // reader.
                            FeatureDataReader fdr =
                               new FeatureDataReader(fs, new QueryFilter(objectIds),
                                                           Feature.GetRequiredColumnsForFeature(fs));
                            using (fdr)
                            {
                                while (fdr.Read())
                                {
                                    features.Add(new Feature(fdr));
                                }
                            }


                        }
					}
				}
				else
				{
					reader.Skip ();
				}
			}

			// Steps past the root's end tag, leaving the reader on whatever follows the
			// collection.
			if (reader.NodeType == XmlNodeType.EndElement)
				reader.Read ();

			return features;
		}

        /// <summary>
        /// Writes a enumeration of features to an Xml writer
        /// </summary>
        /// <param name="features">The features to write to the writer</param>
        /// <param name="writer">The Xml writer</param>
        internal static void WriteFeaturesToXml(IList<Feature> features, XmlWriter writer)
        {
            writer.WriteStartElement("FeatureCollection");
			Utility.WriteProjectSchemaVersionAttribute(writer);

            // first filter
            Dictionary<FeatureSource, List<Feature>> dict = new Dictionary<FeatureSource, List<Feature>>();
            // Groups features by source. For example, two features from source A and one from B
            // give two FeatureLayer elements, A with two IDs. Each list's capacity is
            // features.Count, the most it can hold.
            foreach (Feature feature in features)
            {
                List<Feature> partitionedFeatures;
                if (!dict.TryGetValue(feature.FeatureSource, out partitionedFeatures))
                {
                    partitionedFeatures = new List<Feature>(features.Count);
                    dict.Add(feature.FeatureSource, partitionedFeatures);
                }
                partitionedFeatures.Add(feature);
            }

            foreach(FeatureSource f in dict.Keys)
            {
				List<Feature> partitionedFeatures = dict[f];
	
                writer.WriteStartElement("FeatureLayer");
				writer.WriteAttributeString("name", f.Name);

				MobileCache cache = f.MobileCache;
				CacheMapLayerInfo cmli = MobileApplication.Current.Project.FindMobileCacheMapLayerInfo(cache);
				// The cache directory is stored with the layer name because reading needs both to
				// find the source again.
				writer.WriteAttributeString("mobileCacheDirectory", cmli.CacheDirectory);
				foreach(Feature feature in partitionedFeatures)
				{
					// The culture from Utility fixes how the number is written, so the text does
					// not depend on the device's own number format.
					writer.WriteElementString("ObjectID", feature.ObjectId.ToString(Utility.EnglishUSCulture.NumberFormat ));
				}
				writer.WriteEndElement();   // FeatureLayer element
            }
            writer.WriteEndElement();
        }
    }
}
