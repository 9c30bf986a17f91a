/*
 * Holds everything one background draw needs and runs it in Draw, which executes on a worker
 * thread while the caller waits on the supplied AutoResetEvent. Each constructor captures
 * HttpContext.Current on the creating thread, and Draw exposes it to the worker through the
 * "MapDrawContext" named data slot, clearing the slot afterward. A tile functionality draws either
 * a single tile by column, row and level or an extent at a chosen level, and a map functionality
 * draws an extent. Failures are not thrown: Draw records them in ErrorOccurred and Exception,
 * leaves Result null, and still sets the event.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Draws a map extent or a tile on a worker thread and signals when done.
    /// </summary>
    [Serializable]
    internal class MapDraw
    {
        private MapImage result;
        private AutoResetEvent resetEvent;
        private IGISFunctionality functionality;
        private long column;
        private long row;
        private int level;
        private Envelope extent;
        private WindowsIdentity identity;
        private bool errorOccurred;
        private Exception exception;
        /// <summary>
        /// Not serialized, so a deserialized instance has a null context and Draw puts null into
        /// the thread slot.
        /// </summary>
        [NonSerialized]
        private HttpContext context;
        private ImageDescriptor imageDescriptor;
        private string mapFunctionalityName;
        /// <summary>
        /// The value -1 means no level has been chosen yet; Draw then computes one from the extent
        /// and the image width.
        /// </summary>
        private int matchingLevelIndex = -1;

        public bool ErrorOccurred
        {
            get
            {
                return errorOccurred;
            }
        }

        public Exception Exception
        {
            get
            {
                return exception;
            }
        }

        public AutoResetEvent ResetEvent
        {
            get
            {
                return resetEvent;
            }
        }

        public MapImage Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        public IGISFunctionality Functionality
        {
            get
            {
                return functionality;
            }
        }

        public WindowsIdentity WindowsIdentity
        {
            set
            {
                identity = value;
            }
        }

        /// <summary>
        /// Extent draw through a map functionality; the identity, when given, is used for
        /// impersonation.
        /// </summary>
        public MapDraw(IMapFunctionality functionality, AutoResetEvent resetEvent, Envelope extent, WindowsIdentity id)
        {
            context = HttpContext.Current;
            this.functionality = functionality;
            this.resetEvent = resetEvent;
            this.extent = extent;
            identity = id;
        }

        /// <summary>
        /// Single tile draw; extent stays null, which sends Draw to the column, row and level call
        /// in the tile branch.
        /// </summary>
        public MapDraw(ITileFunctionality functionality, AutoResetEvent resetEvent, long column, long row, int level, WindowsIdentity id)
        {
            context = HttpContext.Current;
            this.functionality = functionality;
            this.resetEvent = resetEvent;
            this.column = column;
            this.row = row;
            this.level = level;
            identity = id;
        }

        /// <summary>
        /// Extent draw through tile levels with the level index chosen by the caller; no identity
        /// is taken here, so impersonation happens only if WindowsIdentity is set afterward.
        /// </summary>
        public MapDraw(ITileFunctionality tileFunctionality, string mapFunctionalityName, AutoResetEvent resetEvent, Envelope extent, ImageDescriptor imageDescriptor, int matchingLevelIndex)
        {
            context = HttpContext.Current;
            functionality = tileFunctionality;
            this.resetEvent = resetEvent;
            this.extent = extent;
            this.matchingLevelIndex = matchingLevelIndex;
            this.imageDescriptor = imageDescriptor;
            this.mapFunctionalityName = mapFunctionalityName;
        }

        /// <summary>
        /// Same as the previous constructor, but matchingLevelIndex stays at -1 so Draw picks the
        /// level itself.
        /// </summary>
        public MapDraw(ITileFunctionality tileFunctionality, string mapFunctionalityName, AutoResetEvent resetEvent, Envelope extent, ImageDescriptor imageDescriptor)
        {
            context = HttpContext.Current;
            functionality = tileFunctionality;
            this.resetEvent = resetEvent;
            this.extent = extent;
            this.imageDescriptor = imageDescriptor;
            this.mapFunctionalityName = mapFunctionalityName;
        }

        /// <summary>
        /// Draws the map or tile and sets the reset event when finished.
        /// </summary>
        public void Draw()
        {
            Thread.SetData(Thread.GetNamedDataSlot("MapDrawContext"), context);
            IMapFunctionality mapFunctionality = functionality as IMapFunctionality;
            ITileFunctionality tileFunctionality = functionality as ITileFunctionality;

            // The tile test comes first, so a functionality implementing both interfaces is drawn
            // as tiles; one implementing neither draws nothing and does not set the event.
            if (tileFunctionality != null)
            {
                WindowsImpersonationContext impersonationContext = null;
                try
                {
                    try
                    {
                        IRequiresImpersonation requiresImpersonation = Functionality.Resource.DataSource as IRequiresImpersonation;
                        // Impersonation is applied only when the data source asks for it and an
                        // identity was supplied, and it is undone in the finally block.
                        if (requiresImpersonation != null && identity != null)
                        {
                            impersonationContext = identity.Impersonate();
                        }

                        if (extent != null)
                        {
                            bool drawOption = false;
                            // Picks the first level of detail whose resolution is at or below the
                            // requested map units per pixel. Example: an extent 1000 wide and an
                            // image 500 wide give 2; with level resolutions 4, 2, 1 the index
                            // becomes 1. If no level qualifies, -1 is passed on unchanged.
                            if (matchingLevelIndex < 0)
                            {
                                TileCacheInfo tileCacheInfo = (tileFunctionality.Resource as IMapResource).MapInformation.TileCacheInfo;
                                double resolution = extent.Width / imageDescriptor.Width;
                                for (int i = 0; i < tileCacheInfo.LodInfos.Length; i++)
                                {
                                    if (tileCacheInfo.LodInfos[i].Resolution <= resolution)
                                    {
                                        matchingLevelIndex = i;
                                        break;
                                    }
                                }
                            }
                            result = TileDrawExtent.DrawExtent(tileFunctionality, mapFunctionalityName, extent, imageDescriptor, matchingLevelIndex, drawOption);
                        }
                        else
                        {
                            result = tileFunctionality.Draw((string)null, column, row, level);
                        }
                    }
                    catch (Exception ex)
                    {
                        result = null;
                        errorOccurred = true;
                        exception = ex;
                    }
                }
                finally
                {
                    if (impersonationContext != null)
                    {
                        impersonationContext.Undo();
                    }
                    // Set in finally so the waiting thread is released whether the draw succeeded
                    // or failed.
                    resetEvent.Set();
                }
            }
            else if (mapFunctionality != null)
            {
                WindowsImpersonationContext impersonationContext = null;
                try
                {
                    try
                    {
                        // An unsupported map functionality becomes an exception, which the catch
                        // below records like any other failure.
                        if (!mapFunctionality.Supports("DrawExtent"))
                        {
                            throw new NotSupportedException();
                        }

                        IRequiresImpersonation requiresImpersonation = Functionality.Resource.DataSource as IRequiresImpersonation;
                        if (requiresImpersonation != null && identity != null)
                        {
                            impersonationContext = identity.Impersonate();
                        }
                        result = mapFunctionality.DrawExtent(extent);
                    }
                    catch (Exception ex)
                    {
                        result = null;
                        errorOccurred = true;
                        exception = ex;
                    }
                }
                finally
                {
                    if (impersonationContext != null)
                    {
                        impersonationContext.Undo();
                    }
                    resetEvent.Set();
                }
            }
            // This clears the slot's value for this thread only.
            Thread.SetData(Thread.GetNamedDataSlot("MapDrawContext"), null);
        }
    }
}
