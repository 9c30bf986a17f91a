/*
 * Copies the selected features of the editor's current layer, shifts each copy by a line used as a
 * move vector, and records which new feature came from which source. Init clears that
 * source-to-copy map before each run, and EditorServerAction fills it inside a single edit
 * operation. The IXmlSerializable methods write and read the map as Features/feature elements. On
 * any failure the map is emptied and the edit operation is aborted.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    using esriFieldType = ESRI.ArcGIS.Geodatabase.esriFieldType;
    /// <summary>
    /// ToolAction for copying features on a map server layer.
    /// </summary>
    public class CopyFeature : EditorServerToolAction, IXmlSerializable
    {
        /// <summary>
        /// Maps each source feature OID to the OID of its copy, e.g. 5 → 12 when feature 5 was
        /// copied as feature 12.
        /// </summary>
        public Dictionary<int, int> Features
        {
            get { return features; }
        }
        Dictionary<int, int> features = new Dictionary<int, int>();

        protected override bool Init(Editor editor)
        {
            // Cleared so each run reports only its own copies; Dictionary.Add below would throw on
            // a source OID left over from an earlier run.
            features.Clear();
            return base.Init(editor);
        }

        protected override void EditorServerAction()
        {
            // The tool geometry is taken as a line, and MoveVector later shifts every copy by the
            // offset from its start to its end point.
            ILine moveVector = Geometry as ILine;
            
            MapDescription md = Editor.MapFunctionality.MapDescription;
            // Only selected features are copied; with no selection nothing is edited or refreshed.
            int[] fids = LayerDescription.SelectionFeatures;
            
            List<int> newFids = new List<int>();
            if (fids != null && fids.Length > 0)
            {
                ITransform2D t = null;
                IFeature feature1 = null;
                IFeature feature2 = null;
                try
                {
                    // All copies go into one edit operation, which is stopped after the last
                    // feature or aborted at the first exception.
                    StartEditOperation();
                    IFeatureClass featClass = FeatureLayer.FeatureClass;
                    IFeatureCursor cursor = featClass.GetFeatures(fids, true);
                    feature1 = cursor.NextFeature();
                    IFields fields = cursor.Fields;
                    long fieldCount = fields.FieldCount;

                    while (feature1 != null)
                    {
                        feature2 = featClass.CreateFeature();
                        // ShapeCopy returns a separate geometry, so moving it leaves the source
                        // feature's shape unchanged.
                        IGeometry geom = feature1.ShapeCopy;
                        t = geom as ITransform2D;
                        t.MoveVector(moveVector);
                        feature2.Shape = geom;
                        // Every field index is visited. The OID, geometry and non-editable fields
                        // are skipped; the shape is set separately above.
                        for (int i = 0; i < fieldCount; ++i)
                        {
                            IField field = fields.get_Field(i);
                            if (field.Editable && field.Type != esriFieldType.esriFieldTypeOID &&
                                field.Type != esriFieldType.esriFieldTypeGeometry)
                            {
                                // Values are copied by index, which lines up because source and
                                // copy belong to the same feature class and share its field list.
                                feature2.set_Value(i, feature1.get_Value(i));
                            }
                        }
                        feature2.Store();
                        int newFid = (int)feature2.OID;
                        newFids.Add(newFid);
                        features.Add((int)feature1.OID, newFid);

                        feature1 = cursor.NextFeature();
                    }
                    StopEditOperation();
                }
                catch (Exception exc)
                {
                    // Clearing here keeps Features from listing copies that belonged to the
                    // aborted operation.
                    features.Clear();
                    AbortEditOperation(exc);
                }

                Refresh(newFids, true);
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Expects the layout WriteXml produces; if the next element is not Features, as when
            // an empty map was written as nothing, no pairs are read.
            reader.Read(); // Advance to Features element
            if (reader.Name == "Features")
            {
                reader.Read();
                while (reader.Name == "feature")
                {
                    int fid, copyFid;
                    // A pair is kept only when both attributes parse as integers; other feature
                    // elements are skipped. Each feature element is consumed by a single Read,
                    // matching the empty elements written below.
                    if (Int32.TryParse(reader.GetAttribute("fid"), out fid) &&
                        Int32.TryParse(reader.GetAttribute("copyFid"), out copyFid))
                    {
                        features.Add(fid, copyFid);
                    }
                    reader.Read();
                }
                reader.Read();  // advance past </Features>
            } 
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // An empty map writes nothing; {5 → 12, 6 → 13} writes <Features><feature fid="5"
            // copyFid="12" /><feature fid="6" copyFid="13" /></Features>.
            if (features.Count > 0)
            {
                writer.WriteStartElement("Features");
                Dictionary<int, int>.Enumerator enumerator = features.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    writer.WriteStartElement("feature");
                    writer.WriteAttributeString("fid", enumerator.Current.Key.ToString());
                    writer.WriteAttributeString("copyFid", enumerator.Current.Value.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
