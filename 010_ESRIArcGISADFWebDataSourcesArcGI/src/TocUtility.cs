/*
 * Builds a table-of-contents tree for one map data frame from a map server's layer metadata and
 * legend images. GetDataFrame is the entry point: it fills in a default legend patch if none was
 * given and picks URL or MIME image return. getTocDataFrame then fetches legend info once, indexes
 * it by layer ID, collects the layers the map description marks visible, and builds a TocLayer for
 * each top-level layer. getTocLayer recurses down sublayer IDs and attaches legend symbol groups
 * to leaf layers. The public fields hold the settings these steps share, and getImageType may
 * overwrite UseMimeData before the tree is built.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.ADF.Web;

using ESRI.ArcGIS.ADF.ArcGISServer;
using System.Web.SessionState;
using System.Collections;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	internal sealed class TocUtility
	{
		const int MIME_CACHE_TIME = 1;

		public MapServerProxy Server;
		public esriImageFormat ImageFormat;
		public bool UseMimeData;
		public bool ShowCheckBox;
		public HttpSessionState Session;
		public MapServerLegendPatch PatchFormat;
		public MapServerInfo MapServerInfo;

		public TocUtility(MapServerProxy server, esriImageFormat imgType, 
			bool useMimeData, bool showCheckBox, HttpSessionState session, 
			MapServerLegendPatch patchFormat, MapServerInfo mapServerInfo)
		{
			this.Server = server;
			this.ImageFormat = imgType;
			this.UseMimeData = useMimeData;
			this.ShowCheckBox = showCheckBox;
			this.Session = session;
			this.PatchFormat = patchFormat;
			this.MapServerInfo = mapServerInfo;
		}

		/// <summary>
		/// An oneLayerOnlyID of -1 or less builds the whole tree, while 0 or more limits it to that
		/// layer with its parents and children. If visibleLayers is null, no layer is treated as
		/// left out of an explicit subset.
		/// </summary>
		public TocDataFrame GetDataFrame(MapDescription mapDesc, int[] visibleLayers, int oneLayerOnlyID)
		{
			// The default patch is stored in PatchFormat, so later calls on the same instance
			// reuse it instead of building a new one.
			if (this.PatchFormat == null)
			{
				this.PatchFormat = this.getDefaultPatch();
			}

			// getImageType must run before the tree is built, because it can clear UseMimeData,
			// which getTocLayer reads when it chooses between MIME bytes and image URLs.
			ImageType imageType = this.getImageType();
			TocDataFrame tocDataFrame = this.getTocDataFrame(mapDesc, visibleLayers, imageType, oneLayerOnlyID);
			return tocDataFrame;
		}

		private MapServerLegendPatch getDefaultPatch()
		{
			MapServerLegendPatch patch = null;
			// The patch is 10 by 10. Its DPI comes from the horizontal resolution of a throwaway
			// bitmap of that size, which is disposed right after it is read.
			double w = 10;
			double h = 10;
			Bitmap b = new Bitmap((int)w, (int)h);
			double dpi = b.HorizontalResolution;
			b.Dispose();
			b = null;

			patch = new MapServerLegendPatch();
			patch.Height = h;
			patch.Width = w;
			patch.ImageDPI = (double)dpi;

			// The area patch envelope spans (0,0) to (w,h), so its shape matches the 10 by 10
			// patch size; no line patch is set.
			AreaPatch area = new AreaPatch();
			EnvelopeN env = new EnvelopeN();
			env.XMin = 0;
			env.YMin = 0;
			env.XMax = w;
			env.YMax = h;
			area.Geometry = env;
			patch.AreaPatch = area;
			patch.LinePatch = null;
			return patch;
		}

		private ImageType getImageType()
		{
			ImageType imageType = new ImageType();
			imageType.ImageFormat = ImageFormat;
			// MIME image data is used only when a session exists. Without one, the field itself is
			// set to false, so the same choice also holds for the later symbol-building step.
			if (Session == null)
				UseMimeData = false;
			if (UseMimeData)
				imageType.ImageReturnType = esriImageReturnType.esriImageReturnMimeData;
			else
				imageType.ImageReturnType = esriImageReturnType.esriImageReturnURL;
				
			return imageType;
		}

		private TocDataFrame getTocDataFrame(MapDescription mapDesc, int[] visibleLayers, ImageType imageType, int oneLayerOnlyID)
		{
			string datafame = mapDesc.Name;
			TocDataFrame tocDataFrame = new TocDataFrame(datafame);

			MapLayerInfo[] mapLayerInfos = MapServerInfo.MapLayerInfos;
			int[] layerIDs = null;

			// For example, oneLayerOnlyID 5 narrows both the legend request and mapLayerInfos to
			// the IDs that GetParentAndChildLayerIDs returns for 5. Otherwise layerIDs stays null
			// and every layer in MapServerInfo is walked.
			if (oneLayerOnlyID > -1)
			{
				// only get legend for this layer and its parent and chlid layers
				List<int> chCalLayerIDs = MapFunctionality.GetParentAndChildLayerIDs(mapLayerInfos, oneLayerOnlyID, true);
				layerIDs = chCalLayerIDs.ToArray();

				List<MapLayerInfo> list = new List<MapLayerInfo>();
				foreach (int layerID in layerIDs)
				{
					list.Add(MapFunctionality.GetLayerInfo(layerID, mapLayerInfos));
				}

				mapLayerInfos = list.ToArray();
			}

			MapServerLegendInfo[] legendInfos = Server.GetLegendInfo(datafame, layerIDs, this.PatchFormat, imageType);

			// Legend entries are indexed by layer ID for lookup in getTocLayer. Hashtable.Add
			// throws if two entries share a layer ID.
			Hashtable hashLegendInfos = new Hashtable(legendInfos.Length);
			MapServerLegendInfo legendInfo = null;
			for (int i = 0; i < legendInfos.Length; i++)
			{
				legendInfo = legendInfos[i];
				hashLegendInfos.Add(legendInfo.LayerID, legendInfo);
			}

			//Visible layers that were left out of an explicitly requested subset
			List<string> layersNotVisibleAtScale = new List<string>();

			//See all layers requested as visible in the TOC (parents only!)
			List<string> layersRequestedAsVisible = new List<string>();

			LayerDescription[] layerDescriptions = mapDesc.LayerDescriptions;
			LayerDescription layerDescription = null;
			// Every ID in layersNotVisibleAtScale also goes into layersRequestedAsVisible.
			// Example: layer 3 marked Visible with visibleLayers {1, 2} lands in both lists; with
			// visibleLayers {3} or null, it lands only in layersRequestedAsVisible.
			for (int i = 0; i < layerDescriptions.Length; i++)
			{
				layerDescription = layerDescriptions[i];
				if (layerDescription.Visible == true)
				{
					// IDs are stored as strings because TocLayer.ID, which getTocLayer compares
					// against these lists, is a string.
					layersRequestedAsVisible.Add(layerDescription.LayerID.ToString());

					//add this layer if a a subset of layers to show were explicity requested
					if (visibleLayers != null
						&& Array.IndexOf<int>(visibleLayers, layerDescription.LayerID) < 0)
					{
						layersNotVisibleAtScale.Add(layerDescription.LayerID.ToString());
					}
				}
			}

			MapLayerInfo layerInfo = null;
			for (int i = 0; i < mapLayerInfos.Length; i++)
			{
				layerInfo = mapLayerInfos[i];
				// Only top-level layers (ParentLayerID -1) are added here; sublayers are reached
				// through the recursion in getTocLayer.
				if (layerInfo.ParentLayerID == -1)
				{
					TocLayer layer = getTocLayer(layerInfo, mapLayerInfos, hashLegendInfos, layersNotVisibleAtScale, layersRequestedAsVisible);
					tocDataFrame.Add(layer);
				}
			}


			return tocDataFrame;
		}

		private TocLayer getTocLayer(MapLayerInfo layerInfo, MapLayerInfo[] layerInfos, Hashtable hashLegendInfos,
			List<string> layersNotVisibleAtScale, List<string> layersRequestedAsVisible)
		{
			TocLayer layer = new TocLayer();

			// parent or child base layer?
			layer.ID = layerInfo.LayerID.ToString();
			layer.Name = layerInfo.Name;
			layer.LayerName = layer.Name;
			layer.AllowVisibilityChange = ShowCheckBox;
			// A scale of 0 from the server becomes NaN. For example, MinScale 0 gives MinimumScale
			// NaN, while 25000 stays 25000.
			layer.MinimumScale = layerInfo.MinScale == 0 ? double.NaN : layerInfo.MinScale;
			layer.MaximumScale = layerInfo.MaxScale == 0 ? double.NaN : layerInfo.MaxScale;

			//default initial visibility based on requests to display layers
			if (layersNotVisibleAtScale.IndexOf(layer.ID) >= 0)
			{
				layer.Visible = true;
			}
			else if (layersRequestedAsVisible.IndexOf(layer.ID) >= 0)
			{
				layer.Visible = true;
			}
			else
			{
				layer.Visible = false;
			}

			//set tocSymbolGroups and recursively add sublayers AFTER layer defaults have been set so we know what our parents vis is.
			#region load TocLayer.tocSymbolGroups
			if (layerInfo.SubLayerIDs == null || layerInfo.SubLayerIDs.Length == 0)
			{
				#region leaf
				//"leaf" layer: add groups and symbols
				MapServerLegendInfo legendInfo = null;
				MapServerLegendGroup[] legendGroups = null;
				MapServerLegendGroup legendGroup = null;
				MapServerLegendClass[] legendClasses = null;
				MapServerLegendClass legendClass = null;
				ImageResult imageResult = null;

				TocSymbolGroup tocSymbolGroup = null;
				TocSymbol tocSymbol = null;

				if (hashLegendInfos != null)
				{
					legendInfo = hashLegendInfos[layerInfo.LayerID] as MapServerLegendInfo;
				}

				// A leaf with no legend entry is returned without any symbol groups.
				if (legendInfo == null)
					return layer;

				string imageUrl = null;
				byte[] imageData = null;
				MimeData mimeData = null;
				CartoImage img = null;

				foreach (MapServerLegendGroup lg in legendInfo.LegendGroups)
				{
					legendGroup = lg;
					tocSymbolGroup = new TocSymbolGroup();
					tocSymbolGroup.Heading = legendGroup.Heading;

					//add layer symbols/legclasses to the group
					legendClasses = legendGroup.LegendClasses;
					if (legendClasses != null)
					{
						for (int i = 0; i < legendClasses.Length; i++)
						{
							legendClass = legendClasses[i];

							imageResult = legendClass.SymbolImage;

							if (imageResult!= null)
							{
								// With MIME data the symbol keeps the raw image bytes and a
								// content type built from the lowercased format name, so a format
								// named Png gives image/png. Otherwise it keeps the server's image
								// URL.
								if (this.UseMimeData)
								{
									imageData = imageResult.ImageData;
									WebImageFormat imgFormat = Converter.ToWebImageFormat(ImageFormat);
									mimeData = new MimeData(imageData, String.Format("image/{0}", imgFormat.ToString().ToLower()));
									img = new CartoImage(mimeData);
								}
								else
								{
									imageUrl = imageResult.ImageURL;
									img = new CartoImage(imageUrl);
								}
							}

							tocSymbol = new TocSymbol(legendClass.Label, legendClass.Description, img);
							// Each symbol carries the ID of the layer that owns it.
							tocSymbol.ID = layer.ID;
							tocSymbolGroup.Add(tocSymbol);
						}
					}

					layer.AddTocSymbolGroup(tocSymbolGroup);
				}

				#endregion leaf
			}
			else
			{
				#region parent layers - add children
				MapLayerInfo layerInfoChild = null;
				for (int i = 0; i < layerInfo.SubLayerIDs.Length; i++)
				{
					// Children are looked up in the same layerInfos array, so in single-layer mode
					// only sublayers inside that subset are added. IDs for which GetLayerInfo
					// returns null are skipped.
					layerInfoChild = MapFunctionality.GetLayerInfo(layerInfo.SubLayerIDs[i], layerInfos);
					if (layerInfoChild != null)
					{
						TocLayer child = this.getTocLayer(layerInfoChild, layerInfos, hashLegendInfos,
							layersNotVisibleAtScale, layersRequestedAsVisible);

						layer.AddTocLayer(child);
					}
				}
				#endregion parent layers - add children
			}
			#endregion load TocLayer.tocSymbolGroups

			return layer;
		}
	}
}
