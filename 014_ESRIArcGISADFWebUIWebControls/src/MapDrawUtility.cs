/*
 * Renders map images for a map control's resources: a single resource, a list of resources, every
 * resource in the map, or one cache tile at a given column, row and level. For each resource it
 * picks a drawing method: a dynamic DrawExtent request on the IMapFunctionality, or cached tiles
 * via an ITileFunctionality, chosen from the tiling manager's level mappings. When several
 * resources are involved, each is drawn on its own thread and the results are collected
 * afterwards. Print and multi-resource tile requests then composite the per-resource bitmaps with
 * GDI+. Every output image is delivered either as MIME data stored in the HTTP session or as a
 * file in the output virtual directory. The image descriptor on each map functionality is swapped
 * for a request-sized one before drawing and put back afterwards, so callers must keep that
 * swap-and-restore order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Object that encapsulates the map image drawing capabilities.
  /// </summary>
  public class MapDrawUtility
  {
    #region private member variables

    /// <summary>
    /// Set only by the public constructor; stays null when the internal constructor is used, in
    /// which case the MapResourceManager property cannot fall back to it.
    /// </summary>
    private Map _map;
    /// <summary>
    /// Holds the MIME mode, blend format, virtual directory and resolved URL, so these settings are
    /// read from state rather than kept in fields of this object.
    /// </summary>
    private ESRI.ArcGIS.ADF.Web.UI.WebControls.StateManager stateManager;
    private MapResourceManager mapResourceManager;
    private MapFunctionalityManager mapFunctionalityManager;
    /// <summary>
    /// Assigned from the map by the public constructor; otherwise the MapTilingManager property
    /// creates it on first use from mapUniqueID and the page ID.
    /// </summary>
    private MapTilingManager mapTilingManager;

    /// <summary>
    /// Off by default, so ValidateImage returns at once unless a caller turns it on.
    /// </summary>
    bool performValidation = false;
    /// <summary>
    /// Only the internal constructor assigns this; the public constructor leaves it null and
    /// supplies the tiling manager directly instead.
    /// </summary>
    private string mapUniqueID;

    /// <summary>
    /// Cached physical path for VirtualDirectory; null means "not yet resolved", and
    /// setVirtualDirectory resets it to null so the next read maps the new directory.
    /// </summary>
    private string m_outputDirectory;
    /// <summary>
    /// Defaults to true, so a failed draw yields a placeholder image from
    /// DataNotAvailableDrawingUtility rather than null.
    /// </summary>
    private bool generateImageOnException = true;

    #endregion private member variables

    #region constructor

    /// <summary>
    /// Constructor for the MapDrawUtility.
    /// </summary>
    /// <param name="map">Reference to the map for which we want to construct the
    /// drawing utility.
    /// </param>
    public MapDrawUtility(Map map)
    {
      // The state is scoped to the map's UniqueID plus "Drawing" and the page ID, so each map on a
      // page keeps its own drawing settings.
      this.stateManager = new StateManager(map.UniqueID + "Drawing", map.StateManager.PageID);
      this.mapFunctionalityManager = map.MapFunctionalityManager;
      this.mapResourceManager = map.MapResourceManagerInstance;
      this.mapTilingManager = map.MapTilingManager;
      this._map = map;
    }

    /// <summary>
    /// Builds the utility without a Map instance; the tiling manager is left unset and created
    /// lazily from the ID and page ID passed here.
    /// </summary>
    internal MapDrawUtility(string mapUniqueID, string pageID, MapFunctionalityManager functionalityManager, MapResourceManager resourceManager)
    {
      this.stateManager = new StateManager(mapUniqueID + "Drawing", pageID);
      this.mapFunctionalityManager = functionalityManager;
      this.mapResourceManager = resourceManager;
      this.mapUniqueID = mapUniqueID;
    }

    #endregion constructor

    #region internal properties

    internal StateManager StateManager
    {
      get
      {
        return this.stateManager;
      }
    }

    internal MapResourceManager MapResourceManager
    {
      get
      {
        // Lazily fills the manager from the map only when a map exists; with the internal
        // constructor the value passed in is always returned.
        if ((this._map != null) && (this.mapResourceManager == null))
        {
          this.mapResourceManager = this._map.MapResourceManagerInstance;
        }
        return this.mapResourceManager;
      }
    }

    internal MapFunctionalityManager MapFunctionalityManager
    {
      get { return this.mapFunctionalityManager; }
    }

    internal MapTilingManager MapTilingManager
    {
      get
      {
        // Created on first use; the constructed instance is cached so later calls share it.
        if (mapTilingManager == null)
          mapTilingManager = new MapTilingManager(mapUniqueID, this.StateManager.PageID);
        return mapTilingManager;
      }
    }

    #endregion internal properties

    #region public properties

    /// <summary>
    /// Gets or sets a value that determines whether to perfrom validation on read-in images.
    /// Set to true if and only if you are not running in stream mode.
    /// </summary>
    public bool PerformValidation
    {
      get { return performValidation; }
      set { performValidation = value; }
    }

    /// <summary>
    /// Gets or sets a value that determines whether a missing 'x' image or a broken
    /// image is returned when the underlying MIME data throws an exception or when
    /// the MIME data is null.
    /// </summary>
    public bool GenerateImageOnException
    {
      get { return generateImageOnException; }
      set { generateImageOnException = value; }
    }

    /// <summary>
    /// Unset state counts as true, so MIME delivery through the session is the default and file
    /// output needs an explicit false.
    /// </summary>
    internal bool UseMimeData
    {
      set { StateManager.SetProperty("useMime", value); }
      get
      {
        object s = StateManager.GetProperty("useMime");
        return (s == null || (bool)s);
      }
    }

    /// <summary>
    /// Stored in state and read back through its string form, which is parsed by name into
    /// WebImageFormat.
    /// </summary>
    internal WebImageFormat FormatOfBlendedImage
    {
      set { StateManager.SetProperty("imgFmt", value); }
      get
      {
        object s = StateManager.GetProperty("imgFmt");
        if (s != null)
          return (WebImageFormat)Enum.Parse(typeof(WebImageFormat), s.ToString());
        // Falls back to PNG24 when no format has been stored.
        return WebImageFormat.PNG24;
      }
    }

    /// <summary>
    /// Returns the stored virtual directory, treating the literal "(none)" and an unset value as an
    /// empty string.
    /// </summary>
    internal string VirtualDirectory
    {
      get
      {
        object s = StateManager.GetProperty("vdir");
        if (s != null)
        {
          string virtualDirectory = s as string;
          if (virtualDirectory != "(none)")
            return virtualDirectory;
        }
        return "";
      }
    }

    /// <summary>
    /// Stores the directory, resolves its URL against the map, and clears the cached physical path
    /// so OutputDirectory is remapped on the next read.
    /// </summary>
    internal void setVirtualDirectory(string vdir, Map map)
    {
      StateManager.SetProperty("vdir", vdir);
      this.ResolvedUrl = map.ResolveUrl(vdir);
      this.m_outputDirectory = null;
    }

    /// <summary>
    /// Maps VirtualDirectory to a physical path on first read and caches it; a null mapping throws
    /// with the directory name in the message.
    /// </summary>
    internal string OutputDirectory
    {
      get
      {
        if (m_outputDirectory == null)
        {
          m_outputDirectory = Utility.MapPath(VirtualDirectory);
          if (m_outputDirectory == null)
            throw new Exception(string.Format(ResourceUtility.GetStringResource("MapRenderExceptionInvalidVirtualDirectory"), VirtualDirectory));
        }
        return m_outputDirectory;
      }
    }

    /// <summary>
    /// URL form of the virtual directory; WriteImageToFile prefixes written file names with it.
    /// </summary>
    internal string ResolvedUrl
    {
      get { return StateManager.GetProperty("resUrl") as string; }
      set { StateManager.SetProperty("resUrl", value); }
    }

    #endregion public properties

    #region public functions

    /// <summary>
    /// Returns a map image for a given combination of layers.
    /// </summary>
    /// <param name="resourceName">The name of a resource to be drawn. This resource can be used
    /// in combination with other resources within the map to create different looking map
    /// images.</param>
    /// <param name="extent">Geographical extent of the image.</param>
    /// <param name="imageWidth">Width of the image to be drawn.</param>
    /// <param name="imageHeight">Height of the image to be drawn.</param>
    /// <param name="dpi">Dots per inch.</param>
    /// <param name="drawIfResolutionUnavailable">Whether to draw if resolution of a resource
    /// is not available within Map.ResolveTilingSchemes. This flag is also applicable when the
    /// resource does not provide tile drawing.</param>
    /// <returns>MapImage</returns>
    public MapImage Draw(string resourceName, Envelope extent, int imageWidth, int imageHeight,
      int dpi, bool drawIfResolutionUnavailable)
    {
      // Public wrapper that discards the exception reported by the internal overload.
      Exception ex = null;
      return Draw(resourceName, extent, imageWidth, imageHeight, dpi, drawIfResolutionUnavailable, out ex);
    }

    /// <summary>
    /// Draws one named resource. It returns null for an invalid extent, or when the request does
    /// not match a cache level and drawIfResolutionUnavailable is false.
    /// </summary>
    internal MapImage Draw(string resourceName, Envelope extent, int imageWidth, int imageHeight,
    int dpi, bool drawIfResolutionUnavailable, out Exception ex)
    {
      ex = null;
      // Rejects a null or zero-sized extent, and in file mode confirms a temp file name can be
      // built.
      if (!initialDrawCheck(extent))
        return null;

      Envelope matchingExtent = extent;
      bool extentMatch;
      int tileLevelIndex = getTileLevelIndex(imageWidth, imageHeight, dpi, extent, ref matchingExtent, out extentMatch); //one needs to do this prior to sending request to the MapFunctionality
      // extentMatch is true when no tiling scheme exists, so this early return only applies to
      // maps with a tile cache.
      if (!extentMatch && !drawIfResolutionUnavailable)
        return null;

      IMapFunctionality mapFunctionality;
      ImageDescriptor originalImageDescriptor;
      // When the method is MapFunctionality, this call also swaps the functionality's image
      // descriptor for a request-sized one and hands back the original.
      ResourceDrawingMethod rdm = getResourceDrawingMethod(resourceName, extent, imageWidth, imageHeight,
                dpi, FormatOfBlendedImage, tileLevelIndex, out mapFunctionality, out originalImageDescriptor);
      // Keeps the request's size and dpi but returns to the resource's own image format, instead
      // of the blend format set by createImageDescriptor.
      if (originalImageDescriptor != null)
        mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat = originalImageDescriptor.ImageFormat;

      switch (rdm)
      {
        case ResourceDrawingMethod.MapFunctionality:
          // drawUsingMap puts back the original descriptor once it finishes, unless it is drawing
          // for blending, which is false here.
          MapImage mi = drawUsingMap(mapFunctionality, originalImageDescriptor, getImageFileName(mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat), extent, false, out ex);
          return mi;
        case ResourceDrawingMethod.TileFunctionality:
          // resample is false here, so tiles are drawn over the extent matched to a cache level
          // rather than resampled to the requested extent.
          return drawUsingTiles(mapFunctionality, extent, imageWidth, imageHeight, dpi,
              FormatOfBlendedImage, drawIfResolutionUnavailable, false, out matchingExtent, out ex);
      }
      // CacheOutOfRange, meaning not drawable or no applicable method, ends here with no image.
      return null;
    }

    /// <summary>
    /// Returns a map image for several layers.
    /// </summary>
    /// <param name="resourceNames">An array of resources to be drawn. These resources can be used
    /// in combination with other resources within the map to create different looking map
    /// images.</param>
    /// <param name="extent">Geographical extent of the image.</param>
    /// <param name="imageWidth">Width of the image to be drawn.</param>
    /// <param name="imageHeight">Height of the image to be drawn.</param>
    /// <param name="dpi">Dots per inch.</param>
    /// <returns> Dictionary with resource name as key and the associated map image as the value </returns>
    public Dictionary<string, MapImage> Draw(string[] resourceNames, Envelope extent, int imageWidth, int imageHeight, int dpi)
    {
      Envelope matchingExtent;
      Dictionary<string, Exception> exceptions;
      // Draws each named resource separately, without blending, resampling tiles to the requested
      // extent; the result has one entry per name, null where nothing was drawn.
      return draw(resourceNames, extent, imageWidth, imageHeight, dpi, FormatOfBlendedImage, false, true, true, out matchingExtent, out exceptions);
    }

    /// <summary>
    /// Returns a map image.
    /// </summary>
    /// <param name="extent">Geographical extent of the image.</param>
    /// <param name="imageWidth">Width of the image to be drawn.</param>
    /// <param name="imageHeight">Height of the image to be drawn.</param>
    /// <param name="dpi">Dots per inch.</param>
    /// <returns>MapImage</returns>
    public Dictionary<string, MapImage> Draw(Envelope extent, int imageWidth, int imageHeight, int dpi)
    {
      Envelope matchingExtent;
      Dictionary<string, Exception> exceptions;
      // Same as above for every resource in the map, in resource-manager order.
      return draw(false, extent, imageWidth, imageHeight, dpi, FormatOfBlendedImage, false, true, true, out matchingExtent, out exceptions);
    }

    /// <summary>
    /// Returns a map image to be used in printing process. This map might not necessarily contain all the layers that are drawable.
    /// </summary>
    /// <param name="extent">Geographical extent of the image.</param>
    /// <param name="imageWidth">Width of the image to be drawn.</param>
    /// <param name="imageHeight">Height of the image to be drawn.</param>
    /// <param name="dpi">Dots per inch.</param>
    /// <returns>MapImage</returns>
    public MapImage Print(Envelope extent, int imageWidth, int imageHeight, int dpi)
    {
      Dictionary<string, Exception> exceptions;
      // Prints with the state's blend format and discards the per-resource exceptions.
      return Print(extent, imageWidth, imageHeight, dpi, FormatOfBlendedImage, out exceptions);
    }

    /// <summary>
    /// Returns a map image to be used in printing process. This map might not necessarily contain all the layers that are drawable.
    /// </summary>
    /// <param name="extent">Geographical extent of the image.</param>
    /// <param name="imageWidth">Width of the image to be drawn.</param>
    /// <param name="imageHeight">Height of the image to be drawn.</param>
    /// <param name="dpi">Dots per inch.</param>
    /// <param name="imageFormat">The format of the output image.</param>
    /// <param name="exceptions">Dictionary with KEY as resource name and VALUE as the exception that occurred while drawing that resource.</param>
    /// <returns>MapImage</returns>
    public MapImage Print(Envelope extent, int imageWidth, int imageHeight, int dpi, WebImageFormat imageFormat, out Dictionary<string, Exception> exceptions)
    {
      Envelope matchingExtent;
      // reverseOrder is true, so the last resource item is drawn first and becomes the base of the
      // blend, and the first item ends up on top.
      Dictionary<string, MapImage> mapImages = draw(true, extent, imageWidth, imageHeight, dpi, imageFormat, true, true, true, out matchingExtent, out exceptions);
      // Composites the per-resource images into one output image over the matched extent.
      return blend(mapImages, matchingExtent, imageWidth, imageHeight, dpi, imageFormat);
    }

    /// <summary>
    /// Returns a map image for several layers to be used in printing process. This map might not necessarily contain all the layers that are drawable.
    /// </summary>
    /// <param name="resourceNames">An array of resources to be drawn. These resources can be used
    /// in combination with other resources within the map to create different looking map
    /// images.</param>
    /// <param name="extent">Geographical extent of the image.</param>
    /// <param name="imageWidth">Width of the image to be drawn.</param>
    /// <param name="imageHeight">Height of the image to be drawn.</param>
    /// <param name="dpi">Dots per inch.</param>
    /// <param name="resourcesTopToBottom">Whether to draw the first resource at the top or the bottom.</param>
    /// <param name="drawIfResolutionUnavailable">Whether to draw if resolution of a resource
    /// is not available within Map.ResolveTilingSchemes. This flag is also applicable when the
    /// resource does not provide tile drawing.</param>
    /// <returns>MapImage</returns>
    public MapImage Print(string[] resourceNames, Envelope extent, int imageWidth, int imageHeight,
                            int dpi, bool resourcesTopToBottom, bool drawIfResolutionUnavailable)
    {
      // Forwards using the stored blend format; drawIfResolutionUnavailable is not passed on, and
      // the inner call always draws when resolution is unavailable.
      return Print(resourceNames, extent, imageWidth, imageHeight, dpi, FormatOfBlendedImage, resourcesTopToBottom);
    }

    /// <summary>
    /// Returns a map image for several layers to be used in printing process. This map might not necessarily contain all the layers that are drawable.
    /// </summary>
    /// <param name="resourceNames">An array of resources to be drawn. These resources can be used
    /// in combination with other resources within the map to create different looking map
    /// images.</param>
    /// <param name="extent">Geographical extent of the image.</param>
    /// <param name="imageWidth">Width of the image to be drawn.</param>
    /// <param name="imageHeight">Height of the image to be drawn.</param>
    /// <param name="dpi">Dots per inch.</param>
    /// <param name="resourcesTopToBottom">Whether to draw the first resource at the top or the bottom.</param>
    /// <param name="imageFormat">The format of the output image.</param>
    /// <returns>MapImage</returns>
    public MapImage Print(string[] resourceNames, Envelope extent, int imageWidth, int imageHeight,
        int dpi, WebImageFormat imageFormat, bool resourcesTopToBottom)
    {
      string[] names = resourceNames;
      // Reverses the list so the first listed name is blended last, on top. For example,
      // ["A","B","C"] becomes ["C","B","A"], making C the base and A the top layer.
      if (resourcesTopToBottom)
      {
        List<string> list = new List<string>();
        for (int i = resourceNames.Length - 1; i >= 0; i--)
        {
          list.Add(resourceNames[i]);
        }
        names = list.ToArray();
      }
      Envelope matchingExtent;
      Dictionary<string, Exception> exceptions;
      // forBlending is true, so per-resource images come back as in-memory MIME data with
      // transparency already applied where set, ready for blend.
      Dictionary<string, MapImage> mapImages = draw(names, extent, imageWidth, imageHeight, dpi, imageFormat, true, true, true, out matchingExtent, out exceptions);
      return blend(mapImages, matchingExtent, imageWidth, imageHeight, dpi, imageFormat);
    }

    /// <summary>
    /// Returns a tile for one or more resources.
    /// </summary>
    /// <param name="column">Column of the tile to be drawn; index starts at 0 from left.</param>
    /// <param name="row">Row of the tile to be drawn; index starts at 0 from top.</param>
    /// <param name="level">LOD index of the tile to be drawn.</param>
    internal MapImage DrawTile(long column, long row, int level)
    {
      // Draws one tile of the map's tiling scheme, compositing every visible resource whose level
      // mapping can draw that tile.
      Envelope tileExtent;
      // Fails when the map has no tiling scheme or the computed tile extent is empty.
      if (!drawTileCheck(this.MapTilingManager.TilingScheme, column, row, level, out tileExtent))
        return null;

      MapResourceManager mapResourceManager = this.MapResourceManager;
      // The multi-resource path is used only when the map holds more than one resource; one or
      // zero resources are handled by the branches at the end.
      if (mapResourceManager.ResourceItems.Count > 1)
      {
        // Read through the field, which this branch expects the public constructor or an earlier
        // property access to have set.
        Dictionary<string, TilingScheme> schemes = mapTilingManager.GetTilingSchemes(this.MapFunctionalityManager);
        List<IMapFunctionality> iMapFunctionalities = new List<IMapFunctionality>();
        // Walks resource items from last to first, so the last item lands at index 0 and becomes
        // the base bitmap of the blend.
        for (int col = mapResourceManager.ResourceItems.Count - 1; col >= 0; col--)
        {
          string name = mapResourceManager.ResourceItems[col].Name;
          TilingScheme scheme = schemes[name];
          IMapFunctionality iMapFunctionality;
          if (isExtentDrawable(name, tileExtent, out iMapFunctionality))
          {
            LevelMapping mapping = new LevelMapping(ResourceDrawingMethod.MapFunctionality);
            // A negative level or missing level mappings leaves the default MapFunctionality
            // mapping, meaning a dynamic draw.
            if (level >= 0 && scheme.LevelMappings != null)
              mapping = scheme.LevelMappings[name][level];
            // Resources whose cache has no level for this tile are dropped rather than drawn.
            if (mapping.DrawingMethod != ResourceDrawingMethod.CacheOutOfRange)
              iMapFunctionalities.Add(iMapFunctionality);
          }
        }
        // Nothing visible intersects the tile, so no image is produced.
        if (iMapFunctionalities.Count == 0) //no layers
          return null;
        // A single remaining resource skips threading and blending and is drawn directly.
        if (iMapFunctionalities.Count == 1) //only 1 layer
          return drawTile(column, row, level, ((IGISFunctionality)iMapFunctionalities[0]).Resource.Name, tileExtent, iMapFunctionalities[0]);
        //more than 1 layer
        MapDraw[] mapDraws = new MapDraw[iMapFunctionalities.Count];
        Thread[] threads = new Thread[iMapFunctionalities.Count];
        AutoResetEvent[] autoResetEvents = new AutoResetEvent[iMapFunctionalities.Count];

        float[] transparency = new float[iMapFunctionalities.Count];
        // The calling thread's Windows identity is passed to each MapDraw so every worker draw
        // receives the request's identity.
        WindowsIdentity wi = WindowsIdentity.GetCurrent();
        Exception eexc = null;
        try
        {
          // Slot i of mapDraws, threads, autoResetEvents and transparency all belong to
          // iMapFunctionalities[i], and the blend loop below relies on that alignment.
          for (int i = 0; i < iMapFunctionalities.Count; i++)
          {
            IMapFunctionality iMapFunctionality = iMapFunctionalities[i];
            IMapResource iMapResource = ((IGISFunctionality)iMapFunctionality).Resource as IMapResource;
            autoResetEvents[i] = new AutoResetEvent(false);
            TilingScheme scheme = schemes[iMapResource.Name];
            LevelMapping mapping = new LevelMapping(ResourceDrawingMethod.MapFunctionality);
            if (level >= 0 && scheme.LevelMappings != null)
              mapping = scheme.LevelMappings[iMapResource.Name][level];
            // Cached resources are drawn by column, row and the level index mapped into that
            // resource's own cache; dynamic ones are drawn over the tile extent.
            if (mapping.DrawingMethod == ResourceDrawingMethod.TileFunctionality)
            {
              ITileFunctionality tileFunctionality = this.MapFunctionalityManager.GetTileFunctionality(iMapResource);
              if (tileFunctionality != null)
                mapDraws[i] = new MapDraw(tileFunctionality, autoResetEvents[i], column, row, mapping.LevelIndex, wi);
            }
            else if (mapping.DrawingMethod == ResourceDrawingMethod.MapFunctionality)
            {
              mapDraws[i] = new MapDraw(iMapFunctionality, autoResetEvents[i], tileExtent, wi);
            }
            // One thread per resource; all are started before any is awaited, so the draws run
            // concurrently.
            threads[i] = new Thread(new ThreadStart(mapDraws[i].Draw));
            threads[i].Start();
            transparency[i] = iMapFunctionality.DisplaySettings.Transparency;
          }
          // Blocks until every event handed to the MapDraw objects has been signaled.
          WaitHandle.WaitAll(autoResetEvents);
        }
        catch (Exception exc)
        {
          // Only exceptions raised while creating, starting or waiting on threads reach here;
          // failures inside a draw are reported through MapDraw.ErrorOccurred instead.
          eexc = exc;
        }
        finally
        {
          if (eexc != null)
            throw eexc;
        }

        if (iMapFunctionalities.Count > 1)
        {
          Bitmap blendedImage = null;
          Graphics baseGraphics = null;
          // Blends in slot order: slot 0 becomes the base and later slots are drawn over it.
          for (int i = 0; i < iMapFunctionalities.Count; i++)
          {
            MapImage mapImage = mapDraws[i].Result;
            TilingScheme scheme = schemes[((IGISFunctionality)iMapFunctionalities[i]).Resource.Name];
            // A failed draw is replaced by a placeholder sized to that resource's tile, or skipped
            // when GenerateImageOnException is false.
            if (mapDraws[i].ErrorOccurred)
            {
              if (this.GenerateImageOnException)
                mapImage = DataNotAvailableDrawingUtility.DrawMapImage(scheme.TileWidth, scheme.TileHeight, ((IGISFunctionality)iMapFunctionalities[i]).Resource.Name, i);
              else
                mapImage = null;
            }
            // Each resource's own transparency is applied as its image is laid over the base.
            blendStep(mapImage, i, transparency[i], scheme.TileWidth, scheme.TileHeight, ref baseGraphics, ref blendedImage);
          }
          // The composite is passed as a bitmap with zero transparency, because per-layer
          // transparency was already applied during blending; the result uses the blend format.
          MapImage mi = applyTransparencyAndCreateOutputImage(null, blendedImage, 0, getImageFileName(FormatOfBlendedImage),
          tileExtent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(FormatOfBlendedImage), false);
          // blendStep created this Graphics on slot 0, and it is released only after the output
          // image has been produced.
          if (baseGraphics != null)
          {
            baseGraphics.Dispose();
            baseGraphics = null;
          }
          return mi;

        }
        else
        {
          MapImage mapImage = mapDraws[0].Result;
          TilingScheme scheme = schemes[((IGISFunctionality)iMapFunctionalities[0]).Resource.Name];
          if (mapDraws[0].ErrorOccurred)
          {
            if (this.GenerateImageOnException)
              mapImage = DataNotAvailableDrawingUtility.DrawMapImage(scheme.TileWidth, scheme.TileHeight, ((IGISFunctionality)iMapFunctionalities[0]).Resource.Name, 0);
            else
              mapImage = null;
          }
          return applyTransparencyAndCreateOutputImage(mapImage, null, transparency[0],
            getImageFileName(FormatOfBlendedImage), tileExtent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(FormatOfBlendedImage), false);
        }
      }
      else if (mapResourceManager.ResourceItems.Count == 1) //1 layer in the map
      {
        // With exactly one resource, no level-mapping filter is applied here; drawTile itself
        // returns null for CacheOutOfRange.
        string resourceName = mapResourceManager.ResourceItems[0].Name;
        IMapFunctionality iMapFunctionality;
        if (isExtentDrawable(resourceName, tileExtent, out iMapFunctionality))
          return drawTile(column, row, level, resourceName, tileExtent, iMapFunctionality);
        else
          return null;
      }
      else return null; //0 layers in the map
    }

    /// <summary>
    /// Returns a tile for a single layer.
    /// </summary>
    /// <param name="column">Column of the tile to be drawn; index starts at 0 from left.</param>
    /// <param name="row">Row of the tile to be drawn; index starts at 0 from top.</param>
    /// <param name="level">LOD index of the tile to be drawn.</param>
    /// <param name="resourceName">The resource to draw.</param>
    internal MapImage DrawTile(long column, long row, int level, string resourceName)
    {
      Envelope tileExtent;
      IMapFunctionality iMapFunctionality;
      // Uses this resource's own tiling scheme rather than the map's, and also requires the
      // resource to be visible within the tile.
      if (!drawTileCheck(column, row, level, resourceName, out tileExtent, out iMapFunctionality))
        return null;

      return drawTile(column, row, level, resourceName, tileExtent, iMapFunctionality);
    }

    /// <summary>
    /// Gets the callback results from the dictionary of map images.
    /// </summary>
    internal CallbackResultCollection GetCallbackResults(Dictionary<string, MapImage> mapImages, Map map)
    {
      // A null dictionary yields null rather than an empty collection.
      if (mapImages == null)
        return null;
      CallbackResultCollection callbackResults = new CallbackResultCollection();
      foreach (KeyValuePair<string, MapImage> kp in mapImages)
      {
        // Null callback results are skipped, although GetCallbackResult as written never returns
        // null.
        CallbackResult cr = GetCallbackResult(kp.Value, kp.Key, map);
        if (cr != null)
          callbackResults.Add(cr);
      }
      return callbackResults;
    }

    /// <summary>
    /// Gets the callback result from the map image.
    /// </summary>
    internal CallbackResult GetCallbackResult(MapImage mapImage, string resourceName, Map map)
    {
      // A missing image still produces a "nontiledimage" result, with an empty URL, so the client
      // receives an entry for the resource.
      if (mapImage == null) //when one returns invalidatenontiledimages their main map may note even be drawn in portal; the other layers in the map like portal callout will not draw.
        return new CallbackResult(map, "nontiledimage", resourceName, string.Empty);
      else
        return new CallbackResult(map, "nontiledimage", resourceName, ((CartoImage)mapImage).Url);
    }

    #endregion public functions

    #region private functions

    /// <summary>
    /// Finds the cache level of the resource's own tile cache that best matches the request and
    /// draws from tiles, returning null when no level matches and drawing is not allowed.
    /// </summary>
    private MapImage drawUsingTiles(IMapFunctionality mapFunctionality, Envelope extent, int imageWidth, int imageHeight, int dpi,
      WebImageFormat imageFormat, bool drawIfResolutionUnavailable, bool resample, out Envelope matchingExtent, out Exception exception)
    {
      exception = null;
      IMapResource iMapResource = ((IGISFunctionality)mapFunctionality).Resource as IMapResource;
      bool extentMatch;
      ImageDescriptor id = createImageDescriptor(mapFunctionality, imageWidth, imageHeight, dpi, imageFormat);
      // matchingExtent is the extent snapped to the chosen level; extentMatch tells whether the
      // request resolution exists in the cache.
      int levelIndex = TileDrawExtent.GetMatchingLevelIndex(iMapResource.MapInformation.TileCacheInfo, extent, id, out extentMatch, out matchingExtent);
      if (!extentMatch && !drawIfResolutionUnavailable)
      {
        return null;
      }

      // When resampling, tiles are stretched to the exact requested extent; otherwise the snapped
      // extent is drawn at levelIndex.
      return drawUsingTiles(mapFunctionality, resample ? extent : matchingExtent, id, levelIndex, resample, out exception);
    }

    /// <summary>
    /// Any failure is captured into exception and turned into a null image, so callers must check
    /// the out parameter.
    /// </summary>
    private MapImage drawUsingTiles(IMapFunctionality mapFunctionality, Envelope extent, ImageDescriptor imageDescriptor, int levelIndex, bool resample, out Exception exception)
    {
      exception = null;
      try
      {
        MapImage mi = null;
        // The non-resampling overload of DrawExtent takes the level index; the resampling one
        // picks its own.
        if (!resample)
          mi = TileDrawExtent.DrawExtent(this.MapFunctionalityManager.GetTileFunctionality(((IGISFunctionality)mapFunctionality).Resource as IMapResource), ((IGISFunctionality)mapFunctionality).Name, extent, imageDescriptor, levelIndex, resample);
        else
          mi = TileDrawExtent.DrawExtent(this.MapFunctionalityManager.GetTileFunctionality(((IGISFunctionality)mapFunctionality).Resource as IMapResource), ((IGISFunctionality)mapFunctionality).Name, extent, imageDescriptor, resample);
        ValidateImage(mi, imageDescriptor);
        return mi;
      }
      catch (Exception exc)
      {
        exception = exc;
        return null;
      }
    }

    /// <summary>
    /// Returns the mapping for a resource at a map cache level, defaulting to a dynamic
    /// MapFunctionality draw when the level is -1 or no mappings exist. An unknown resource name or
    /// out-of-range level throws from the lookups.
    /// </summary>
    private LevelMapping getLevelMapping(Dictionary<string, List<LevelMapping>> levelMappings, string resource, int tileLevelIndex)
    {
      LevelMapping mapping = new LevelMapping(ResourceDrawingMethod.MapFunctionality);
      if (tileLevelIndex >= 0 && levelMappings != null)
        mapping = levelMappings[resource][tileLevelIndex];
      return mapping;
    }

    /// <summary>
    /// Computes the map-level cache index for the request. It returns -1 with exactMatch true and
    /// matchingExtent unchanged when the map has no tiling scheme or cache info.
    /// </summary>
    private int getTileLevelIndex(int imageWidth, int imageHeight, int dpi, Envelope extent, ref Envelope matchingExtent, out bool exactMatch)
    {
      exactMatch = true;
      TilingScheme tilingScheme = this.MapTilingManager.TilingScheme;
      // The format is fixed to JPG; only the width, height and dpi come from the request.
      ImageDescriptor imageDescriptor = new ImageDescriptor(ImageFormat.JPG, imageWidth, imageHeight, dpi);
      int index = -1;
      if (tilingScheme != null && tilingScheme.TileCacheInfo != null)
      {
        Envelope matchedExtent;
        index = TileDrawExtent.GetMatchingLevelIndex(tilingScheme.TileCacheInfo, extent, imageDescriptor, out exactMatch, out matchedExtent);
        matchingExtent = matchedExtent;
      }
      return index;
    }

    /// <summary>
    /// Core multi-resource draw. It sorts resources into dynamic and tiled groups, draws one
    /// directly or several on parallel threads, and fills a name-to-image dictionary plus a
    /// name-to-exception dictionary.
    /// </summary>
    private Dictionary<string, MapImage> draw(string[] resourceNames, Envelope extent, int imageWidth, int imageHeight,
        int dpi, WebImageFormat imageFormat, bool forBlending, bool drawIfResolutionUnavailable, bool resample, out Envelope matchingExtent, out Dictionary<string, Exception> exceptions)
    {
      // Created before any early return, so the out dictionary is never null, even when the method
      // itself returns null.
      exceptions = new Dictionary<string, Exception>();
      matchingExtent = extent;
      IMapFunctionality iMapFunctionality;
      ImageDescriptor ow;
      Dictionary<string, MapImage> mapImages = new Dictionary<string, MapImage>(resourceNames.Length);
      List<IMapFunctionality> mapFunctionalities = new List<IMapFunctionality>();
      List<ImageDescriptor> originalImageDescriptors = new List<ImageDescriptor>();
      List<IMapFunctionality> tileFunctionalities = new List<IMapFunctionality>();
      List<TileCacheInfo> tileCacheInfo = new List<TileCacheInfo>();
      List<LevelMapping> levelMappings = new List<LevelMapping>();
      bool extentMatch;
      // Resolves the map cache level once; every resource's level mapping is looked up against
      // this index.
      int tileLevelIndex = getTileLevelIndex(imageWidth, imageHeight, dpi, extent, ref matchingExtent, out extentMatch); //one needs to do this prior to sending request to the MapFunctionality
      if (!resample && !extentMatch && !drawIfResolutionUnavailable)
        return null;
      foreach (string resourceName in resourceNames)
      {
        // Every name gets a key up front, so undrawn resources appear with null values; a repeated
        // name makes Dictionary.Add throw.
        mapImages.Add(resourceName, null);
        // For dynamic resources this swaps in a request-sized descriptor; the original is kept in
        // originalImageDescriptors so it can be put back after drawing.
        ResourceDrawingMethod rdm = getResourceDrawingMethod(resourceName, matchingExtent, imageWidth, imageHeight,
            dpi, imageFormat, tileLevelIndex, out iMapFunctionality, out ow);
        // Resources classed as CacheOutOfRange fall through the switch and keep their null entry.
        switch (rdm)
        {
          case ResourceDrawingMethod.MapFunctionality:
            mapFunctionalities.Add(iMapFunctionality);
            originalImageDescriptors.Add(ow);
            break;
          case ResourceDrawingMethod.TileFunctionality:
            tileFunctionalities.Add(iMapFunctionality);
            IMapResource iMapResource = ((IGISFunctionality)iMapFunctionality).Resource as IMapResource;
            tileCacheInfo.Add(iMapResource.MapInformation.TileCacheInfo);
            // tileFunctionalities[j] and levelMappings[j] are added together, so index j matches
            // in both lists.
            LevelMapping levelMapping = getLevelMapping(this.MapTilingManager.LevelMappings, resourceName, tileLevelIndex);
            levelMappings.Add(levelMapping);
            break;
        }
      }
      // The check runs after classification, so descriptors may already have been swapped when an
      // invalid extent causes this early return.
      if (!initialDrawCheck(matchingExtent))
      {
        return mapImages;
      }

      if (mapFunctionalities.Count <= 0 && tileFunctionalities.Count <= 0) //no map/tile functionalities
        return mapImages;
      // A single dynamic resource is drawn on the calling thread.
      if (mapFunctionalities.Count == 1 && tileFunctionalities.Count <= 0)
      {
        Exception ex = null;
        MapImage mi = drawUsingMap(mapFunctionalities[0], originalImageDescriptors[0], getImageFileName(mapFunctionalities[0].DisplaySettings.ImageDescriptor.ImageFormat), matchingExtent, forBlending, out ex);
        // Puts back the descriptor that getResourceDrawingMethod replaced; drawUsingMap does not
        // do this itself when forBlending is true.
        mapFunctionalities[0].DisplaySettings.ImageDescriptor = originalImageDescriptors[0];
        mapImages[((IGISFunctionality)mapFunctionalities[0]).Resource.Name] = mi;
        if (ex != null)
          exceptions.Add(((IGISFunctionality)mapFunctionalities[0]).Resource.Name, ex);
        return mapImages;
      }

      // A single tiled resource is drawn on the calling thread.
      if (tileFunctionalities.Count == 1 && mapFunctionalities.Count <= 0)
      {
        Exception ex = null;
        // The snapped extent is written back into matchingExtent, so blend composes over the
        // tile-aligned extent.
        MapImage mi = drawUsingTiles(tileFunctionalities[0],
            resample ? extent : matchingExtent, imageWidth, imageHeight, dpi, imageFormat, drawIfResolutionUnavailable, resample, out matchingExtent, out ex);
        mapImages[((IGISFunctionality)tileFunctionalities[0]).Resource.Name] = mi;
        if (ex != null)
          exceptions.Add(((IGISFunctionality)tileFunctionalities[0]).Resource.Name, ex);
        return mapImages;
      }

      List<ImageDescriptor> imageDescriptors = new List<ImageDescriptor>();

      WindowsIdentity wi = WindowsIdentity.GetCurrent();

      // Slots 0..m-1 hold the dynamic resources and slots m..m+t-1 the tiled ones, where m and t
      // are the two list counts. For example, with 2 dynamic and 3 tiled resources, tiled resource
      // j=1 sits in slot 3.
      MapDraw[] mapDraws = new MapDraw[mapFunctionalities.Count + tileFunctionalities.Count];
      Thread[] threads = new Thread[mapFunctionalities.Count + tileFunctionalities.Count];
      AutoResetEvent[] autoResetEvents = new AutoResetEvent[mapFunctionalities.Count + tileFunctionalities.Count];
      Exception eexc = null;
      try
      {
        // Each dynamic draw runs on its own thread over the matched extent using the request-sized
        // descriptor already installed on the functionality.
        for (int i = 0; i < mapFunctionalities.Count; i++)
        {
          iMapFunctionality = mapFunctionalities[i];
          autoResetEvents[i] = new AutoResetEvent(false);
          mapDraws[i] = new MapDraw(iMapFunctionality, autoResetEvents[i], matchingExtent, wi);
          threads[i] = new Thread(new ThreadStart(mapDraws[i].Draw));
          threads[i].Start();
          // The installed descriptor is recorded per slot so ValidateImage can check size and dpi
          // after the threads finish.
          imageDescriptors.Add(iMapFunctionality.DisplaySettings.ImageDescriptor);
        }

        for (int j = 0; j < tileFunctionalities.Count; j++)
        {
          int index = mapFunctionalities.Count + j;
          iMapFunctionality = tileFunctionalities[j];
          autoResetEvents[index] = new AutoResetEvent(false);
          ImageDescriptor id = createImageDescriptor(iMapFunctionality, imageWidth, imageHeight, dpi, imageFormat);
          imageDescriptors.Add(id);
          // Resources mapped to tile drawing use the level index from their own cache; the other
          // branch omits a level and lets the tile drawer pick one.
          if (levelMappings[j].DrawingMethod == ResourceDrawingMethod.TileFunctionality)
          {
            mapDraws[index] = new MapDraw(this.MapFunctionalityManager.GetTileFunctionality(((IGISFunctionality)iMapFunctionality).Resource as IMapResource), ((IGISFunctionality)iMapFunctionality).Name,
            autoResetEvents[index], matchingExtent, id, levelMappings[j].LevelIndex);
            mapDraws[index].WindowsIdentity = wi;
          }
          else
          {
            mapDraws[index] = new MapDraw(this.MapFunctionalityManager.GetTileFunctionality(((IGISFunctionality)iMapFunctionality).Resource as IMapResource), ((IGISFunctionality)iMapFunctionality).Name,
               autoResetEvents[index], matchingExtent, id);
            mapDraws[index].WindowsIdentity = wi;
          }
          threads[index] = new Thread(new ThreadStart(mapDraws[index].Draw));
          threads[index].Start();
        }

        // Waits for every dynamic and tiled draw; results are only read after this returns.
        WaitHandle.WaitAll(autoResetEvents);
      }
      catch (Exception exc)
      {
        eexc = exc;
      }
      finally
      {
        if (eexc != null)
          throw eexc;
      }

      MapImage mapImage = null;
      for (int i = 0; i < mapFunctionalities.Count; i++)
      {
        mapImage = mapDraws[i].Result;
        // A failed draw is replaced by a placeholder whose last argument is the resource's
        // position in the resource manager, and the draw's exception is recorded.
        if (mapDraws[i].ErrorOccurred)
        {
          if (this.GenerateImageOnException)
            mapImage = DataNotAvailableDrawingUtility.DrawMapImage(imageWidth, imageHeight, ((IGISFunctionality)mapFunctionalities[i]).Resource.Name, this.MapResourceManager.ResourceItems.IndexOf(this.MapResourceManager.ResourceItems.Find(((IGISFunctionality)mapFunctionalities[i]).Resource.Name)));
          else
            mapImage = null;
          exceptions.Add(((IGISFunctionality)mapFunctionalities[i]).Resource.Name, mapDraws[i].Exception);
        }
        else
        {
          try
          {
            // A validation failure is treated like a draw failure: placeholder or null, plus a
            // recorded exception.
            ValidateImage(mapImage, imageDescriptors[i]);
          }
          catch (Exception exc)
          {
            if (this.GenerateImageOnException)
              mapImage = DataNotAvailableDrawingUtility.DrawMapImage(imageWidth, imageHeight, ((IGISFunctionality)mapFunctionalities[i]).Resource.Name, this.MapResourceManager.ResourceItems.IndexOf(this.MapResourceManager.ResourceItems.Find(((IGISFunctionality)mapFunctionalities[i]).Resource.Name)));
            else
              mapImage = null;
            exceptions.Add(((IGISFunctionality)mapFunctionalities[i]).Resource.Name, exc);
          }
        }
        // Dynamic images are converted with zero transparency here; with forBlending set, the
        // stored image is returned unchanged for later blending.
        mapImage = applyTransparencyAndCreateOutputImage(mapImage, null, 0,
          getImageFileName(mapFunctionalities[i].DisplaySettings.ImageDescriptor.ImageFormat), matchingExtent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(mapFunctionalities[i].DisplaySettings.ImageDescriptor.ImageFormat), forBlending);
        // Puts back each dynamic resource's original descriptor only after its output image has
        // been built.
        mapFunctionalities[i].DisplaySettings.ImageDescriptor = originalImageDescriptors[i];
        mapImages[((IGISFunctionality)mapFunctionalities[i]).Resource.Name] = mapImage;
      }
      for (int i = 0; i < tileFunctionalities.Count; i++)
      {
        int index = mapFunctionalities.Count + i;
        mapImage = mapDraws[index].Result;
        if (mapDraws[index].ErrorOccurred)
        {
          if (this.GenerateImageOnException)
            mapImage = DataNotAvailableDrawingUtility.DrawMapImage(imageWidth, imageHeight, ((IGISFunctionality)tileFunctionalities[i]).Resource.Name, this.MapResourceManager.ResourceItems.IndexOf(this.MapResourceManager.ResourceItems.Find(((IGISFunctionality)tileFunctionalities[i]).Resource.Name)));
          else
            mapImage = null;
          exceptions.Add(((IGISFunctionality)tileFunctionalities[i]).Resource.Name, mapDraws[index].Exception);
        }
        // Tiled images are converted with their resource's own transparency.
        mapImage = applyTransparencyAndCreateOutputImage(mapImage, null, tileFunctionalities[i].DisplaySettings.Transparency,
          getImageFileName(tileFunctionalities[i].DisplaySettings.ImageDescriptor.ImageFormat), matchingExtent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(tileFunctionalities[i].DisplaySettings.ImageDescriptor.ImageFormat), forBlending);
        mapImages[((IGISFunctionality)tileFunctionalities[i]).Resource.Name] = mapImage;
      }
      return mapImages;
    }

    #region blending related

    /// <summary>
    /// Composites the per-resource images into one output image. It returns null for a null
    /// dictionary, and also when every image is null and placeholders are turned off.
    /// </summary>
    private MapImage blend(Dictionary<string, MapImage> mapImages, Envelope extent, int imageWidth, int imageHeight, int dpi, WebImageFormat imageFormat)
    {
      if (mapImages == null)
        return null;
      // When placeholders are off, an all-null set of images has nothing worth blending, so null
      // is returned.
      if (!GenerateImageOnException)
      {
        bool mapImageIsNull = true;
        foreach (KeyValuePair<string, MapImage> kp in mapImages)
        {
          if (kp.Value != null)
          {
            mapImageIsNull = false;
            break;
          }
        }
        if (mapImageIsNull)
          return null;
      }
      Bitmap blendedImage = null;
      Graphics baseGraphics = null;
      int index = 0;
      // Images are blended in the dictionary's enumeration order, with the first entry as the
      // base.
      foreach (KeyValuePair<string, MapImage> kp in mapImages)
      {
        MapImage mi = kp.Value;
        if (mapImages.Count > 1)
        {
          // Transparency is looked up by resource name; the blend index only decides whether an
          // image becomes the base or is drawn over it.
          blendStep(mi, index, this.MapFunctionalityManager.GetFunctionality(kp.Key).DisplaySettings.Transparency, imageWidth, imageHeight, ref baseGraphics, ref blendedImage);
          index++;
        }
        else
        {
          // A lone image is converted directly, with no blending and zero transparency.
          return applyTransparencyAndCreateOutputImage(mi, null, 0, getImageFileName(imageFormat),
            extent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(imageFormat), false);
        }
      }
      //if only one image ~ 0, control wouldn't reach this point
      MapImage mapImage = applyTransparencyAndCreateOutputImage(null, blendedImage, 0, getImageFileName(imageFormat),
        extent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(imageFormat), false);
      // The base Graphics created by blendStep is disposed only after the composite has been
      // encoded.
      if (baseGraphics != null)
      {
        baseGraphics.Dispose();
        baseGraphics = null;
      }
      return mapImage;
    }

    #endregion blending related

    /// <summary>
    /// Collects every resource item name in resource-manager order, reversed when requested, and
    /// forwards to the name-based overload.
    /// </summary>
    private Dictionary<string, MapImage> draw(bool reverseOrder, Envelope extent, int imageWidth, int imageHeight,
        int dpi, WebImageFormat imageFormat, bool forBlending, bool drawIfResolutionUnavailable, bool resample, out Envelope matchingExtent, out Dictionary<string, Exception> exceptions)
    {
      MapResourceManager mapResourceManager = this.MapResourceManager;
      List<string> resourceNames = new List<string>();
      foreach (MapResourceItem mapResourceItem in mapResourceManager.ResourceItems)
      {
        resourceNames.Add(mapResourceItem.Name);
      }
      if (reverseOrder)
      {
        resourceNames.Reverse();
      }
      return draw(resourceNames.ToArray(), extent, imageWidth, imageHeight, dpi, imageFormat, forBlending, drawIfResolutionUnavailable, resample, out matchingExtent, out exceptions);
    }

    /// <summary>
    /// Starts from the Clone() of the functionality's descriptor and overrides its width, height,
    /// dpi and format, so the functionality's own descriptor is not edited here.
    /// </summary>
    private ImageDescriptor createImageDescriptor(IMapFunctionality functionality, int imageWidth, int imageHeight, int dpi, WebImageFormat imageFormat)
    {
      ImageDescriptor ow = functionality.DisplaySettings.ImageDescriptor.Clone() as ImageDescriptor;
      ow.Width = imageWidth;
      ow.Height = imageHeight;
      ow.Dpi = dpi;
      ow.ImageFormat = ESRI.ArcGIS.ADF.Web.Converter.FromWebImageFormat(imageFormat);
      return ow;
    }

    /// <summary>
    /// Accepts only a non-null extent with positive width and height; in file mode it also requires
    /// a temp file name to be obtainable.
    /// </summary>
    private bool initialDrawCheck(Envelope extent)
    {
      //extent is null or has 0 height or width
      if (extent == null || extent.Width <= 0 || extent.Height <= 0)
        return false;

      // Reading OutputDirectory through getImageFileName can itself throw when the virtual
      // directory cannot be mapped.
      if (!this.UseMimeData && (getImageFileName(ImageFormat.JPG) == null))
        throw new NullReferenceException("Could not create temp file name.");

      return true;
    }

    /// <summary>
    /// Builds a temp file name in OutputDirectory with the extension for the given format.
    /// </summary>
    private string getImageFileName(ImageFormat format)
    {
      string file = Utility.GetTempFileName(OutputDirectory, "." + ESRI.ArcGIS.ADF.Web.Converter.ExtensionFromImageFormat(format));
      return file;
    }

    private string getImageFileName(WebImageFormat format)
    {
      string file = Utility.GetTempFileName(OutputDirectory, "." + ESRI.ArcGIS.ADF.Web.Converter.ExtensionFromWebImageFormat(format));
      return file;
    }

    /// <summary>
    /// Picks how a resource should be drawn and returns its functionality. For MapFunctionality it
    /// also installs a request-sized descriptor and reports the previous one, which the caller must
    /// put back.
    /// </summary>
    private ResourceDrawingMethod getResourceDrawingMethod(string resourceName, Envelope extent, int imageWidth, int imageHeight,
        int dpi, WebImageFormat imageFormat, int tileLevelIndex, out IMapFunctionality mapFunctionality, out ImageDescriptor originalImageDescriptor)
    {
      mapFunctionality = null;
      originalImageDescriptor = null;
      MapResourceManager mapResourceManager = this.MapResourceManager;
      // Missing, hidden or out-of-extent resources are reported as CacheOutOfRange.
      if (!isExtentDrawable(resourceName, extent, out mapFunctionality))
        return ResourceDrawingMethod.CacheOutOfRange;

      IMapResource iMapResource = ((IGISFunctionality)mapFunctionality).Resource as IMapResource;
      ResourceDrawingMethod rdm = ResourceDrawingMethod.CacheOutOfRange;
      // Tile-cached resources follow the level mapping; other resources are drawn dynamically only
      // when they support DrawExtent, and otherwise stay CacheOutOfRange.
      if (this.MapTilingManager.IsTileCachedResource(iMapResource))
      {
        LevelMapping mapping = getLevelMapping(this.MapTilingManager.LevelMappings, resourceName, tileLevelIndex);
        rdm = mapping.DrawingMethod;
      }
      else if (((IGISFunctionality)mapFunctionality).Supports("DrawExtent"))
        rdm = ResourceDrawingMethod.MapFunctionality;

      if (rdm == ResourceDrawingMethod.MapFunctionality)
      {
        originalImageDescriptor = mapFunctionality.DisplaySettings.ImageDescriptor;
        // Installing the request descriptor before drawing is what makes DrawExtent render at the
        // requested size, dpi and format.
        mapFunctionality.DisplaySettings.ImageDescriptor = createImageDescriptor(mapFunctionality, imageWidth, imageHeight, dpi, imageFormat);
      }
      return rdm;
    }

    /// <summary>
    /// Succeeds only when the resource exists, has a map functionality, is visible, and lies within
    /// the extent according to the tiling manager; mapFunctionality is still set when visibility or
    /// extent fails.
    /// </summary>
    private bool isExtentDrawable(string resourceName, Envelope extent, out IMapFunctionality mapFunctionality)
    {
      mapFunctionality = null;
      IMapResource iMapResource = this.MapResourceManager.GetResource(resourceName);
      if (iMapResource == null)
        return false;
      mapFunctionality = this.MapFunctionalityManager.GetFunctionality(iMapResource);
      if (mapFunctionality == null)
        return false;
      if ((!mapFunctionality.DisplaySettings.Visible) || (!MapTilingManager.ResourceInTileExtent(iMapResource, extent)))
        return false;
      return true;
    }

    #region draw using map

    /// <summary>
    /// Draws one resource dynamically, turning failures into a placeholder or null. It either
    /// returns an image prepared for blending or a delivered image, and puts back the original
    /// descriptor in the non-blending path.
    /// </summary>
    private MapImage drawUsingMap(IMapFunctionality mapFunctionality, ImageDescriptor originalImageDescriptor,
        string outImageFilename, Envelope extent, bool forBlending, out Exception exception)
    {
      exception = null;
      MapImage mapImage = null;
      bool exceptionOccured = false;
      try
      {
        // A functionality lacking DrawExtent is still allowed when its resource supports tile
        // functionality; otherwise a NotSupportedException is raised and handled below.
        if (!((IGISFunctionality)mapFunctionality).Supports("DrawExtent"))
        {
          if (!((IGISFunctionality)mapFunctionality).Resource.SupportsFunctionality(typeof(ITileFunctionality)))
            throw new NotSupportedException();
        }
        mapImage = mapFunctionality.DrawExtent(extent);
        ValidateImage(mapImage, mapFunctionality.DisplaySettings.ImageDescriptor);
      }
      catch (Exception exc)
      {
        exceptionOccured = true;
        exception = exc;
      }
      // A null image without an error puts back the descriptor and returns null, with no
      // placeholder.
      if (mapImage == null && !exceptionOccured)
      {
        mapFunctionality.DisplaySettings.ImageDescriptor = originalImageDescriptor;
        return null;
      }
      else if (exceptionOccured)
      {
        // The placeholder uses the request-sized descriptor that is still installed.
        if (this.GenerateImageOnException)
          mapImage = DataNotAvailableDrawingUtility.DrawMapImage(mapFunctionality.DisplaySettings.ImageDescriptor.Width,
            mapFunctionality.DisplaySettings.ImageDescriptor.Height, ((IGISFunctionality)mapFunctionality).Resource.Name, this.MapResourceManager.ResourceItems.IndexOf(this.MapResourceManager.ResourceItems.Find(((IGISFunctionality)mapFunctionality).Resource.Name)));
        else
          mapImage = null;
      }
      MapImage mi = mapImage;
      // With forBlending, transparency is applied and the descriptor is left in place for the
      // caller to put back.
      if (forBlending)
      {
        mi = applyTransparencyAndCreateOutputImage(mapImage, null, mapFunctionality.DisplaySettings.Transparency, outImageFilename,
          extent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat), forBlending);
      }
      else
      {
        // Post-processing runs only when the image carries MIME bytes; URL-only results are passed
        // through unchanged.
        if (mi != null && ((CartoImage)mi).MimeData != null && ((CartoImage)mi).MimeData.Bytes != null)
        {
          // Transparency is applied here only for PNG24 output with a positive transparency value.
          if (mapFunctionality.DisplaySettings.Transparency > 0f
            && mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat == ImageFormat.PNG24)
            mi = applyTransparencyAndCreateOutputImage(mapImage, null, mapFunctionality.DisplaySettings.Transparency, outImageFilename,
              extent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat), forBlending);
          // In file mode the image is saved under outImageFilename and replaced by a URL-based
          // MapImage.
          if (!this.UseMimeData) //write to file
          {
            mi = WriteImageToFile(mi, outImageFilename, extent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat));
          }
        }
        // Puts back the resource's original descriptor whatever the outcome of the non-blending
        // path.
        mapFunctionality.DisplaySettings.ImageDescriptor = originalImageDescriptor;
      }
      return mi;
    }


    /// <summary>
    /// When validation is on, throws if the decoded bitmap's height, width or horizontal resolution
    /// differs from the descriptor; null images and undecodable data pass.
    /// </summary>
    private void ValidateImage(MapImage mi, ImageDescriptor imageDescriptor)
    {
      if (!PerformValidation) //set to true only when running in writefile mode
        return;

      //MapFunctionality may fail to generate an image. This validation is needed in that scenarios
      //wherein MapFunctionality returns null for mapImage. In such cases we will get the missing 'x'
      //gif
      if (mi == null)
        return;

      Bitmap image = ((CartoImage)mi).GetImage();
      if (image == null)
        return;
      // For example, with a descriptor of 400x300 at 96 dpi, a returned 400x300 bitmap at 72 dpi
      // fails this check.
      if (image.Height != imageDescriptor.Height || image.Width != imageDescriptor.Width
        || !ESRI.ArcGIS.ADF.Web.Comparer.Equals(image.HorizontalResolution, imageDescriptor.Dpi, 0)) //NOTE THAT DRAWING UTILITY SAYS MIMEDATA - we do a check for gdi+ here
        throw new Exception(ResourceUtility.GetStringResource("ImageIncorrect"));
    }

    #endregion draw using map

    /// <summary>
    /// Turns a MapImage or bitmap into the delivered form. It applies transparency as a percentage,
    /// then either returns in-memory data for blending, stores MIME data in the session, or writes
    /// a file.
    /// </summary>
    private MapImage applyTransparencyAndCreateOutputImage(MapImage tmpMapImage, Bitmap image, float transparency,
        string outImageFilename, Envelope extent, System.Drawing.Imaging.ImageFormat imageFormat, bool forBlending)
    {
      MapImage mi = null;
      // With nothing to convert, null is returned.
      if (tmpMapImage == null && image == null)
        return null;
      if (transparency > 0)
      {
        if (image == null)
          image = ((CartoImage)tmpMapImage).GetImage();
        if (image != null)
          image = GdiUtility.MakeImageTransparent(image, transparency / 100f);
        // For blending, the transparent bitmap is encoded into a new in-memory MapImage and
        // returned at once, without touching the session or disk.
        if (forBlending && image != null)
        {
          MimeData mimeData = new MimeData(ESRI.ArcGIS.ADF.Converter.ToByteArray(image, imageFormat), imageFormat);
          mi = new MapImage(mimeData);
          mi.ImageExtent = extent;
          return mi;
        }
      }
      //not for blending - we need the mimedata string, since it could've been updated as a result of transparency.
      if (forBlending && tmpMapImage != null)
        return tmpMapImage;

      // Delivery happens only when there is a bitmap or MIME bytes; otherwise the original image
      // is returned as is.
      if (image != null || (((CartoImage)tmpMapImage).MimeData != null && ((CartoImage)tmpMapImage).MimeData.Bytes != null))
      {
        if (UseMimeData)
        {
          // MIME mode stores the data in the current HTTP session, so a session must exist.
          HttpSessionState session = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;

          if (UseMimeData && session == null)
            throw new NotSupportedException("Session must be available when UseMimeData is true.");

          MimeData mimeData = null;
          if (image != null)
            mimeData = new MimeData(ESRI.ArcGIS.ADF.Converter.ToByteArray(image, imageFormat), imageFormat);
          else
            mimeData = ((CartoImage)tmpMapImage).MimeData;
          // A fresh GUID is the session key, and the returned URL is built from that same id so
          // the image can be looked up later.
          string mimeId = Guid.NewGuid().ToString();
          string mimeUrl = MimeData.GetMimeUrl(mimeId, 1, false, true);
          session.Add(mimeId, mimeData);

          mi = new MapImage(mimeUrl, mimeData, mimeId);
          mi.ImageExtent = extent;
        }
        else
          if (!UseMimeData) //write to file
            mi = WriteImageToFile(image != null ? new MapImage(new MimeData(ESRI.ArcGIS.ADF.Converter.ToByteArray(image, imageFormat), imageFormat)) : tmpMapImage, outImageFilename, extent, imageFormat);
      }
      else
        //if we get mimeData as null we will display the default 'x' gif if we are not using mime
        mi = tmpMapImage;
      // The working bitmap is disposed after encoding, so callers must not pass a bitmap they
      // still need.
      if (image != null) //not for blending == !forBlending
      {
        image.Dispose();
        image = null;
      }
      return mi;
    }

    /// <summary>
    /// Saves the image's bitmap under outImageFilename and returns a MapImage whose URL is
    /// ResolvedUrl plus the file name.
    /// </summary>
    private MapImage WriteImageToFile(MapImage tmpMapImage, string outImageFilename, Envelope extent, System.Drawing.Imaging.ImageFormat imageFormat)
    {
      string msg;
      // File output needs a virtual directory; without one an exception is thrown before anything
      // is written.
      if (String.IsNullOrEmpty(VirtualDirectory))
      {
        msg = "Make sure you have set an output virtual directory on the map control.";
        throw new Exception(msg);
      }

      Bitmap image = ((CartoImage)tmpMapImage).GetImage();
      try
      {
        // A null bitmap is not saved, but a URL is still returned.
        if (image != null)
          image.Save(outImageFilename, imageFormat);
      }
      catch (Exception)
      {
        // Any save failure is rethrown with the output directory and the current Windows account
        // name in the message.
        msg = string.Format("Error occurred while saving. Make sure the output directory {0} exists and account {1} has appropriate permissions. If the output directory is incorrect please check the VirtualDirectory property.",
          OutputDirectory, WindowsIdentity.GetCurrent().Name);
        throw new Exception(msg);
      }
      string imageFileName = System.IO.Path.GetFileName(outImageFilename);
      string url = ResolvedUrl;
      // Ensures exactly one separator: a ResolvedUrl of "/output" and a file "C:\out\abc.png" give
      // "/output/abc.png".
      if (!url.EndsWith("/"))
        url += "/";
      url += imageFileName;
      return new MapImage(url, extent);
    }

    #region drawing tiles

    /// <summary>
    /// Fails on a missing scheme; otherwise computes the tile extent and applies the usual extent
    /// checks to it.
    /// </summary>
    private bool drawTileCheck(TilingScheme tilingScheme, long column, long row, int level, out Envelope tileExtent)
    {
      tileExtent = null;
      if (tilingScheme == null)
        return false;
      tileExtent = getExtentOfTile(tilingScheme, level, column, row);
      return initialDrawCheck(tileExtent);
    }

    /// <summary>
    /// Computes a tile's map extent from the cache origin at the top-left, with columns growing
    /// right and rows growing down.
    /// </summary>
    private Envelope getExtentOfTile(TilingScheme tilingScheme, int level, long column, long row)
    {
      Envelope tileExtent = new Envelope();
      double tileCacheOriginX = double.NaN;
      double tileCacheOriginY = double.NaN;

      tileCacheOriginX = tilingScheme.TileCacheInfo.Origin.X;
      tileCacheOriginY = tilingScheme.TileCacheInfo.Origin.Y;

      double lodResolution = tilingScheme.TileCacheInfo.LodInfos[level].TileExtentWidth;
      double tileExtentHeight = tilingScheme.TileCacheInfo.LodInfos[level].TileExtentHeight;

      // For example, origin (0, 100), tile size 10x10, column 2 and row 3 give XMin 20 and XMax
      // 30.
      tileExtent.XMin = column * lodResolution + tileCacheOriginX;
      tileExtent.XMax = tileExtent.XMin + lodResolution;
      // Continuing the example: YMax = 100 - 3*10 = 70 and YMin = 60.
      tileExtent.YMax = tileCacheOriginY - row * tileExtentHeight;
      tileExtent.YMin = tileExtent.YMax - tileExtentHeight;
      return tileExtent;
    }

    /// <summary>
    /// Returns the resource's tiling scheme from the tiling manager, or null when the name has
    /// none.
    /// </summary>
    private TilingScheme getTilingScheme(string resourceName)
    {
      Dictionary<string, TilingScheme> schemes = this.MapTilingManager.GetTilingSchemes(this.MapFunctionalityManager);
      if (schemes.ContainsKey(resourceName))
        return schemes[resourceName];
      return null;
    }

    /// <summary>
    /// Uses the named resource's own tiling scheme; it also returns false when the tile is invalid
    /// or the resource is not drawable there.
    /// </summary>
    private bool drawTileCheck(long column, long row, int level, string resourceName, out Envelope tileExtent, out IMapFunctionality mapFunctionality)
    {
      TilingScheme tilingScheme = getTilingScheme(resourceName);

      mapFunctionality = null;
      if (!drawTileCheck(tilingScheme, column, row, level, out tileExtent))
        return false;

      // mapFunctionality is only assigned when the tile extent passes its checks.
      return isExtentDrawable(resourceName, tileExtent, out mapFunctionality);
    }

    /// <summary>
    /// Performs the inner-guts of drawing a tile.
    /// </summary>
    private MapImage drawTile(long column, long row, int level, string resourceName, Envelope tileExtent, IMapFunctionality mapFunctionality)
    {
      // May be null for an unknown resource; the tile size is read from this scheme when drawing
      // dynamically or building a placeholder.
      TilingScheme tilingScheme = getTilingScheme(resourceName);
      MapImage tempMapImage = null;
      LevelMapping mapping = new LevelMapping(ResourceDrawingMethod.MapFunctionality);
      // Without a valid level or mappings, the tile is drawn dynamically over its extent.
      if (level >= 0 && this.MapTilingManager.LevelMappings != null)
        mapping = this.MapTilingManager.LevelMappings[resourceName][level];

      try
      {
        // A CacheOutOfRange mapping returns null without producing a placeholder.
        switch (mapping.DrawingMethod)
        {
          case ResourceDrawingMethod.CacheOutOfRange:
            return null;
          case ResourceDrawingMethod.MapFunctionality:
            if (!((IGISFunctionality)mapFunctionality).Supports("DrawExtent"))
              throw new NotSupportedException();
            // Sets the functionality's descriptor to the tile size in place; it is not put back
            // afterwards.
            mapFunctionality.DisplaySettings.ImageDescriptor.Width = tilingScheme.TileWidth;
            mapFunctionality.DisplaySettings.ImageDescriptor.Height = tilingScheme.TileHeight;
            tempMapImage = mapFunctionality.DrawExtent(tileExtent);
            break;
          case ResourceDrawingMethod.TileFunctionality:
            ITileFunctionality tileFunctionality = this.MapFunctionalityManager.GetTileFunctionality(this.MapResourceManager.GetResource(resourceName));
            // The mapped level index is the matching level in this resource's own cache, which can
            // differ from the map level passed in.
            if (tileFunctionality != null)
              tempMapImage = tileFunctionality.Draw(((IGISFunctionality)mapFunctionality).Name, column, row, mapping.LevelIndex);
            break;
        }
      }
      catch
      {
        // Any draw failure becomes a tile-sized placeholder, or null when placeholders are off.
        if (this.GenerateImageOnException)
          tempMapImage = DataNotAvailableDrawingUtility.DrawMapImage(tilingScheme.TileWidth,
            tilingScheme.TileHeight, resourceName, this.MapResourceManager.ResourceItems.IndexOf(this.MapResourceManager.ResourceItems.Find(resourceName)));
        else
          tempMapImage = null;
      }
      // Applies the resource's transparency and delivers the tile as MIME data or a file, not for
      // blending.
      MapImage mi = applyTransparencyAndCreateOutputImage(tempMapImage, null, mapFunctionality.DisplaySettings.Transparency, getImageFileName(mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat),
        tileExtent, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(mapFunctionality.DisplaySettings.ImageDescriptor.ImageFormat), false);
      return mi;
    }

    #endregion drawing tiles

    #region blending related

    /// <summary>
    /// Builds a composite across calls: index 0 sets up the base bitmap and its Graphics, and each
    /// later call draws its image over that base.
    /// </summary>
    private void blendStep(MapImage mapImage, int imageIndex, float transparency, int imageWidth, int imageHeight,
        ref Graphics baseGraphics, ref Bitmap blendedImage)
    {
      // The first image becomes the base bitmap itself; when it is missing, a blank bitmap of the
      // given size is created instead.
      if (imageIndex == 0)
      {
        if (mapImage != null)
          blendedImage = ((CartoImage)mapImage).GetImage();
        if (blendedImage == null)
          blendedImage = new Bitmap(imageWidth, imageHeight);

        // baseGraphics stays open across later calls, and the caller disposes it after encoding
        // the composite.
        baseGraphics = Graphics.FromImage(blendedImage);
        baseGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        // SourceOver lets later layers show the base through their transparent pixels.
        baseGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
        return;
      }

      // Null images after the first are skipped and leave the composite unchanged.
      System.Drawing.Image newImage = null;
      if (mapImage != null)
        newImage = ((CartoImage)mapImage).GetImage();
      if (newImage != null)
      {
        // Transparency is a percentage: 25 passes 0.25 to BlendNoSave. Each overlay bitmap is
        // disposed right after it is drawn.
        GdiUtility.BlendNoSave(baseGraphics, newImage, transparency / 100f);
        newImage.Dispose();
        newImage = null;
      }
    }

    #endregion blending related

    #endregion private functions
  }
}
