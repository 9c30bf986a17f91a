/*
 * Turns the dataset of an image or feature layer into AXL child elements appended to a
 * caller-supplied element. Each public WriteAxl checks the layer's dataset type. A layer-ID
 * dataset yields a DATASET element holding only a fromlayer reference. An image or feature dataset
 * yields a DATASET element with name and workspace, preceded by a COORDSYS element when a spatial
 * reference is set and, for features, a DENSIFY element. The private builders create their
 * elements in a throwaway XmlDocument, so each result is imported into the target's owner document
 * before being appended.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Data;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using ESRI.ArcGIS.ADF.IMS.Geometry;  

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	internal class DatasetSerializer
	{
      public static void WriteAxl(ImageLayer lyr, ref XmlElement axl)
      {
        XmlElement datasetAxl = null;
        // When the dataset matches neither type checked here, datasetAxl stays null and nothing is
        // appended to axl.
        if (lyr.Dataset is LayerIDDataset)
          datasetAxl = LayerIDDatasetToAxl(lyr.Dataset as LayerIDDataset);
        if (lyr.Dataset is ImageDataset)
        {
          ImageDataset ids = (ImageDataset)lyr.Dataset;
          datasetAxl = ImageDatasetToAxl(ids);
          if (ids.SpatialReference != null)
          {
            // COORDSYS is appended before the DATASET element, which is added last below.
            axl.AppendChild(axl.OwnerDocument.ImportNode(SpatialReferenceSerializer.WriteAxl(ids.SpatialReference, "COORDSYS"), true));
          }
        }

		if (datasetAxl != null )
		{
			// ImportNode with a deep copy is needed because datasetAxl belongs to a separate
			// XmlDocument; appending it directly would throw.
			axl.AppendChild(axl.OwnerDocument.ImportNode(datasetAxl, true));
		}
      }      

      public static void WriteAxl(FeatureLayer lyr, ref XmlElement axl)
      {        
        XmlElement datasetAxl = null;
        if (lyr.Dataset is LayerIDDataset)
          datasetAxl = LayerIDDatasetToAxl(lyr.Dataset as LayerIDDataset);
        if (lyr.Dataset is FeatureDataset)
        {
          FeatureDataset fds = (FeatureDataset)lyr.Dataset;
          // The layer's Type enum name, lowercased, becomes the DATASET type attribute.
          datasetAxl = FeatureDatasetToAxl(fds, lyr.Type.ToString().ToLower());
          if (fds.SpatialReference != null)
          {
            axl.AppendChild(axl.OwnerDocument.ImportNode(SpatialReferenceSerializer.WriteAxl(fds.SpatialReference, "COORDSYS"), true));
          }
          // -1 means no densify tolerance, and any other value emits a DENSIFY element; the
          // invariant culture keeps '.' as the decimal separator, so 2.5 is written as
          // tolerance="2.5".
          if (fds.DensifyTolerance != -1)
          {
            XmlElement densifyAxl = axl.OwnerDocument.CreateElement("DENSIFY");
            densifyAxl.SetAttribute("tolerance", fds.DensifyTolerance.ToString(System.Globalization.CultureInfo.InvariantCulture));
            axl.AppendChild(densifyAxl);
          }
        }

        if (datasetAxl != null)
        {
          axl.AppendChild(axl.OwnerDocument.ImportNode(datasetAxl, true));
        }        
      }

      private static XmlElement ImageDatasetToAxl(ImageDataset ds)
      {
        XmlDocument doc = new XmlDocument();
        XmlElement tmpAxl = doc.CreateElement("DATASET");
        ImageDataset dataset = ds;
        if (dataset == null)
        {
          throw new Exception("Dataset in ImageLayer is null.");
        }
        tmpAxl.SetAttribute("name", dataset.Name);

        if (dataset.Workspace != null)
          tmpAxl.SetAttribute("workspace", dataset.Workspace.Name);

        // Only the false case is written, as the lowercase string "false"; true leaves the
        // attribute out.
        if (ds.ShowColorMapInLegend == false)
          tmpAxl.SetAttribute("showcolormaplegend", ds.ShowColorMapInLegend.ToString().ToLower());
        if (ds.DescriptionTable != String.Empty)
          tmpAxl.SetAttribute("description", ds.DescriptionTable);
        return tmpAxl;
      }


      private static XmlElement FeatureDatasetToAxl(FeatureDataset dataset, string type)
      {
        XmlDocument doc = new XmlDocument();
        XmlElement tmpAxl = doc.CreateElement("DATASET"); 
        FeatureDataset tmpDs = dataset;

        tmpAxl.SetAttribute("name", tmpDs.Name);
        tmpAxl.SetAttribute("type", type);        

        if (tmpDs.Workspace != null)
        {
          tmpAxl.SetAttribute("workspace", tmpDs.Workspace.Name);
        }
        return tmpAxl;
      }

      private static XmlElement LayerIDDatasetToAxl(LayerIDDataset dataset)
      {
        XmlDocument doc = new XmlDocument();
        XmlElement tmpNode = doc.CreateElement("DATASET"); 
        tmpNode.SetAttribute("fromlayer", dataset.LayerID);
        return tmpNode;
      }

      private static XmlElement WriteAxl(Dataset ds)
      {
        return null;
      }

	}
}
