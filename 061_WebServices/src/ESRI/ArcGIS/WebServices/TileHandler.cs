/*
 * Answers HTTP tile requests for a cached map or globe service by reading tile images from a cache
 * folder on disk, either as loose per-tile files or, for compact storage, out of bundle archives
 * read through TileReader. QueryService is the entry point: it checks permission and the
 * query-string folder names, loads the cache storage format once, then picks the compact or the
 * exploded path. When a tile is absent and the service allows on-demand caching, it waits on a
 * lock file, asks the server object to render the tile through GenerateTileOnDemand, and reads it
 * again; otherwise it falls back to a blank or missing image found by get_BlankTilePath. The
 * server context, impersonation and the open stream are shared through fields and released in
 * QueryService's finally blocks. HttpRuntime.Cache entries serve both as cross-request locks and
 * as a permission cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF;

using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.WebServices
{
	/**
	 * Serves cached map and globe tiles, generating missing tiles
	 * on demand where the cache allows it.
	 **/
    class TileHandler : BaseHandler
    {
        /// <summary>
        /// Service description passed to the constructor. This class writes TileCols, TileRows,
        /// CacheStorage and PacketSize back into it, so values found by one call are reused by
        /// later calls instead of being asked of the server again.
        /// </summary>
        ServiceInfo m_serviceInfo = null;
        /// <summary>
        /// Server object manager from the AGS connection, set by CreateMapServerContext and
        /// released in Dispose.
        /// </summary>
        protected IServerObjectManager m_mgr = null;
        protected IServerObjectManager2 m_mgr2 = null;
        /// <summary>
        /// Server object taken from m_ctx; getTileSize, GetCacheStorageInfo and
        /// GenerateTileOnDemand cast it to the tiled map server interfaces they need.
        /// </summary>
        protected IServerObject m_so = null;
        protected IServerObjectExtension m_soe = null;
        /// <summary>
        /// Server context created by CreateMapServerContext during a request; the finally blocks of
        /// QueryService release it and clear m_ctxCreated, so the next request creates a fresh one.
        /// </summary>
        protected IServerContext m_ctx = null;
        protected ITiledMapServer2 m_tiledMS = null;
        /// <summary>
        /// Guard for CreateMapServerContext: while it is true, later calls in the same request
        /// reuse m_ctx and m_so instead of opening another context.
        /// </summary>
        protected bool m_ctxCreated = false;
        private string m_tilePath = String.Empty;
        /// <summary>
        /// Copies of the service's object name, type and extension type, filled in when the context
        /// is created.
        /// </summary>
        protected string m_soName = String.Empty;
        protected string m_soType = String.Empty;
        protected string m_soeType = String.Empty;
           
        /// <summary>
        /// Stores the service description and hands the server definition to the base handler; no
        /// server context is created until a request needs the server object.
        /// </summary>
        public TileHandler(ServiceInfo service, ServerDef server)
            : base(server)
        {
            m_serviceInfo = service;
        }

        internal override void InitHandler()
        {
            base.InitHandler();
        }

        /// <summary>
        /// Releases the COM context and manager only while m_disposed is false; the flag is then
        /// set, so a second Dispose call does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                //release references here - call ReleaseComObject
                ComReleaser.ReleaseCOMObject(m_ctx);
                ComReleaser.ReleaseCOMObject(m_mgr);

                // Clearing the fields lets null checks, such as the one on m_ctx in QueryService,
                // see that the objects are gone.
                m_ctx = null;
                m_mgr = null;
                m_tiledMS = null;
                base.Dispose(true);
            }
            m_disposed = true;
        }

        /// <summary>
        /// Handles one tile request. Permission is checked first and refused requests get 401. Then
        /// mapname and layer must be usable as single folder names, because both become path
        /// segments below the cache folder. Compact caches go through SendPacketTile; other caches
        /// are read as files with format-specific fallbacks. Each exit from the try blocks ends in
        /// a finally that closes the stream, releases the server context and stops impersonation.
        /// </summary>
        internal override void QueryService(HttpContext ctx)
        {
            if (!CheckPermission(ctx))
            {
                ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.Unauthorized;
                return;
            }

            // A null value passes here, and layer then defaults to _alllayers further on. Values
            // holding characters not allowed in file names, or made only of spaces and dots such
            // as "..", get 404.
            if (!IsPathSegment(ctx.Request.QueryString["mapname"]) || !IsPathSegment(ctx.Request.QueryString["layer"]))
            {
                ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                return;
            }

            // strm is passed by value to SendPacketTile, so on the compact path this variable
            // stays null and only the exploded branches assign it.
            Stream strm = null;
            // A PacketSize of -1 means the storage info has not been read yet; GetCacheStorageInfo
            // fills CacheStorage and PacketSize, and later requests skip the lookup.
            if (m_serviceInfo.PacketSize == -1)
                GetCacheStorageInfo(ctx);

            if (m_serviceInfo.CacheStorage == esriMapCacheStorageFormat.esriMapCacheStorageModeCompact)
            {
                //compact cache
                try
                {
                    // SendPacketTile writes the tile bytes or a blank image itself; false means
                    // nothing was sent and 404 has already been set.
                    if (!SendPacketTile(strm, ctx))
                    {
                        ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                        return;
                    }
                }
                catch
                {
                    // An exception from the first attempt leads to a second attempt under the
                    // impersonated identity; an exception from this attempt leaves the method
                    // through the finally block.
                    base.Impersonate();
                    if (!SendPacketTile(strm, ctx))
                    {
                        ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                        return;
                    }
                    base.StopImpersonating();
                }

                finally
                {
                    // Cleanup shared by all compact outcomes: close any stream, release the server
                    // context, and drop impersonation and the stored identity.
                    if (strm != null)
                    {
                        strm.Close();
                    }
                    if (m_ctx != null)
                    {
                        m_ctx.ReleaseContext();
                        // Resetting the flag makes CreateMapServerContext build a new context next
                        // time instead of returning early with the released one.
                        m_ctxCreated = false;
                    }
                    base.StopImpersonating();
                    m_identity = null;
                }
            }
            else
            {
                // format stays empty when absent; only "mixed", in any case, changes the path
                // here, and the path helpers read format again themselves.
                string format = "";
                if (ctx.Request.QueryString["format"] != null)
                {
                    format = ctx.Request.QueryString["format"].ToString();
                }

                //try to send the tile
                try
                {
                    //handle special case for mixed format
                    if (String.Compare(format, "mixed", true) == 0)
                    {
                        // A mixed cache holds each tile as either jpg or png, so the jpg name is
                        // tried first, then the png name, both built by get_MapTilePath with a
                        // forced extension.
                        string fnameJPG = get_TilePath(ctx, false);
                        if (System.IO.File.Exists(fnameJPG))
                        {
                            // FileShare.Read lets concurrent requests read the same tile file at
                            // the same time.
                            strm = new System.IO.FileStream(fnameJPG, FileMode.Open, FileAccess.Read, FileShare.Read);
                            ctx.Response.ContentType = "image/jpeg";
                            SendStream(strm, ctx);
                        }
                        else
                        {
                            string fnamePNG = get_TilePath(ctx, true);
                            if (System.IO.File.Exists(fnamePNG))
                            {
                                strm = new System.IO.FileStream(fnamePNG, FileMode.Open, FileAccess.Read, FileShare.Read);
                                ctx.Response.ContentType = "image/png";
                                SendStream(strm, ctx);
                            }
                            else if (m_serviceInfo.IsCacheOnDemand && !(m_serviceInfo.IgnoreCache))
                            {
                                //do the caching since it is available for this request
                                base.Impersonate();
                                // The lock name follows the exploded layout (compact false). An
                                // empty result means getTileSize could not learn the tile
                                // dimensions, and the request ends with 404.
                                string fnameLock = getSupertileLock(ctx, false);
                                if (String.Compare(fnameLock, "") == 0)
                                {   // couldn't get the lock file path
                                    ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                                    return;
                                }
                                
                                // An existing lock file means another request is rendering this
                                // tile; the loop waits up to 30 × 500 ms = 15 s for it to
                                // disappear.
                                if (System.IO.File.Exists(fnameLock))
                                {
                                    int maxRetry = 30;
                                    int delay = 500;
                                    int retry;

                                    //another request is already caching the data
                                    //so spin here waiting for that to be done
                                    for (retry = 0; retry < maxRetry; retry++)
                                    {
                                        //wait
                                        System.Threading.Thread.Sleep(delay);

                                        //check for any signs that the other request is done
                                        if (System.IO.File.Exists(fnameLock) == false)
                                        {
                                            break;
                                        }
                                    }

                                    // retry reaches maxRetry only when all 30 checks found the
                                    // lock. If the lock vanished on the last check, retry is 29
                                    // and generation goes ahead.
                                    if (retry == maxRetry)
                                    {    // timeout
                                        ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                                        return;
                                    }
                                }

                                // Generation runs even when the wait ended because the lock went
                                // away. On failure GenerateTileOnDemand has already set 404, and
                                // this line sets it again.
                                if (!GenerateTileOnDemand(ctx))
                                {
                                    ctx.Response.StatusCode = 404;
                                    return;
                                }

                                // The rendered file is looked for under both extensions, in the
                                // same order as before generation.
                                fnameJPG = get_TilePath(ctx, false);
                                if (System.IO.File.Exists(fnameJPG))
                                {
                                    strm = new System.IO.FileStream(fnameJPG, FileMode.Open, FileAccess.Read, FileShare.Read);
                                    ctx.Response.ContentType = "image/jpeg";
                                    SendStream(strm, ctx);
                                }
                                else
                                {
                                    fnamePNG = get_TilePath(ctx, true);
                                    if (System.IO.File.Exists(fnamePNG))
                                    {
                                        strm = new System.IO.FileStream(fnamePNG, FileMode.Open, FileAccess.Read, FileShare.Read);
                                        ctx.Response.ContentType = "image/png";
                                        SendStream(strm, ctx);
                                    }
                                    else
                                    {
                                        // When rendering left no file under either name, the blank
                                        // or missing image is sent; no content type is set for it
                                        // on this path.
                                        string blankpath = get_BlankTilePath(ctx);
                                        if (blankpath.Length > 0)
                                        {
                                            strm = new System.IO.FileStream(blankpath, FileMode.Open, FileAccess.Read, FileShare.Read);
                                            SendStream(strm, ctx);
                                        }
                                        else
                                        {
                                            ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {   // embed the blank/missing implemantation token in the response
                                // Without on-demand caching the blank or missing image is the
                                // response, and get_BlankTilePath adds a content-location header
                                // naming it.
                                string blankpath = get_BlankTilePath(ctx);
                                if (blankpath.Length > 0)
                                {
                                    strm = new System.IO.FileStream(blankpath, FileMode.Open, FileAccess.Read, FileShare.Read);
                                    SendStream(strm, ctx);
                                }
                                else
                                {
                                    ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        //try to send the already cached tile
                        string fname = get_TilePath(ctx);
                        // get_TilePath also sets the response content type from format and service
                        // type; the open below is what detects an absent tile.
                        try
                        {
                            // A missing file or folder raises FileNotFoundException or
                            // DirectoryNotFoundException, both IOException, and leads to on-demand
                            // caching. Other failures, such as access denial, go to the general
                            // catch below.
                            strm = new System.IO.FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.Read);
                            SendStream(strm, ctx);
                        }
                        catch (System.IO.IOException)
                        {
                            // Same on-demand sequence as the mixed branch: lock path, wait up to
                            // 15 s, render, then open fname again.
                            if (m_serviceInfo.IsCacheOnDemand && !(m_serviceInfo.IgnoreCache))
                            {
                                //do the caching since it is available for this request
                                base.Impersonate();
                                string fnameLock = getSupertileLock(ctx, false);
                                if (String.Compare(fnameLock, "") == 0)
                                {   // couldn't get the lock file path
                                    ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                                    return;
                                }
                                
                                if (System.IO.File.Exists(fnameLock))
                                {
                                    int maxRetry = 30;
                                    int delay = 500;
                                    int retry;

                                    //another request is already caching the data
                                    //so spin here waiting for that to be done
                                    for (retry = 0; retry < maxRetry; retry++)
                                    {
                                        //wait
                                        System.Threading.Thread.Sleep(delay);

                                        //check for any signs that the other request is done
                                        if (System.IO.File.Exists(fnameLock) == false)
                                        {
                                            break;
                                        }
                                    }

                                    if (retry == maxRetry)
                                    {    // timeout
                                        ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                                        return;
                                    }
                                }

                                if (!GenerateTileOnDemand(ctx))
                                {
                                    ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                                    return;
                                }
                                // The file is reopened by the same name. If rendering still
                                // produced none, this FileStream throws from inside a catch
                                // clause, so the outer catch sends the blank image.
                                strm = new System.IO.FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.Read);
                                SendStream(strm, ctx);
                            }
                            else
                            {
                                //handle the blank tile
                                fname = get_BlankTilePath(ctx);
                                // With no blank or missing image the response carries no body and
                                // its status is left as it was.
                                if (fname.Length > 0)
                                {
                                    strm = new System.IO.FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.Read);
                                    SendStream(strm, ctx);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Non-IO failures retry the open under the impersonated identity;
                            // impersonation is held only for the open, and streaming uses the
                            // handle already obtained.
                            Impersonate();
                            strm = new System.IO.FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.Read);
                            StopImpersonating();
                            SendStream(strm, ctx);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure escaping the branches above, including a second failure inside
                    // an inner catch, is answered with the blank or missing image, or with 404 if
                    // neither exists.
                    string blankpath = get_BlankTilePath(ctx);
                    if (blankpath.Length > 0)
                    {
                        strm = new System.IO.FileStream(blankpath, FileMode.Open, FileAccess.Read, FileShare.Read);
                        SendStream(strm, ctx);
                    }
                    else
                    {
                        ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                        return;
                    }
                }
                finally
                {
                    // Runs after every exploded outcome, including early returns after 404.
                    if (strm != null)
                    {
                        strm.Close();
                    }
                    if (m_ctx != null)
                    {
                        m_ctx.ReleaseContext();
                        m_ctxCreated = false;
                    }
                    // Several branches above impersonate and then return early, so impersonation
                    // is stopped here for all of them.
                    StopImpersonating();
                    m_identity = null;
                }
            }
        }

        /// <summary>
        /// Makes sure TileCols and TileRows on the service description hold the tile size, asking
        /// the map server for mapname's cache info. An HttpRuntime.Cache entry keyed by service
        /// name and type acts as a lock so that one request asks at a time; others poll up to 15 ×
        /// 250 ms = 3.75 s and then read what the first one stored. Returns false if the size is
        /// still unknown, after a timeout or on any error.
        /// </summary>
        public bool getTileSize(HttpContext ctx)
        {
            string mapname = ctx.Request.QueryString["mapname"].ToString();
            string layer = ctx.Request.QueryString["layer"] == null ? "_alllayers" : ctx.Request.QueryString["layer"].ToString();
            int level = System.Convert.ToInt32(ctx.Request.QueryString["level"]);
            int col = System.Convert.ToInt32(ctx.Request.QueryString["column"]);
            int row = System.Convert.ToInt32(ctx.Request.QueryString["row"]);
            
            // -1 in either value means the size has not been loaded yet.
            if (m_serviceInfo.TileCols == -1 || m_serviceInfo.TileRows == -1)
            {
                String cacheTime = m_serviceInfo.ServerObjectName + "." + m_serviceInfo.ServerObjectType + ".GetTileSize";
                try
                {                    
                    if (System.Web.HttpRuntime.Cache[cacheTime] != null)
                    {   // it's being locked by another thread, check again after a delay
                        int retry, maxRetry = 15, delay = 250;

                        for (retry = 0; retry < maxRetry; retry++)
                        {
                            //wait
                            System.Threading.Thread.Sleep(delay);

                            //check for any signs that the other request is done
                            if (System.Web.HttpRuntime.Cache[cacheTime] == null)
                                break;
                        }

                        // After a timeout the method gives up instead of querying the server
                        // itself.
                        if (System.Web.HttpRuntime.Cache[cacheTime] != null)
                        {   // timeout, just stop it
                            return false;
                        }

                    }
                    else
                    {
                        // The lock entry is set before the context is created, so requests
                        // arriving during the server call wait instead of querying too.
                        System.Web.HttpRuntime.Cache[cacheTime] = "locked";
                        CreateMapServerContext(ctx);

                        m_tiledMS = m_so as ITiledMapServer2;

                        // The tile cache info gives the pixel width and height of one tile, copied
                        // into the shared service description.
                        ESRI.ArcGIS.Carto.ITileCacheInfo m_tileCacheInfo = m_tiledMS.GetTileCacheInfo(mapname);

                        m_serviceInfo.TileCols = m_tileCacheInfo.TileCols;
                        m_serviceInfo.TileRows = m_tileCacheInfo.TileRows;

                        // Removing the entry releases the lock for waiting requests.
                        System.Web.HttpRuntime.Cache.Remove(cacheTime);
                    }
                    
                }
                catch (System.Web.HttpException)
                {
                    return false;
                }
                catch (System.Exception)
                {
                    // For errors other than HttpException the lock entry is removed, so waiting
                    // requests are not held for the full timeout.
                    System.Web.HttpRuntime.Cache.Remove(cacheTime);
                    return false;
                }
            }

            // Also covers the path where this request waited: it succeeds only if another request
            // stored both values.
            if (m_serviceInfo.TileCols == -1 || m_serviceInfo.TileRows == -1)
                return false;

            return true;
        }

        /// <summary>
        /// Builds the path of the lock file that marks a tile as being rendered: cache folder,
        /// mapname, layer, L plus level, then R plus row and C plus column in 8-digit hex, the
        /// extension and .lock. For example level 3, row 37, column 10 as png ends in
        /// L03\R00000025\C0000000a.png.lock. With compact true the row and column parts are joined
        /// without a separator. Returns an empty string when the tile size is unknown.
        /// </summary>
        public string getSupertileLock(HttpContext ctx, bool compact)
        {
            // CheckPathSegment throws ArgumentException for names that are not single folder
            // names; the callers' catch blocks turn that into a blank image or 404.
            string mapname = CheckPathSegment(ctx.Request.QueryString["mapname"].ToString());
			string layer = CheckPathSegment(ctx.Request.QueryString["layer"] == null ? "_alllayers" : ctx.Request.QueryString["layer"].ToString());
            int level = System.Convert.ToInt32(ctx.Request.QueryString["level"]);
            int col = System.Convert.ToInt32(ctx.Request.QueryString["column"]);
            int row = System.Convert.ToInt32(ctx.Request.QueryString["row"]);

            if (!getTileSize(ctx))
            {
                return "";
            }

            //supertile extent in pixels
            int supertileWidth = 4096;
            int supertileHeight = 4096;
            // Tiles across a 4096-pixel supertile, for example 4096 / 256 = 16, so column 37 falls
            // in supertile column 37 / 16 = 2.
            int colsPerSupertile = supertileWidth / m_serviceInfo.TileCols;
            int rowsPerSupertile = supertileHeight / m_serviceInfo.TileRows;
            int supertileCol = col / colsPerSupertile;
            int supertileRow = row / rowsPerSupertile;

            // "jpeg" or "jpg" in any case give jpg; any other value, or none, gives png.
            string format = ctx.Request.QueryString["format"] == null ? "png" :
                String.Compare(ctx.Request.QueryString["format"].ToString(), "jpeg", true) == 0 || String.Compare(ctx.Request.QueryString["format"].ToString(), "jpg", true) == 0 ? "jpg" : "png";

            //determine the root path and filename for cached tiles container            
            string levelDir = "L" + System.Convert.ToInt32(ctx.Request.QueryString["level"]).ToString("d2");
            // "x8" writes eight lowercase hex digits: column 10 becomes C0000000a.
            string colFile = "C" + System.Convert.ToInt32(ctx.Request.QueryString["column"]).ToString("x8") + "." + format;
            string rowDir = "R" + System.Convert.ToInt32(ctx.Request.QueryString["row"]).ToString("x8");

            string lockName;
            if (compact)
                lockName = m_serviceInfo.PhysicalOutputCache + mapname + "\\" + layer + "\\" + levelDir + "\\" + rowDir + colFile + ".lock";
            else lockName = m_serviceInfo.PhysicalOutputCache + mapname + "\\" + layer + "\\" + levelDir + "\\" + rowDir + "\\" + colFile + ".lock";

            return lockName;

        }

        /// <summary>
        /// Names the compact bundle that holds the requested tile. Row and column are rounded down
        /// to a multiple of PacketSize and written as 4-digit hex. With PacketSize 128, row 130 and
        /// column 300 give rowBase 128 and colBase 256, so the file is R0080C0100.bundle under the
        /// cache folder, mapname, layer and level folders.
        /// </summary>
        public string GetArchiveFileName(HttpContext ctx)
        {
            // PacketSize must be known before the division below, so a value of -1 triggers the
            // lookup first.
            if (m_serviceInfo.PacketSize == -1)
                GetCacheStorageInfo(ctx);

            long colOffset = System.Convert.ToInt32(ctx.Request.QueryString["column"]);
            long rowOffset = System.Convert.ToInt32(ctx.Request.QueryString["row"]);

            // Integer division followed by multiplication rounds down: 300 / 128 = 2, times 128 =
            // 256.
            long colBase = colOffset / m_serviceInfo.PacketSize * m_serviceInfo.PacketSize;
            long rowBase = rowOffset / m_serviceInfo.PacketSize * m_serviceInfo.PacketSize;

            string mapname = CheckPathSegment(ctx.Request.QueryString["mapname"].ToString());
            string layer = CheckPathSegment(ctx.Request.QueryString["layer"] == null ? "_alllayers" : ctx.Request.QueryString["layer"].ToString());

            string levelDir = "L" + System.Convert.ToInt32(ctx.Request.QueryString["level"]).ToString("d2");
            string format = ctx.Request.QueryString["format"] == null ? "png" :
                String.Compare(ctx.Request.QueryString["format"].ToString(), "jpeg", true) == 0 || String.Compare(ctx.Request.QueryString["format"].ToString(), "jpg", true) == 0 ? "jpg" : "png";

            string colFile = "C" + System.Convert.ToInt32(colBase).ToString("x4");
            string rowDir = "R" + System.Convert.ToInt32(rowBase).ToString("x4");

            // Row and column parts are joined in one file name, so one bundle covers PacketSize ×
            // PacketSize tiles.
            string archiveName = m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\" + rowDir + colFile + ".bundle";

            return archiveName;
        }

        /// <summary>
        /// Serves one tile from a compact cache. It waits on the tile's lock file, sets the content
        /// type from format, and reads the tile bytes from the bundle through TileReader.QueryTile.
        /// If the read fails and on-demand caching is on, it waits on the bundle's own lock file,
        /// renders the tile and reads the bundle again; otherwise it sends the blank or missing
        /// image. Returns true when something was written; every false return sets 404.
        /// </summary>
        public bool SendPacketTile(Stream iStream, System.Web.HttpContext ctx)
        {
            try
            {
                // compact true gives the lock name with row and column parts joined, matching the
                // compact layout.
                string fnameLock = getSupertileLock(ctx,true);
                if (String.Compare(fnameLock, "") == 0)
                {   // couldn't get the lock file path
                    ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                    return false;
                }

                // Same wait as the exploded path: up to 30 checks 500 ms apart for another request
                // to finish rendering.
                if (System.IO.File.Exists(fnameLock))
                {
                    int maxRetry = 30;
                    int delay = 500;
                    int retry;

                    //another request is already caching the data
                    //so spin here waiting for that to be done
                    for (retry = 0; retry < maxRetry; retry++)
                    {
                        //wait
                        System.Threading.Thread.Sleep(delay);

                        //check for any signs that the other request is done
                        if (System.IO.File.Exists(fnameLock) == false)
                        {
                            break;
                        }
                    }

                    if (retry == maxRetry)
                    {    // timeout
                        ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                        return false;
                    }
                }

                //determine the content type
                if (ctx.Request.QueryString["format"] == null)
                {
                    // The type is set before reading so it applies to whichever bytes are written
                    // below.
                    ctx.Response.ContentType = "Image/png";
                }
                else
                {
                    string format = ctx.Request.QueryString["format"].ToString();
                    ctx.Response.ContentType =
                        String.Compare(format, "jpeg", true) == 0 || String.Compare(format, "jpg", true) == 0
                        ? "Image/jpeg" : "Image/png";
                }

                string archiveFileName = GetArchiveFileName(ctx);
                TileReader archiveReader = new TileReader();
                Int32 col = System.Convert.ToInt32(ctx.Request.QueryString["column"]);
                Int32 row = System.Convert.ToInt32(ctx.Request.QueryString["row"]);
                bool failure = false;
                try
                {
                    byte[] bImage;
                    // QueryTile returning false and QueryTile throwing are handled the same way,
                    // through the failure flag.
                    if (archiveReader.QueryTile(archiveFileName, row, col, out bImage))
                    {
                        int length = bImage.Length;
                        // Response to the client using the OutputStream
                        ctx.Response.OutputStream.Write(bImage, 0, length);
                        return true;
                    }
                    else
                    {
                        failure = true;
                    }
                }
                catch (Exception)
                {
                    failure = true;
                }

                if (failure)
                {   // try to generate the cache item on-demand
                    // Impersonation covers the lock wait, rendering and the second read; each
                    // return inside this block stops it first.
                    this.Impersonate();
                    
                    if (m_serviceInfo.IsCacheOnDemand && !(m_serviceInfo.IgnoreCache))
                    {
                        //do the caching since it is available for this request
                        string fnameLockBundle = archiveFileName + ".lock";

                        // This loop checks before sleeping, so an absent lock costs no delay; a
                        // present lock is checked up to 30 times, 500 ms apart.
                        int maxRetry = 30;
                        int delay = 500;
                        int retry;

                        //another request is already caching the data
                        //so spin here waiting for that to be done
                        for (retry = 0; retry < maxRetry; retry++)
                        {
                            //check for any signs that the other request is done
                            if (System.IO.File.Exists(fnameLockBundle) == false)
                            {
                                break;
                            }

                            //wait
                            System.Threading.Thread.Sleep(delay);
                        }

                        // retry equals maxRetry only when all 30 checks found the bundle lock
                        // still present.
                        if (retry == maxRetry)
                        {    // timeout
                            this.StopImpersonating();
                            ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                            return false;
                        }

                        if (!GenerateTileOnDemand(ctx))
                        {
                            this.StopImpersonating();
                            ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                            return false;
                        }

                        byte[] bImage;
                        // If the second read also finds nothing, control falls through to the 404
                        // at the end.
                        if (archiveReader.QueryTile(archiveFileName, row, col, out bImage))
                        {
                            int length = bImage.Length;
                            // Response to the client using the OutputStream
                            ctx.Response.OutputStream.Write(bImage, 0, length);
                            this.StopImpersonating();
                            return true;
                        }
                    }
                    else
                    {   // handle the blank/missing
                        // Without on-demand caching the blank or missing image is streamed from
                        // its file.
                        string blankpath = get_BlankTilePath(ctx);
                        if (blankpath.Length > 0)
                        {
                            iStream = new System.IO.FileStream(blankpath, FileMode.Open, FileAccess.Read, FileShare.Read);
                            SendStream(iStream, ctx);
                            this.StopImpersonating();
                            // This stream was opened in this method, so it is closed here after
                            // sending.
                            iStream.Close();
                            return true;
                        }
                    }
                    this.StopImpersonating();
                }
                // Reached when the tile could not be read or generated and no blank image was
                // sent.
                ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                return false;
            }

            catch (Exception)
            {
                // Any exception in the steps above, including one from CheckPathSegment in
                // getSupertileLock or GetArchiveFileName, is answered with the blank or missing
                // image, or with 404 if neither exists.
                string blankpath = get_BlankTilePath(ctx);
                if (blankpath.Length > 0)
                {
                    iStream = new System.IO.FileStream(blankpath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    SendStream(iStream, ctx);
                    return true;
                }
                else
                {
                    ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                    return false;
                }
            }
        }

        /// <summary>
        /// Copies the whole stream to the response in 10000-byte blocks, flushing after each so the
        /// client receives data as it is read. A 25000-byte file goes out as 10000, 10000 and 5000
        /// bytes. If the client disconnects, lSize is set to -1 to end the loop. The stream is not
        /// closed here; the caller closes it.
        /// </summary>
        public void SendStream(System.IO.Stream iStream, System.Web.HttpContext ctx)
        {
            long lSize = iStream.Length;
            int length;
            const int BLOCKSIZE = 10000;
            byte[] buffer = new byte[BLOCKSIZE];

            while (lSize > 0)
            {
                if (ctx.Response.IsClientConnected)
                {
                    length = iStream.Read(buffer, 0, BLOCKSIZE);
                    ctx.Response.OutputStream.Write(buffer, 0, length);
                    ctx.Response.Flush();
                    lSize = lSize - length;
                }
                else
                {
                    lSize = -1;
                }
            }
        }

        #region accessory methods

        /// <summary>
        /// Full path of a map tile with a forced jpg or png extension, used by the mixed-format
        /// branch.
        /// </summary>
        private string get_TilePath(System.Web.HttpContext ctx, bool tryPNG)
        {
            return m_serviceInfo.PhysicalOutputCache + get_MapTilePath(ctx,tryPNG);
        }

        /// <summary>
        /// Full path of an exploded-cache tile, and as a side effect the response content type:
        /// "application/octect-stream" for globe services, and for map services an image type
        /// chosen from format. Any other service type gives an empty string.
        /// </summary>
        private string get_TilePath(System.Web.HttpContext ctx)
        {
            if (String.Compare(m_serviceInfo.ServerObjectType, "globeserver", true) == 0)
            {
                ctx.Response.ContentType = "application/octect-stream";
                return m_serviceInfo.PhysicalOutputCache + get_GlobeTilePath(ctx);
            }
            else if (String.Compare(m_serviceInfo.ServerObjectType, "mapserver", true) == 0)
            {
                string format;

                //determine the content type
                if (ctx.Request.QueryString["format"] == null)
                {
                    ctx.Response.ContentType = "Image/png";
                }
                else
                {
                    format = ctx.Request.QueryString["format"].ToString();
                    ctx.Response.ContentType =
                        String.Compare(format, "jpeg", true) == 0 || String.Compare(format, "jpg", true) == 0
                        ? "Image/jpeg" : "Image/png";
                }

                return m_serviceInfo.PhysicalOutputCache + get_MapTilePath(ctx);
            }

            return "";
        }

        /// <summary>
        /// Finds a replacement image for a tile that cannot be served, looking for blank and then
        /// missing in the level folder, then blank and then missing in the layer folder; globe
        /// services use the same order with face folders and no extension. On a hit it adds a
        /// content-location header made of the request URL up to '?', parameters naming the image,
        /// and the original URL after "?404;". Returns an empty string when none exists.
        /// </summary>
        private string get_BlankTilePath(System.Web.HttpContext ctx)
        {
            //parameters to pass with an embedded blank image path
            string responseUrl = ctx.Request.Url.OriginalString.Substring(0, ctx.Request.Url.OriginalString.IndexOf('?'));
            
            if (String.Compare(m_serviceInfo.ServerObjectType, "mapserver", true) == 0)
            {
                string mapname = CheckPathSegment(ctx.Request.QueryString["mapname"].ToString());
                string layer = CheckPathSegment(ctx.Request.QueryString["layer"] == null ? "_alllayers" : ctx.Request.QueryString["layer"].ToString());
                string levelDir = "L" + System.Convert.ToInt32(ctx.Request.QueryString["level"]).ToString("d2");
                int level = System.Convert.ToInt32(ctx.Request.QueryString["level"]);
                string format = ctx.Request.QueryString["format"] == null ? "png" :
                    String.Compare(ctx.Request.QueryString["format"].ToString(), "jpeg", true) == 0 || String.Compare(ctx.Request.QueryString["format"].ToString(), "jpg", true) == 0 ? "jpg" : "png";

                // Example: mapname world, layer _alllayers, level 3 and png look for
                // <cache>\world\_alllayers\L03\blank.png first.
                if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\blank." + format))
                {
                    responseUrl += "?Mapname=" + mapname + "&layer=" + layer + "&level=" + level + "&blank=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\blank." + format;

                }
                else if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\missing." + format))
                {
                    responseUrl += "?Mapname=" + mapname + "&layer=" + layer + "&level=" + level + "&missing=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\missing." + format;
                }
                else if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\blank." + format))
                {
                    responseUrl += "?Mapname=" + mapname + "&layer=" + layer + "&blank=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\blank." + format;
                }
                else if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\missing." + format))
                {
                    responseUrl += "?Mapname=" + mapname + "&layer=" + layer + "&missing=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + mapname + "\\" + layer + "\\missing." + format;
                }
            }
            else if (String.Compare(m_serviceInfo.ServerObjectType, "globeserver", true) == 0)
            {   
                // layer is required for globe services; if it is absent, ToString throws and the
                // caller's catch handles it.
                string layer = CheckPathSegment(ctx.Request.QueryString["layer"].ToString());
                // The face folder number is not padded, so face 2 gives T2, while the level is
                // padded to two digits.
                string faceDir = "T" + System.Convert.ToInt32(ctx.Request.QueryString["face"]).ToString();
                string levelDir = "L" + System.Convert.ToInt32(ctx.Request.QueryString["level"]).ToString("d2");
                int face = System.Convert.ToInt32(ctx.Request.QueryString["face"]);
                int level = System.Convert.ToInt32(ctx.Request.QueryString["level"]);
                
                if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\" + faceDir + "\\" + levelDir + "\\blank"))
                {
                    responseUrl += "?layer=" + layer + "&face=" + face + "&level=" + level + "&blank=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\" + faceDir + "\\" + levelDir + "\\blank";

                }
                else if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\" + faceDir + "\\" + levelDir + "\\missing"))
                {
                    responseUrl += "?layer=" + layer + "&face=" + face + "&level=" + level + "&missing=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\" + faceDir + "\\" + levelDir + "\\missing";
                }
                else if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\blank"))
                {
                    responseUrl += "?layer=" + layer + "&blank=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\blank";
                }
                else if (System.IO.File.Exists(m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\missing"))
                {
                    responseUrl += "?layer=" + layer + "&missing=true";
                    ctx.Response.AddHeader("content-location", responseUrl + "?404;" + ctx.Request.Url);
                    return m_serviceInfo.PhysicalOutputCache + "\\" + layer + "\\missing";
                }
            }

            return "";
        }


        /// <summary>
        /// Returns the cache-relative path for a map tile or a replacement image. Without level,
        /// blank or missing selects the image in the layer folder; with level but no row and
        /// column, the image in the level folder; otherwise the tile file. For example mapname
        /// world, layer _alllayers, level 5, row 300, column 17 and format jpeg give
        /// \world\_alllayers\L05\R0000012c\C00000011.jpg.
        /// </summary>
        private static string get_MapTilePath(System.Web.HttpContext ctx)
        {
            string mapname = CheckPathSegment(ctx.Request.QueryString["mapname"].ToString());
            string layer = CheckPathSegment(ctx.Request.QueryString["layer"] == null ? "_alllayers" : ctx.Request.QueryString["layer"].ToString());
            string format = ctx.Request.QueryString["format"] == null ? "png" :
                String.Compare(ctx.Request.QueryString["format"].ToString(), "jpeg", true) == 0 || String.Compare(ctx.Request.QueryString["format"].ToString(), "jpg", true) == 0 ? "jpg" : "png";

            if (ctx.Request.QueryString["level"] == null)
            {
                if (ctx.Request.QueryString["blank"] != null)
                {
                    return "\\" + mapname + "\\" + layer + "\\blank." + format;
                }
                else if (ctx.Request.QueryString["missing"] != null)
                {
                    return "\\" + mapname + "\\" + layer + "\\missing." + format;
                }
                else
                    return "";
            }
            string levelDir = "L" + System.Convert.ToInt32(ctx.Request.QueryString["level"]).ToString("d2");

            // Both row and column must be absent for this branch; if only one is absent,
            // Convert.ToInt32 of a null string gives 0 for it.
            if (ctx.Request.QueryString["row"] == null && ctx.Request.QueryString["column"] == null)
            {
                if (ctx.Request.QueryString["blank"] != null)
                {
                    return "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\blank." + format;
                }
                else if (ctx.Request.QueryString["missing"] != null)
                {
                    return "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\missing." + format;
                }
                else
                    return "";
            }

            string colFile = "C" + System.Convert.ToInt32(ctx.Request.QueryString["column"]).ToString("x8") + "." + format;
            string rowDir = "R" + System.Convert.ToInt32(ctx.Request.QueryString["row"]).ToString("x8");

            return "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\" + rowDir + "\\" + colFile;
        }



        /// <summary>
        /// Same tile layout with a forced extension and no blank or missing handling; an absent
        /// level, row or column converts to 0.
        /// </summary>
        private static string get_MapTilePath(System.Web.HttpContext ctx, bool tryPNG)
        {
            string mapname = CheckPathSegment(ctx.Request.QueryString["mapname"].ToString());
            string layer = CheckPathSegment(ctx.Request.QueryString["layer"] == null ? "_alllayers" : ctx.Request.QueryString["layer"].ToString());
            string format = tryPNG ? "png" : "jpg";

            string levelDir = "L" + System.Convert.ToInt32(ctx.Request.QueryString["level"]).ToString("d2");

            string colFile = "C" + System.Convert.ToInt32(ctx.Request.QueryString["column"]).ToString("x8") + "." + format;
            string rowDir = "R" + System.Convert.ToInt32(ctx.Request.QueryString["row"]).ToString("x8");

            return "\\" + mapname + "\\" + layer + "\\" + levelDir + "\\" + rowDir + "\\" + colFile;
        }


        /// <summary>
        /// Returns the cache-relative path for a globe tile or replacement image; tile files have
        /// no extension. For example face 1, level 4, row 10, column 11 give
        /// \layer\T1\L04\R0000000a\C0000000b.
        /// </summary>
        private static string get_GlobeTilePath(System.Web.HttpContext ctx)
        {
            string layer = CheckPathSegment(ctx.Request.QueryString["layer"].ToString());

            if (ctx.Request.QueryString["face"] == null)
            {
                if (ctx.Request.QueryString["blank"] != null)
                {
                    return "\\" + layer + "\\blank";
                }
                else if (ctx.Request.QueryString["missing"] != null)
                {
                    return "\\" + layer + "\\missing";
                }
                else
                    return "";
            }
            string faceDir = "T" + System.Convert.ToInt32(ctx.Request.QueryString["face"]).ToString();
            string levelDir = "L" + System.Convert.ToInt32(ctx.Request.QueryString["level"]).ToString("d2");

            // Unlike the map version, either row or column being absent is enough to select the
            // blank or missing image.
            if (ctx.Request.QueryString["column"] == null || ctx.Request.QueryString["row"] == null)
            {
                if (ctx.Request.QueryString["blank"] != null)
                {
                    return "\\" + layer + "\\" + faceDir + "\\" + levelDir + "\\blank";
                }
                else if (ctx.Request.QueryString["missing"] != null)
                {
                    return "\\" + layer + "\\" + faceDir + "\\" + levelDir + "\\missing";
                }
                else
                    return "";
            }

            string colFile = "C" + System.Convert.ToInt32(ctx.Request.QueryString["column"]).ToString("x8");
            string rowDir = "R" + System.Convert.ToInt32(ctx.Request.QueryString["row"]).ToString("x8");

            return "\\" + layer + "\\" + faceDir + "\\" + levelDir + "\\" + rowDir + "\\" + colFile;
        }

        /// <summary>
        /// Tells whether a query value can serve as one folder name. Null is accepted because
        /// callers substitute defaults; \ and / are among the invalid file name characters, so a
        /// value containing either fails.
        /// </summary>
        private static bool IsPathSegment(string value)
        {
            if (value == null)
                return true;
            if (value.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return false;
            // Empty is accepted; otherwise at least one character other than space or dot must
            // remain, so ".", ".." and " . " fail while "a.b" passes.
            return value.Length == 0 || value.Trim(' ', '.').Length > 0;
        }

        /// <summary>
        /// Returns the value unchanged or throws ArgumentException; the path builders use it on
        /// every query value they put into a path.
        /// </summary>
        private static string CheckPathSegment(string value)
        {
            if (!IsPathSegment(value))
                throw new ArgumentException("Invalid cache folder name.");
            return value;
        }
        #endregion

        /// <summary>
        /// Decides whether the caller may use this service. Unsecured servers allow everyone.
        /// Otherwise the answer is looked up in HttpRuntime.Cache under a key naming the user, or
        /// for anonymous requests the token, plus the service; on a miss the server's permission
        /// manager is asked and the answer is stored.
        /// </summary>
        private bool CheckPermission(HttpContext ctx)
        {
            if (!(m_server.m_isSecure))
                return true;

            this.InsertTokenCookie(ctx);

            string objName = m_serviceInfo.ServerObjectName + "." + m_serviceInfo.ServerObjectType;
            string key = ctx.User.Identity.Name + ":" + objName;
            if (String.IsNullOrEmpty(ctx.User.Identity.AuthenticationType))
            {
                string token = ctx.Request.QueryString["token"];
                if (token == null && ctx.Request.Cookies[TokenService.Token.CookieKey] != null)
                    token = ctx.Request.Cookies[TokenService.Token.CookieKey].Value;
                // Anonymous requests key on the token from the query string or, failing that, the
                // cookie, so different tokens never share a cached answer.
                key = ":" + (token ?? String.Empty) + ":" + objName;
            }

            object cached = System.Web.HttpRuntime.Cache[key];
            // A cached false is returned as well as a cached true.
            if (cached != null)
                return (bool)cached;

            bool userAccess = false;
            // The permission query runs under the impersonated identity.
            base.Impersonate();
            try
            {
                m_connection = Utility.GetAGSConnection(m_server, true);

                IPermissionsManager permManager = m_connection.ServerObjectManager as IPermissionsManager;

                string strUserInfo = ESRI.ArcGIS.WebServices.Utility.GetUserInfo(ctx);

                //split sid and username. username e.g. MYDOMAIN\USERNAME
                string[] user = strUserInfo.Split(";".ToCharArray(), 2);

                // user[1] is the text after the first ';' of the user info. If there is no ';' the
                // index throws, and the empty catch leaves access false.
                userAccess = permManager.CheckPermission(user[1], objName, "*");
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cache the permission
                System.Web.HttpRuntime.Cache.Insert(key, userAccess, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                    new TimeSpan(0, 0, m_server.m_permissionInfoCacheTime));
            }

            // The finally block cached the result, true or false, with a sliding expiration of
            // m_permissionInfoCacheTime seconds, so a refusal caused by an error is also
            // remembered until the entry goes unused that long.
            return userAccess;
        }

        /// <summary>
        /// For anonymous requests that do not yet carry the token cookie, copies the token query
        /// value into a response cookie so later requests from the same client carry it; if the
        /// query has no token, the cookie value is null.
        /// </summary>
        void InsertTokenCookie(System.Web.HttpContext ctx)
        {
            if (!(String.IsNullOrEmpty(ctx.User.Identity.AuthenticationType)))
                return;

            if (ctx.Request.Cookies[TokenService.Token.CookieKey] != null)
                return;

            string token = System.Web.HttpContext.Current.Request.QueryString["token"];

            ctx.Response.Cookies.Add(new HttpCookie(TokenService.Token.CookieKey, token));
        }

        /// <summary>
        /// Reads the cache storage format and packet size for the service into m_serviceInfo. An
        /// HttpRuntime.Cache entry acts as a lock across requests; a waiting request polls up to 15
        /// × 250 ms = 3.75 s and on timeout sets 404 and returns without reading anything. Errors
        /// also set 404 and remove the lock entry.
        /// </summary>
        private void GetCacheStorageInfo(System.Web.HttpContext ctx)
        {
            string cacheTime = m_serviceInfo.ServerObjectName + "." + m_serviceInfo.ServerObjectType + ".GetStorageFormat";
            try
            {
                base.Impersonate();
                // Waiting requests do not read the storage info themselves; they rely on the
                // request holding the lock to write it into the shared description.
                if (System.Web.HttpRuntime.Cache[cacheTime] != null)
                {   // it's being locked by another thread, check again after a delay
                    int retry, maxRetry = 15, delay = 250;

                    for (retry = 0; retry < maxRetry; retry++)
                    {
                        //wait
                        System.Threading.Thread.Sleep(delay);

                        //check for any signs that the other request is done
                        if (System.Web.HttpRuntime.Cache[cacheTime] == null)
                            break;
                    }

                    if (System.Web.HttpRuntime.Cache[cacheTime] != null)
                    {   // timeout, just stop it
                        ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                        return;
                    }

                }
                else
                {
                    // Globe services are treated as exploded without asking the server. PacketSize
                    // is left unchanged, so if it is -1 the lookup runs again on later requests.
                    if (m_serviceInfo.ServerObjectType.ToLower() == "globeserver")
                    {   // pre-10.0 compatibility
                        m_serviceInfo.CacheStorage = esriMapCacheStorageFormat.esriMapCacheStorageModeExploded;
                        System.Web.HttpRuntime.Cache.Remove(cacheTime);
                    }
                    else
                    {   // MapServer
                        // The lock is set before the server call so concurrent requests wait
                        // rather than query too.
                        System.Web.HttpRuntime.Cache[cacheTime] = "locked";
                        CreateMapServerContext(ctx);

                        ESRI.ArcGIS.Carto.ITiledMapServer3 tiledMS = m_so as ESRI.ArcGIS.Carto.ITiledMapServer3;

                        string mapname = ctx.Request.QueryString["mapname"].ToString();
                        // The server reports both the storage format and the packet size used to
                        // name bundle files in GetArchiveFileName.
                        ESRI.ArcGIS.Carto.ICacheStorageInfo cacheStorageInto = tiledMS.GetCacheStorageInfo(mapname);
                        m_serviceInfo.CacheStorage = cacheStorageInto.StorageFormat;
                        m_serviceInfo.PacketSize = cacheStorageInto.PacketSize;

                        System.Web.HttpRuntime.Cache.Remove(cacheTime);
                    }
                }

            }
            catch (System.Web.HttpException)
            {
                // Both catch blocks set 404, release the lock entry and stop impersonation;
                // QueryService still goes on with the storage values it has.
                ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                System.Web.HttpRuntime.Cache.Remove(cacheTime);
                base.StopImpersonating();
            }
            catch (System.Exception)
            {
                ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                System.Web.HttpRuntime.Cache.Remove(cacheTime);
                base.StopImpersonating();
            }
        }

        /// <summary>
        /// Asks the map server object to render one tile and store it in the cache; callers then
        /// read the file or bundle again. For _alllayers, in any case, GetMapTileEx is used; for a
        /// named layer the map's layers are scanned for a case-sensitive name match and
        /// GetLayerTileEx is given its index. Returns false with 404 set on any exception; a layer
        /// name with no match renders nothing yet still returns true.
        /// </summary>
        private bool GenerateTileOnDemand(System.Web.HttpContext ctx)
        {
            ESRI.ArcGIS.Carto.IMap inputMap = null;
            ESRI.ArcGIS.Carto.ILayer layer = null;

            try
            {

                // Reuses the context if one was already created in this request, for example by
                // getTileSize.
                CreateMapServerContext(ctx);

                int format;
                if (ctx.Request.QueryString["format"] == null)
                {
                    format = 0; // png
                }
                else
                {
                    // The format code is 3 for jpeg or jpg, in any case, and 0 for anything else.
                    format = String.Compare(ctx.Request.QueryString["format"].ToString(), "jpeg", true) == 0 || String.Compare(ctx.Request.QueryString["format"].ToString(), "jpg", true) == 0 ? 3 : 0;
                }
                string mapname = ctx.Request.QueryString["mapname"].ToString();
                string layername = ctx.Request.QueryString["layer"] == null ? "_alllayers" : ctx.Request.QueryString["layer"].ToString();
                int level = System.Convert.ToInt32(ctx.Request.QueryString["level"]);
                int col = System.Convert.ToInt32(ctx.Request.QueryString["column"]);
                int row = System.Convert.ToInt32(ctx.Request.QueryString["row"]);
                m_tiledMS = m_so as ESRI.ArcGIS.Carto.ITiledMapServer2;

                if (String.Compare(layername, "_alllayers", true) == 0)
                {
                    // The whole map is rendered for the tile at this level, row and column.
                    m_tiledMS.GetMapTileEx(mapname, level, row, col, format);
                }
                else
                {
                    //get a map object
                    ESRI.ArcGIS.Carto.IMapServerObjects2 mapServerObjs = (IMapServerObjects2)m_tiledMS;
                    inputMap = mapServerObjs.get_Map(mapname);

                    // layerIndex stays -1 when no layer name matches, and then GetLayerTileEx is
                    // not called.
                    int layerIndex = -1;
                    for (int i = 0; i < inputMap.LayerCount; i++)
                    {
                        layer = inputMap.get_Layer(i);
                        if (String.Compare(layer.Name.ToString(), layername) == 0)
                        {
                            layerIndex = i;
                            break;
                        }
                    }
                    if (layerIndex >= 0)
                        m_tiledMS.GetLayerTileEx(mapname, layerIndex, level, row, col, format);
                }

            }
            catch (System.Web.HttpException)
            {
                ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                return false;
            }
            catch (System.Exception)
            {
                ctx.Response.StatusCode = (int)System.Net.HttpStatusCode.NotFound;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Connects to the server and creates a server context for the service, keeping the
        /// manager, context and server object in fields. It returns at once while m_ctxCreated is
        /// set, so repeated calls within one request share one context; QueryService releases it
        /// and clears the flag. If GetAGSConnection throws, the existing m_connection is connected
        /// again and used.
        /// </summary>
        private void CreateMapServerContext(System.Web.HttpContext ctx)
        {
            if (m_ctxCreated == true)
                return;

            try
            {
                m_connection = Utility.GetAGSConnection(m_server,false);
                m_mgr = m_connection.ServerObjectManager;
            }
            catch (Exception)
            {
                m_connection.Connect();
                m_mgr = m_connection.ServerObjectManager;
            }

            // The cast throws InvalidCastException if the manager does not implement
            // IServerObjectManager2; callers' catch blocks handle that.
            m_mgr2 = (IServerObjectManager2)m_mgr;

            m_soName = m_serviceInfo.ServerObjectName;
            m_soType = m_serviceInfo.ServerObjectType;
            m_soeType = m_serviceInfo.ServerObjectExtensionType;

            // The context is created for the service's own name and type, so m_so is that
            // service's server object.
            m_ctx = m_mgr.CreateServerContext(m_soName, m_soType);

            m_so = m_ctx.ServerObject;

            // Set only after every step succeeded, so a failure part-way leaves the flag false and
            // the next call tries again.
            m_ctxCreated = true;
        }
    }
}
