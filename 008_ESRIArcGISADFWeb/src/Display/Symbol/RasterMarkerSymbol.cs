/*
 * Builds image-based marker symbols, writes them to and reads them from JSON, and loads symbol
 * catalogs from XML files in a directory. A symbol holds a CartoImage, a pixel size, an image
 * format and offsets; the JSON form stores the offsets as a pixel "center" measured from the
 * image's top-left corner. EncodeImageUrl and DecodeImageUrl swap the marker symbol directory for
 * a placeholder token and back, so a stored URL does not depend on where that directory lives. The
 * static lookups all go through GetSymbolTable. It reads symbols.config and usersymbols.config
 * once per directory and keeps the merged table in a shared static cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web;

using ESRI.ArcGIS.ADF.Web.Display.Renderer;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
  /// <summary>
  /// Raster marker symbol.
  /// </summary>
  [Serializable]
  public class RasterMarkerSymbol : MarkerSymbol, IClientSymbol
  {
    /// <summary>
    /// Both catalogs are looked up directly inside the physicalDir passed to GetSymbolTable. Rows
    /// from usersymbols.config are merged into the symbols.config table.
    /// </summary>
    private const string symbolsDBFilename = "symbols.config";
    private const string usersymbolsDBFilename = "usersymbols.config";
    /// <summary>
    /// Keyed by physical directory and guarded by locking on itself. A null table is cached as
    /// well, so a directory without usable catalogs is not read again. Nothing in this class
    /// removes entries.
    /// </summary>
    private static Dictionary<string, DataTable> symbolTables = new Dictionary<string, DataTable>();

    private CartoImage cartoImage;
    private string url = String.Empty;
    private Color shadowColor = Color.Empty;

    /// <summary>
    /// Width and height start at 1, and their setters pass new values to RangeValidator with 1 as
    /// the bound. FromJson writes these fields directly and skips that check.
    /// </summary>
    private int height = 1;
    private int width = 1;
    private ImageFormat imageFormat = ImageFormat.PNG8;

    #region Constructor
    
    /// <summary>
    /// Creates a new instance of the RasterMarkerSymbol class.
    /// </summary>
    public RasterMarkerSymbol()
    { 
    }
    
    /// <summary>
    /// Constructs a new instance of the RasterMarkerSymbol class with the specified URL.
    /// </summary>
    /// <param name="url">The URL of the image file.</param>
    public RasterMarkerSymbol(string url)
    {
      // Only this constructor creates an image. After the parameterless one, Image stays null
      // until it is assigned, and ToJson, EncodeImageUrl and DecodeImageUrl all read Image.Url.
      cartoImage = new CartoImage(url);
    }
    #endregion
    
    #region Public properties

    /// <summary>
    /// Gets or sets the image.
    /// </summary>
    public CartoImage Image
    {
      get { return cartoImage; }
      set { cartoImage = value ; }
    }
    
    /// <summary>
    /// Gets or sets the shadow color.
    /// </summary>
    public Color ShadowColor
    {
      get { return shadowColor; }
      set { shadowColor = value ; }
    }
    
    /// <summary>
    /// Gets or sets the height.
    /// </summary>
    public int Height
    {
      get { return height; }
      set 
      {
        RangeValidator.Validate(1, value);
        height = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    public int Width
    {
      get { return width; }
      set 
      {
        RangeValidator.Validate(1, value);
        width = value; 
      }
    }
    
    /// <summary>
    /// Gets or sets how the image will be converted.
    /// </summary>
    public ImageFormat ImageFormat
    {
      get { return imageFormat; }
      set { imageFormat = value; }
    }


    /// <summary>
    /// Clones the maker symbol.
    /// </summary>
    /// <returns></returns>
    public override object Clone()
    {
      // MemberwiseClone makes a shallow copy, so the clone and the original share one CartoImage
      // instance until either one is given a new Image.
      return MemberwiseClone();
    }    

    /// <summary>
    /// Gets the height and width of the symbol.
    /// </summary>
    /// <param name="width">The width of the symbol.</param>
    /// <param name="height">The height of the symbol.</param>
    public override void GetDimensions(out int width, out int height)
    {
      width = this.Width;
      height = this.Height;
    }

    public override int GetHashCode()
    {
      // XORs the hash codes of the drawing properties. Two symbols with equal values for all of
      // these fields get the same hash.
      return height ^ width ^ Transparency.GetHashCode() ^ url.GetHashCode() ^ shadowColor.GetHashCode() ^ imageFormat.GetHashCode();
    }    
    #endregion

    #region IJsonSerialize Member

    /// <summary>
    /// Writes type, format (enum name in lower case), url and size [width,height]. It throws
    /// NotSupportedException before writing url when the image has no URL. The
    /// serverSideSerialization flag only decides whether transparency is written as-is or converted
    /// to "opacity".
    /// </summary>
    public string ToJson(bool serverSideSerialization)
    {
      JsonSerializer serializer = new JsonSerializer(true);
      serializer.StartObject();
      serializer.WriteProperty("type", "marker");
      serializer.AddSeparator();
      serializer.WriteProperty("format", this.ImageFormat.ToString().ToLower());
      serializer.AddSeparator();
      if (String.IsNullOrEmpty(Image.Url))
      {
        throw new NotSupportedException("JSON serialization not supported for images without Url.");
      }
      serializer.WriteProperty("url", Image.Url);
      serializer.AddSeparator();
      serializer.StartProperty("size");
      serializer.StartArray();
      serializer.Append(this.Width.ToString());
      serializer.AddSeparator();
      serializer.Append(this.Height.ToString());
      serializer.EndArray();

      // When both offsets are zero, center is left out. FromJson then keeps whatever offsets the
      // instance already has instead of resetting them.
      if (this.XOffset != 0 || this.YOffset != 0)
      {
        serializer.AddSeparator();
        serializer.StartProperty("center");
        serializer.StartArray();
        // The center is the image middle shifted by the offsets, using integer division. Example:
        // width 20, height 30, XOffset 3, YOffset -5 gives center [13,10]; width 21 gives a middle
        // of 10.
        int x = this.Width / 2 + XOffset;
        serializer.Append(x.ToString());
        serializer.AddSeparator();
        int y = Height / 2 + YOffset;
        serializer.Append(y.ToString());
        serializer.EndArray();
      }

      if (this.Transparency > 0)
      {
        serializer.AddSeparator();
        if (serverSideSerialization)
        {
          serializer.WriteProperty("transparency", this.Transparency);
        }
        else
        {
          serializer.WriteProperty("opacity", JsonSerializer.ToOpacity(this.Transparency));
        }
      }
      serializer.EndObject();

      return serializer.ToString();
    }

    /// <summary>
    /// Every key is optional, and each one that is present overwrites only its own property. Size
    /// has to be read before center, because center is turned back into offsets using the width and
    /// height just loaded.
    /// </summary>
    public void FromJson(IDictionary<string, object> deserializedJson)
    {
      if (deserializedJson == null)
      {
        return;
      }

      if (deserializedJson.ContainsKey("url"))
      {
        // A value that is not a string becomes a null URL through the "as" cast.
        this.Image = new CartoImage(deserializedJson["url"] as string);
      }

      if (deserializedJson.ContainsKey("format"))
      {
        // The parse ignores case, so it accepts the lower-case names that ToJson writes. A name
        // that is not a member of the enum, or a missing string, makes Enum.Parse throw.
        this.ImageFormat = (ImageFormat)Enum.Parse(typeof(ImageFormat), deserializedJson["format"] as string, true);
      }

      if (deserializedJson.Keys.Contains("size"))
      {
        object[] value = deserializedJson["size"] as object[];
        if (value != null && value.Length == 2)
        {
          // TryParse sets its out value to 0 when parsing fails, so a bad entry leaves a width or
          // height of 0 without going through the setters.
          Int32.TryParse(value[0].ToString(), out this.width);
          Int32.TryParse(value[1].ToString(), out this.height);
        }
      }

      if (deserializedJson.Keys.Contains("center"))
      {
        object[] value = deserializedJson["center"] as object[];
        if (value != null && value.Length == 2)
        {
          int x;
          Int32.TryParse(value[0].ToString(), out x);

          int y;
          Int32.TryParse(value[1].ToString(), out y);

          // This is the reverse of the center calculation in ToJson. Center [13,10] with size
          // [20,30] gives XOffset 13-10=3 and YOffset 10-15=-5.
          this.XOffset = x - this.Width / 2;
          this.YOffset = y - this.Height / 2;
        }
      }

      // If both keys are present, "transparency" wins and "opacity" is ignored.
      if (deserializedJson.ContainsKey("transparency"))
      {
        this.Transparency = Convert.ToDouble(deserializedJson["transparency"]);
      }
      else if (deserializedJson.ContainsKey("opacity"))
      {
        this.Transparency = JsonSerializer.ToTransparency((Convert.ToDouble(deserializedJson["opacity"])));
      }
    }    

    #endregion

    #region Misc.

    /// <summary>
    /// EncodeImageUrl puts this token in place of the marker symbol directory, and DecodeImageUrl
    /// replaces it again.
    /// </summary>
    public static string MarkerSymbolDirPlaceHolder
    {
      get { return "%MarkerSymbolDir%"; }
    }

    /// <summary>
    /// Gets the path to the marker symbol directory
    /// </summary>
    /// <returns></returns>
    public static string GetMarkerSymbolDir()
    {
      // On a file-system website the result is a physical path under the ArcGIS install directory,
      // with backslashes only. Otherwise it is the client script root joined with
      // "MarkerSymbols/".
      string dir = Utility.GetClientScriptsLocation(Utility.ScriptsLocation.Root);
      if (Utility.IsFileSystemWebSite())
      {        
        // The leading slash is removed because Path.Combine drops its first argument when the
        // second one is rooted, and that would discard the VirtualRootDir prefix.
        if (dir.IndexOf("/") == 0)
        {
          dir = dir.Substring(1);
        }

        dir = Path.Combine(@"DotNet\VirtualRootDir", dir);
        dir = Path.Combine(dir, "MarkerSymbols/");

        dir = Path.Combine(ESRI.ArcGIS.ADF.Utility.GetArcGISInstallDir(), dir);
        dir = dir.Replace('/', '\\');
        return dir;
      }

      return Path.Combine(dir, @"MarkerSymbols/");
    }

    /// <summary>
    /// Trailing separators are trimmed from the directory so the separator stays in the URL. For
    /// example, ".../MarkerSymbols/pin.png" becomes "%MarkerSymbolDir%/pin.png". A URL that does
    /// not contain the directory is left as it is.
    /// </summary>
    public void EncodeImageUrl()
    {
      if (!String.IsNullOrEmpty(Image.Url))
      {
        char[] slashChars = { '/', '\\' };
        string symbolDirNormalized = GetMarkerSymbolDir().TrimEnd(slashChars);

        if (Image.Url.Contains(symbolDirNormalized))
        {
          Image = new CartoImage(Image.Url.Replace(symbolDirNormalized, MarkerSymbolDirPlaceHolder));
        }
      }
    }

    /// <summary>
    /// Only URLs that contain the placeholder are changed. On a file-system website with a current
    /// request, the token becomes an app-relative link to the image handler page, with the rest of
    /// the URL as the markersymbol query value. In every other case it becomes the physical or
    /// virtual symbol directory again. Because of this, Encode followed by Decode gives back the
    /// original string only in the second case.
    /// </summary>
    public void DecodeImageUrl()
    {
      if (!String.IsNullOrEmpty(Image.Url) && Image.Url.Contains(MarkerSymbolDirPlaceHolder))
      {
        string url = null;
        if (Utility.IsFileSystemWebSite() && HttpContext.Current != null)
        {
          url = Image.Url.Replace(MarkerSymbolDirPlaceHolder, "~/" + ImageHandler.HandlerPageName + "?markersymbol=");
        }
        else
        {
          string symbolPath = GetMarkerSymbolDir().TrimEnd('/', '\\');
          url = Image.Url.Replace(MarkerSymbolDirPlaceHolder, symbolPath);
        }
        this.Image = new CartoImage(url);
      }
    }

    /// <summary>
    /// Collects every symbol the renderer reports and decodes only those that are
    /// RasterMarkerSymbol. A null renderer does nothing.
    /// </summary>
    public static void DecodeImageUrls(IRenderer renderer)
    {
      if (renderer == null)
      {
        return;
      }

      List<FeatureSymbol> symbols = new List<FeatureSymbol>();
      renderer.GetAllSymbols(symbols);
      foreach (FeatureSymbol symbol in symbols)
      {
        if (symbol is RasterMarkerSymbol)
        {
          RasterMarkerSymbol rasterMarkerSymbol = symbol as RasterMarkerSymbol;
          rasterMarkerSymbol.DecodeImageUrl();
        }
      }
    }

    /// <summary>
    /// Image is set to url, but the pixel data is read from completeUrl. A root-relative
    /// completeUrl is mapped to a file path when a request context exists. The image's size, format
    /// and offsets are then copied onto this symbol.
    /// </summary>
    internal void SetSymbolProperties(string url, string completeUrl, ContentAlignment alignment)
    {
      this.Image = new CartoImage(url);
      Image image = null;
      try 
      {
        string filepath = completeUrl;
        if (completeUrl.StartsWith("/"))
        {
          HttpContext context = HttpContext.Current;
          if (context != null && context.Server != null)
          {
            filepath = context.Server.MapPath(completeUrl);
          }
        }
        // Any exception from here down is swallowed. In that case Image has already been replaced,
        // but the size, offsets and format may keep earlier values or be only partly updated. The
        // finally block still disposes the loaded image.
        image = System.Drawing.Image.FromFile(filepath);

        this.Width = image.Size.Width;
        this.Height = image.Size.Height;
        // If either inherited offset is NaN, both offsets are derived from the alignment. Left
        // alignment shifts by +Width/2, right by -Width/2, top by -Height/2 and bottom by
        // +Height/2. Example: a 24x16 image with TopLeft gives XOffset 12 and YOffset -8.
        if (Double.IsNaN(xOffset) || double.IsNaN(yOffset))
        {
          switch (alignment)
          {
            case ContentAlignment.TopCenter:
            case ContentAlignment.MiddleCenter:
            case ContentAlignment.BottomCenter:
              this.XOffset = 0;
              break;
            case ContentAlignment.TopLeft:
            case ContentAlignment.MiddleLeft:
            case ContentAlignment.BottomLeft:
              this.XOffset = this.Width / 2;
              break;
            case ContentAlignment.TopRight:
            case ContentAlignment.MiddleRight:
            case ContentAlignment.BottomRight:
              this.XOffset = (this.Width / 2) * -1;
              break;
          }

          switch (alignment)
          {
            case ContentAlignment.MiddleLeft:
            case ContentAlignment.MiddleCenter:
            case ContentAlignment.MiddleRight:
              this.YOffset = 0;
              break;
            case ContentAlignment.TopRight:
            case ContentAlignment.TopCenter:
            case ContentAlignment.TopLeft:
              this.YOffset = (this.Height / 2) * -1;
              break;
            case ContentAlignment.BottomLeft:
            case ContentAlignment.BottomCenter:
            case ContentAlignment.BottomRight:
              this.YOffset = this.Height / 2;
              break;
          }
        }
        else
        {
          // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number,
          // so 2.5 becomes 2 and 3.5 becomes 4.
          this.XOffset = Convert.ToInt32(xOffset);
          this.YOffset = Convert.ToInt32(yOffset);
        }

        this.ImageFormat = Converter.FromMicrosoftImageFormat(image.RawFormat);
      }
      catch
      {
        // we fail to get the size. no op
      }
      finally
      {
        if (image != null)
        {
          image.Dispose();
        }
      }

    }

    /// <summary>
    /// This is an iterator, so the catalog is not loaded until enumeration starts. Each row becomes
    /// a new symbol on every pass. A missing directory or table gives an empty sequence.
    /// </summary>
    public static IEnumerable<RasterMarkerSymbol> GetSymbolDatabaseEnumerator(string physicalDir, string urlOfPhysicalDir)
    {
      DataTable dt = GetSymbolTable(physicalDir);
      if (dt == null)
      {
        yield break;
      }

      foreach (DataRow dr in dt.Rows)
      {
        yield return RowToRasterMarkerSymbol(dr, physicalDir, urlOfPhysicalDir);
      }
    }

    /// <summary>
    /// Returns null for an empty or missing directory. The cache is checked under the lock, but the
    /// files are read outside it, so slow disk reads do not block lookups for other directories.
    /// </summary>
    private static DataTable GetSymbolTable(string physicalDir)
    {
      if (string.IsNullOrEmpty(physicalDir) || !Directory.Exists(physicalDir))
      {
        return null;
      }

      lock (symbolTables)
      {
        if (symbolTables.ContainsKey(physicalDir))
        {
          return symbolTables[physicalDir];
        }
      }

      DataSet set = new DataSet();
      DataTable symbolTable = null;
      if (File.Exists(Path.Combine(physicalDir, symbolsDBFilename)))
      {
        // Errors while reading symbols.config are not caught and reach the caller, while errors
        // from usersymbols.config are swallowed below. If only usersymbols.config has a Symbol
        // table, that table is used on its own.
        set.ReadXml(Path.Combine(physicalDir, symbolsDBFilename));
        if (set.Tables["Symbol"] != null)
        {
          symbolTable = set.Tables["Symbol"];
        }
      }
      if (File.Exists(Path.Combine(physicalDir, usersymbolsDBFilename)))
      {
        try
        {
          set = new DataSet();
          set.ReadXml(Path.Combine(physicalDir, usersymbolsDBFilename));

          if (set.Tables["Symbol"] != null)
          {
            if (symbolTable != null)
            {
              symbolTable.Merge(set.Tables["Symbol"]);
            }
            else
            {
              symbolTable = set.Tables["Symbol"];
            }
          }
        }
        catch
        {
          // no op
        }
      }

      // If two callers fill the same directory at once, the last one to finish is kept.
      lock (symbolTables)
      {
        symbolTables[physicalDir] = symbolTable;
      }

      return symbolTable;
    }

    /// <summary>
    /// Matches the filepath column exactly (ordinal, case-sensitive). If no row matches, or there
    /// is no table, it falls back to loading the URL directly with centered alignment.
    /// </summary>
    public static RasterMarkerSymbol GetSymbolByUrl(string url, string physicalDir, string urlOfPhysicalDir)
    {
      DataTable dt = GetSymbolTable(physicalDir);

      if (dt != null)
      {
        foreach (DataRow dr in dt.Rows)
        {
          if ((string)dr["filepath"] == url)
          {
            return RowToRasterMarkerSymbol(dr, physicalDir, urlOfPhysicalDir);
          }
        }
      }

      return GetSymbolByUrl(url, ContentAlignment.MiddleCenter);
    }

    public static RasterMarkerSymbol GetSymbolByUrl(string url, ContentAlignment alignment)
    {
      RasterMarkerSymbol rasterMarkerSymbol = null;
      try
      {
        // A URL that is not http or https is treated as site-relative and mapped to a physical
        // path, but only when a request context exists.
        if (!url.StartsWith("http://") && !url.StartsWith("https://"))
        {
          HttpContext context = HttpContext.Current;
          if (context != null && context.Server != null)
          {
            url = context.Server.MapPath(url);
          }          
        }

        // If the image fails to load after this point, the method still returns the symbol, but
        // with the default 1x1 size and PNG8 format. If the failure happens earlier, for example
        // in MapPath, it returns null.
        rasterMarkerSymbol = new RasterMarkerSymbol(url);
        Image markerImage = ESRI.ArcGIS.ADF.Converter.ToImage(url);
        rasterMarkerSymbol.Width = markerImage.Size.Width;
        rasterMarkerSymbol.Height = markerImage.Size.Height;
        rasterMarkerSymbol.ImageFormat = Converter.FromMicrosoftImageFormat(markerImage.RawFormat);
        markerImage.Dispose();

        // Uses the same alignment-to-offset mapping as SetSymbolProperties.
        switch (alignment)
        {
          case ContentAlignment.TopCenter:
          case ContentAlignment.MiddleCenter:
          case ContentAlignment.BottomCenter:
            rasterMarkerSymbol.XOffset = 0;
            break;
          case ContentAlignment.TopLeft:
          case ContentAlignment.MiddleLeft:
          case ContentAlignment.BottomLeft:
            rasterMarkerSymbol.XOffset = rasterMarkerSymbol.Width / 2;
            break;
          case ContentAlignment.TopRight:
          case ContentAlignment.MiddleRight:
          case ContentAlignment.BottomRight:
            rasterMarkerSymbol.XOffset = (rasterMarkerSymbol.Width / 2)*-1;
            break;
        }

        switch (alignment)
        {
          case ContentAlignment.MiddleLeft:
          case ContentAlignment.MiddleCenter:
          case ContentAlignment.MiddleRight:
            rasterMarkerSymbol.YOffset = 0;
            break;
          case ContentAlignment.TopRight:
          case ContentAlignment.TopCenter:
          case ContentAlignment.TopLeft:
            rasterMarkerSymbol.YOffset = (rasterMarkerSymbol.Height / 2)*-1;
            break;
          case ContentAlignment.BottomLeft:
          case ContentAlignment.BottomCenter:
          case ContentAlignment.BottomRight:
            rasterMarkerSymbol.YOffset = rasterMarkerSymbol.Height / 2;
            break;
        }
      }
      catch
      {
        // we fail to get the size. no op
      }
      return rasterMarkerSymbol;
    }

    /// <summary>
    /// The default symbol is the first row of the table. The method returns null when the table is
    /// missing or empty.
    /// </summary>
    public static RasterMarkerSymbol GetDefaultSymbol(string physicalDir, string urlOfPhysicalDir)
    {
      DataTable dt = GetSymbolTable(physicalDir);

      if (dt != null && dt.Rows.Count > 0)
      {
        return RowToRasterMarkerSymbol(dt.Rows[0], physicalDir, urlOfPhysicalDir);
      }

      return null;
    }

    /// <summary>
    /// The highlight symbol is the second row, so the catalog needs at least two rows. Otherwise
    /// the result is null.
    /// </summary>
    public static RasterMarkerSymbol GetDefaultHightlightSymbol(string physicalDir, string urlOfPhysicalDir)
    {
      DataTable dt = GetSymbolTable(physicalDir);

      if (dt != null && dt.Rows.Count > 1)
      {
        return RowToRasterMarkerSymbol(dt.Rows[1], physicalDir, urlOfPhysicalDir);
      }

      return null;
    }

    private static RasterMarkerSymbol RowToRasterMarkerSymbol(DataRow dr, string physicalDir, string urlOfPhysicalDir)
    {
      string url = (string)dr["filepath"];
      // Absolute http and https paths are used unchanged. Any other path is joined to
      // urlOfPhysicalDir with Path.Combine, which keeps only the second part if that part is
      // rooted.
      string completeUrl = url.StartsWith("http://") || url.StartsWith("https://") ? url : Path.Combine(urlOfPhysicalDir, url);
      RasterMarkerSymbol rms = new RasterMarkerSymbol(completeUrl);
      rms.Width = int.Parse((string)dr["width"]);
      rms.Height = int.Parse((string)dr["height"]);
      // centerX and centerY are pixel positions inside the image and are turned into offsets from
      // its middle. Example: centerX "5" with width "20" gives XOffset 5-10=-5. A missing value
      // gives an offset of 0.
      if (dr["centerX"] != null && dr["centerX"] != DBNull.Value)
      {
        rms.XOffset = int.Parse((string)dr["centerX"]) - (rms.Width / 2);
      }
      else
      {
        rms.XOffset = 0;
      }

      if (dr["centerY"] != null && dr["centerY"] != DBNull.Value)
      {
        rms.YOffset = int.Parse((string)dr["centerY"]) - (rms.Height / 2);
      }
      else
      {
        rms.YOffset = 0;
      }

      string filetype = (string)dr["filetype"];
      // The comparison ignores case, and both "png" and "png32" map to PNG32. An unknown file type
      // keeps the default PNG8.
      switch (filetype.ToLower())
      {
        case "gif":
          rms.ImageFormat = ImageFormat.GIF;
          break;
        case "jpg":
          rms.ImageFormat = ImageFormat.JPG;
          break;
        case "png8":
          rms.ImageFormat = ImageFormat.PNG8;
          break;
        case "png24":
          rms.ImageFormat = ImageFormat.PNG24;
          break;
        case "png32":
        case "png":
          rms.ImageFormat = ImageFormat.PNG32;
          break;
        default:
          break;
      }

      return rms;
    }
    #endregion
  }
}
