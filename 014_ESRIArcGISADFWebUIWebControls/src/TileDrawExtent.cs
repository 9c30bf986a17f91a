namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    using System;
    using System.Collections.Generic;
    using ESRI.ArcGIS.ADF.Web.DataSources;
    using ESRI.ArcGIS.ADF.Web.Geometry;
    using Drawing = System.Drawing;

    /// <summary>
    /// This class is used to draw extent using cached image
    /// </summary>
    internal class TileDrawExtent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileDrawExtent"/> class.
        /// </summary>
        public TileDrawExtent()
        {
        }

        #region "internal methods"

        /// <summary>
        /// Draws the specified extent.
        /// </summary>
        /// <param name="tileFunctionality">An ITileFunctionality object.</param>
        /// <param name="mapFunctionalityName">The name of an IMapFunctionality object.</param>
        /// <param name="extentToDraw">An Envelope object.</param>
        /// <param name="imageDescriptor">An ImageDescriptor object.</param>
        /// <param name="resample">If set to <c>true</c> [resample]. Resamples the image based on extent to draw.</param>
        /// <returns>Returns a MapImage object</returns>
        public static MapImage DrawExtent(ITileFunctionality tileFunctionality, string mapFunctionalityName, Envelope extentToDraw, ImageDescriptor imageDescriptor, bool resample)
        {
            {
                try
                {
                    //Match the extent onto the best level
                    bool exactMatch = false;
                    Envelope matchingExtentToFetch = null;
                    // Chooses the cache level whose resolution best fits the request. Any failure
                    // in either step makes this overload return null.
                    int matchingLevelIndex = GetMatchingLevelIndex((((IMapResource)tileFunctionality.Resource)).MapInformation.TileCacheInfo, extentToDraw, imageDescriptor, out exactMatch, out matchingExtentToFetch);

                    // With resample, the requested extent is drawn at the level's own resolution
                    // and scaled afterwards. Without it, the extent widened to the cached
                    // resolution is drawn, so tiles land 1:1.
                    return DrawExtent(tileFunctionality, mapFunctionalityName, resample ? extentToDraw : matchingExtentToFetch, imageDescriptor, matchingLevelIndex, resample);
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Draws the specified extent.
        /// </summary>
        /// <param name="tileFunctionality">An ITileFunctionality object.</param>
        /// <param name="mapFunctionalityName">The name of an IMapFunctionality object.</param>
        /// <param name="extent">An Envelope object.</param>
        /// <param name="imageDescriptor">An ImageDescriptor object.</param>
        /// <param name="matchingLevelIndex">Index of the matching level.</param>
        /// <param name="resample">If set to <c>true</c> [resample]. Resamples the image based on extent to draw.</param>
        /// <returns>Returns a MapImage object.</returns>
        public static MapImage DrawExtent(ITileFunctionality tileFunctionality, string mapFunctionalityName, Envelope extent, ImageDescriptor imageDescriptor, int matchingLevelIndex, bool resample)
        {
            {
                try
                {
                    TileCacheInfo tileInfo = ((IMapResource)tileFunctionality.Resource).MapInformation.TileCacheInfo;
                    // A level index of -1 (no matching resolution) throws here.
                    LodInfo lodInfo = tileInfo.LodInfos[matchingLevelIndex];
                    Point orgin = tileInfo.Origin;

                    // Must run before the tileFunctionality.Draw calls below.
                    tileFunctionality.Initialize();

                    // Adjust the aspect ratio of the extent
                    extent = NavigationUtility.AdjustExtent(extent, imageDescriptor.Width, imageDescriptor.Height);
                    // After AdjustExtent the extent has the image's aspect ratio, so one
                    // resolution holds for both axes in the pixel math below.
                    double extentMinX = extent.XMin;
                    double extentMaxX = extent.XMax;
                    double extentMinY = extent.YMin;
                    double extentMaxY = extent.YMax;

                    int level = lodInfo.LevelID;
                    double tileExtentHeight = lodInfo.TileExtentHeight;
                    double tileExtentWidth = lodInfo.TileExtentWidth;
                    double scale = lodInfo.Scale;
                    int tileWidth = tileInfo.Width;
                    int tileHeight = tileInfo.Height;

                    // Columns grow rightward from origin.X, and rows grow downward from origin.Y.
                    // Example: origin (-180, 90) with 45-unit tiles and XMin -100 gives colSt
                    // 80/45 = 1.78, so column 1. YMax 60 gives rowSt 30/45 = 0.67, so row 0.
                    double colSt = (extentMinX - orgin.X) / (tileExtentWidth);
                    int colSt1 = (int)Math.Floor(colSt);
                    double rowSt = (orgin.Y - extentMaxY) / (tileExtentHeight);
                    int rowSt1 = (int)Math.Floor(rowSt);
                    double colEnd = (extentMaxX - orgin.X) / (tileExtentWidth);
                    int colEnd1 = (int)Math.Floor(colEnd);
                    double rowEnd = (orgin.Y - extentMinY) / (tileExtentHeight);
                    int rowEnd1 = (int)Math.Floor(rowEnd);

                    IMapInformation info = (((IMapResource)tileFunctionality.Resource)).MapInformation;

                    // Tile range covering the full extent. The end indices use Ceiling minus 1, so
                    // an edge that falls exactly on a tile boundary adds no extra tile. Example: a
                    // 360-unit width with 45-unit tiles gives 8 - 1 = 7.
                    int StartTileCol = (int)Math.Floor((info.FullExtent.XMin - info.TileCacheInfo.Origin.X) / tileExtentWidth);
                    int StartTileRow = (int)Math.Floor((info.TileCacheInfo.Origin.Y - info.FullExtent.YMax) / tileExtentHeight);
                    int EndTileCol = (int)Math.Ceiling((info.FullExtent.XMax - info.TileCacheInfo.Origin.X) / tileExtentWidth) - 1;
                    int EndTileRow = (int)Math.Ceiling((info.TileCacheInfo.Origin.Y - info.FullExtent.YMin) / tileExtentHeight) - 1;
                    //When zoomed out all the way we may go beyond the cached tiles
                    //When zoomed out we use the full extent tile indices, this is safer.
                    if (StartTileCol < 0) StartTileCol = 0;
                    // Clamp to the full-extent tiles, so zooming out past the cache requests no
                    // tiles outside it.
                    if (StartTileRow < 0) StartTileRow = 0;
                    if (rowSt1 < StartTileRow) rowSt1 = StartTileRow;
                    if (colSt1 < StartTileCol) colSt1 = StartTileCol;
                    if (rowEnd1 > EndTileRow) rowEnd1 = EndTileRow;
                    if (colEnd1 > EndTileCol) colEnd1 = EndTileCol;

                    // Usually zero or negative: the part of the first tile lying left of or above
                    // the extent. Example: colSt 1.78, column 1 and 256 px tiles give
                    // floor(-199.7) = -200. After clamping, the offset can be positive and leave a
                    // blank margin.
                    int colOffset = (int)Math.Floor((colSt1 - colSt) * (tileWidth));
                    int rowOffset = (int)Math.Floor((rowSt1 - rowSt) * (tileHeight));
                    // With resample, the canvas is sized at the level's resolution. Example: a
                    // 1000-unit extent at resolution 2 gives 500 px. Without it, the requested
                    // image size is used.
                    int dwidth = resample ? (int)Math.Round(extent.Width / lodInfo.Resolution) : imageDescriptor.Width;
                    int dheight = resample ? (int)Math.Round(extent.Height / lodInfo.Resolution) : imageDescriptor.Height;

                    // A Bitmap built from a width and height is 32bpp ARGB, so areas no tile
                    // covers stay transparent.
                    System.Drawing.Bitmap objCounter = new System.Drawing.Bitmap(dwidth, dheight);
                    System.Drawing.Graphics objTQC = Drawing.Graphics.FromImage(objCounter);

                    MapImage tileImage = null;

                    System.Drawing.Image objImage = null;

                    // Tile index and pixel position advance together. The loop stops past the last
                    // tile or past the canvas edge, whichever comes first.
                    for (int j = rowSt1, y1 = rowOffset; j <= rowEnd1 && y1 < dheight; )
                    {
                        for (int i = colSt1, x2 = colOffset; i <= colEnd1 && x2 < dwidth; )
                        {
                            // Draw takes column (i) before row (j).
                            tileImage = tileFunctionality.Draw(mapFunctionalityName, i, j, matchingLevelIndex);
                            if (tileImage != null)
                            {
                                if (!String.IsNullOrEmpty(tileImage.Url) || tileImage.MimeData != null)
                                {

                                    // A tile that fails to decode or draw is skipped and leaves
                                    // its area blank instead of failing the whole image. The copy
                                    // is always disposed.
                                    try
                                    {
                                        objImage = new System.Drawing.Bitmap(tileImage.GetImage());
                                        objTQC.DrawImageUnscaled(objImage, x2, y1);
                                    }
                                    catch
                                    {

                                    }
                                    finally
                                    {
                                        if (objImage != null)
                                        {
                                            objImage.Dispose();
                                            objImage = null;
                                        }
                                    }
                                }
                            }
                            i++;
                            x2 += tileWidth;
                        }
                        j++;
                        y1 += tileHeight;

                    }

                    objTQC.Dispose();

                    if (resample)
                    {
                        // Bilinear scaling to the requested size. The unscaled canvas is disposed
                        // and replaced, so later code holds a single bitmap.
                        System.Drawing.Bitmap objResampler = new System.Drawing.Bitmap(imageDescriptor.Width, imageDescriptor.Height);
                        objTQC = Drawing.Graphics.FromImage(objResampler);
                        objTQC.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
                        objTQC.DrawImage(objCounter, new Drawing.Rectangle(0, 0, imageDescriptor.Width, imageDescriptor.Height));
                        objTQC.Dispose();
                        objCounter.Dispose();
                        objCounter = objResampler;
                    }
                    //Setting the dpi of the image
                    objCounter.SetResolution(imageDescriptor.Dpi, imageDescriptor.Dpi);

                    // The bitmap's DPI is set from the descriptor just above. ImageExtent is the
                    // aspect-adjusted extent, and ImageScale is the scale of the cache level, not
                    // of the resampled image.
                    MapImage tempMapImage = new MapImage();
                    tempMapImage = GetMapImageFromImage(objCounter, imageDescriptor, extent, scale);
                    objCounter.Dispose();

                    return tempMapImage;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gets the MapImage from image.
        /// </summary>
        /// <param name="objCounter">The image bitmap.</param>
        /// <param name="imageDescriptor">An ImageDescriptor object.</param>
        /// <param name="extentToDraw">The extent to draw.</param>
        /// <param name="tileScale">The tile scale.</param>
        /// <returns>Returns a MapImage object.</returns>
        private static MapImage GetMapImageFromImage(Drawing.Bitmap objCounter, ImageDescriptor imageDescriptor, Envelope extentToDraw, double tileScale)
        {
            // Encodes in the descriptor's format, and the same format is recorded with the bytes.
            MimeData tmp = new MimeData(ESRI.ArcGIS.ADF.Converter.ToByteArray(objCounter, ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(imageDescriptor.ImageFormat)),
                ESRI.ArcGIS.ADF.Web.Converter.ToMicrosoftImageFormat(imageDescriptor.ImageFormat));
            MapImage tempMapImage = new MapImage(tmp) { ImageExtent = extentToDraw, ImageScale = tileScale };
            return tempMapImage;

        }

        /// <summary>
        /// Gets the index of the matching level.
        /// </summary>
        /// <param name="tileInfo">The tile info.</param>
        /// <param name="extentToDraw">The extent to draw.</param>
        /// <param name="imageDescriptor">An ImageDescriptor object.</param>
        /// <param name="exactMatch">A bool value indicating if there is an exact match.</param>
        /// <param name="matchingExtent">If set to true a matching extent.</param>
        /// <returns>Returns an integer which represents the index of the matching level</returns>
        public static int GetMatchingLevelIndex(TileCacheInfo tileInfo, Envelope extentToDraw, ImageDescriptor imageDescriptor, out bool exactMatch, out Envelope matchingExtent)
        {
            {
                int matchingLevelIndex = 0;
                double matchingResolution = 0;
                List<double> listResolution = new List<double>();


                int levelCount = tileInfo.LodInfos.Length;
                matchingExtent = new Envelope();
                exactMatch = false;

                //Getting the required image width and height
                int width = imageDescriptor.Width;
                // The requested resolution comes from the width alone, in map units per pixel.
                // Example: a 1000-unit extent on 500 px gives 2.
                int height = imageDescriptor.Height;
                //Calculating resolution then matching it to the cached resolutions
                double resolution = (double)extentToDraw.Width / (double)width;
                for (int i = 0; i < levelCount; i++)
                {
                    listResolution.Add(tileInfo.LodInfos[i].Resolution);
                }
                // Sorted ascending because GetMatchingResolution walks the list in that order.
                listResolution.Sort();

                // With no levels at all the resolution is 0, and GetLevelIndex then returns -1.
                matchingResolution = GetMatchingResolution(listResolution, resolution, out exactMatch);

                //Having found the matching resolution, get the level index
                matchingLevelIndex = GetLevelIndex(tileInfo, matchingResolution);

                //Adjusting the extent to match the cached resolution
                double matchingResolutionWidth = matchingResolution * width;
                // Keeps the centre and resizes the extent to fill the image at the cached
                // resolution. Example: 500 px at 2.5 gives 1250 units, so a 1000-unit extent grows
                // by 125 on each side.
                double matchingResolutionHeight = matchingResolution * height;
                matchingExtent.XMin = extentToDraw.XMin - (matchingResolutionWidth - extentToDraw.Width) / 2;
                matchingExtent.XMax = extentToDraw.XMax + (matchingResolutionWidth - extentToDraw.Width) / 2;
                matchingExtent.YMin = extentToDraw.YMin - (matchingResolutionHeight - extentToDraw.Height) / 2;
                matchingExtent.YMax = extentToDraw.YMax + (matchingResolutionHeight - extentToDraw.Height) / 2;

                matchingExtent.SpatialReference = extentToDraw.SpatialReference;

                return matchingLevelIndex;
            }
        }

        /// <summary>
        /// Gets the indices of the matching level.
        /// </summary>
        /// <param name="tileInfo">The tile info.</param>
        /// <param name="extentToDraw">The extent to draw.</param>
        /// <param name="imageDescriptor">An ImageDescriptor object.</param>
        /// <param name="exactMatch">A bool value indicating if there is an exact match.</param>
        /// <param name="matchingExtent">If set to true a matching extent.</param>
        /// <returns>Returns a list of integers which represent the indices of the matching level</returns>
        public static List<int> GetMatchingLevelIndices(TileCacheInfo[] tileInfo, Envelope extentToDraw, ImageDescriptor imageDescriptor, out bool exactMatch, out Envelope matchingExtent)
        {

            // One resolution is chosen from all caches together, then each cache gets its own
            // index for it, or -1 if it lacks that resolution.
            List<int> matchingLevelIndices = new List<int>();
            int resourceCount = tileInfo.Length;
            double matchingResolution = 0;
            int matchingLvlIndex = 0;

            exactMatch = false;
            matchingExtent = new Envelope();

            //Getting the required image width and height
            int width = imageDescriptor.Width;
            int height = imageDescriptor.Height;
            //Calculating resolution then matching it to the cached resolutions
            double resolution = (double)extentToDraw.Width / (double)width;

            List<double> listRes = new List<double>();
            listRes = GetListOfResolutions(tileInfo);
            matchingResolution = GetMatchingResolution(listRes, resolution, out exactMatch);

            //Having found the matching resolution, get the level index
            for (int i = 0; i < resourceCount; i++)
            {
                matchingLvlIndex = GetLevelIndex(tileInfo[i], matchingResolution);
                matchingLevelIndices.Add(matchingLvlIndex);
            }

            //Adjusting the extent to match the cached resolution
            double matchingResolutionWidth = matchingResolution * width;
            double matchingResolutionHeight = matchingResolution * height;
            matchingExtent.XMin = extentToDraw.XMin - (matchingResolutionWidth - extentToDraw.Width) / 2;
            matchingExtent.XMax = extentToDraw.XMax + (matchingResolutionWidth - extentToDraw.Width) / 2;
            matchingExtent.YMin = extentToDraw.YMin - (matchingResolutionHeight - extentToDraw.Height) / 2;
            matchingExtent.YMax = extentToDraw.YMax + (matchingResolutionHeight - extentToDraw.Height) / 2;

            return matchingLevelIndices;
        }

        /// <summary>
        /// Gets the list of resolutions.
        /// </summary>
        /// <param name="tileInfo">The tile info.</param>
        /// <returns>Returns a list of double representing the list of resolutions</returns>
        private static List<double> GetListOfResolutions(TileCacheInfo[] tileInfo)
        {
            List<double> listResolution = new List<double>();

            //Creating the list
            for (int i = 0, length = tileInfo.Length; i < length; i++)
            {
                for (int j = 0, lodLength = tileInfo[i].LodInfos.Length; j < lodLength; j++)
                {
                    if (listResolution.BinarySearch(tileInfo[i].LodInfos[j].Resolution) != 0)
                    {
                        listResolution.Add(tileInfo[i].LodInfos[j].Resolution);
                    }
                }
            }
            // Ascending order is required by GetMatchingResolution.
            listResolution.Sort();

            return listResolution;
        }

        /// <summary>
        /// Gets the matching resolution.
        /// </summary>
        /// <param name="listResolution">The list resolution.</param>
        /// <param name="valResolution">The value resolution.</param>
        /// <param name="exactMatch">A bool value indicating if there is an exact match.</param>
        /// <returns>Returns a double representing the matching resolution</returns>
        private static double GetMatchingResolution(List<double> listResolution, double valResolution, out bool exactMatch)
        {
            //Loop through listRes to see if for each element if the valRes passed 
            //doesn't match, if so, get the next closest one
            double matchResolution = 0;
            // Returns the largest listed resolution below the request, or one that
            // ResolutionsEqual treats as equal. Requests finer than every entry fall back to the
            // first (finest), and an empty list gives 0. Example: list [1, 2, 4] maps 3 to 2, 0.5
            // to 1 and 5 to 4.
            double res = 0, resN = 0, inRet = 0;
            inRet = listResolution.Count > 0 ? listResolution[0] : 0;
            exactMatch = false;

            for (int i = 0; i < listResolution.Count; i++)
            {
                res = listResolution[i];

                if (i < listResolution.Count - 1)
                {
                    resN = listResolution[i + 1];
                }

                if (ESRI.ArcGIS.ADF.Web.Comparer.ResolutionsEqual(valResolution, res))
                {
                    inRet = listResolution[i];
                    exactMatch = true;
                    break;
                }
                // On the last element resN still holds that same element, and the index test lets
                // a request above every entry match it.
                if ((valResolution > res) && ((valResolution < resN) || (i == listResolution.Count - 1)))
                {
                    inRet = res;
                    if (ESRI.ArcGIS.ADF.Web.Comparer.ResolutionsEqual(valResolution, resN))
                    {
                        inRet = resN;
                        exactMatch = true;
                        break;
                    }
                    else
                    {
                        exactMatch = false;
                        break;
                    }
                }
            }

            matchResolution = inRet;
            return matchResolution;
        }

        /// <summary>
        /// Gets the index of the level.
        /// </summary>
        /// <param name="tileInfo">The tile info.</param>
        /// <param name="matchingResolution">The matching resolution.</param>
        /// <returns>Returns an integer that represents the index of the level.</returns>
        private static int GetLevelIndex(TileCacheInfo tileInfo, double matchingResolution)
        {
            // The first level that matches wins, and -1 means none matched.
            int levelIndex = -1;
            for (int i = 0; i < tileInfo.LodInfos.Length; i++)
            {
                if (ESRI.ArcGIS.ADF.Web.Comparer.ResolutionsEqual(matchingResolution, tileInfo.LodInfos[i].Resolution))
                {
                    levelIndex = i;
                    break;
                }
            }
            return levelIndex;
        }
        #endregion
    }


}
