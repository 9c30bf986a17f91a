using System;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Server;
using Xunit;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// The server hands Init the map service the extension is configured on; its layers are looked
    /// through for the reviewer workspace.
    /// </summary>
    public class DataReviewerServerTests
    {
        [Fact]
        public void InitLooksPastALayerThatIsNoFeatureClass()
        {
            var extension = new DataReviewerServer();
            extension.Init(new MapService());
        }

        /// <summary>A map service with one map whose one layer is a raster (no feature class).</summary>
        private sealed class MapService : IServerObjectHelper, IServerObject, IMapServer4, IMapServerDataAccess, IMapServerInfo, IMapLayerInfos
        {
            public IServerObject ServerObject { get { return this; } }
            public string ConfigurationName { get { return "Reviewer"; } }
            public string TypeName { get { return "MapServer"; } }
            public int MapCount { get { return 1; } }
            public string get_MapName(int Index) { return "Layers"; }
            public IMapServerInfo GetServerInfo(string MapName) { return this; }
            public object GetDataSource(string MapName, int LayerID) { return new object(); }
            public IMapLayerInfos MapLayerInfos { get { return this; } }
            public int Count { get { return 1; } }
            public void Remove(int Index) { throw new NotSupportedException(); }
            public void RemoveAll() { throw new NotSupportedException(); }
            public void Add(IMapLayerInfo MapLayerInfo) { throw new NotSupportedException(); }
            public void Insert(int Index, IMapLayerInfo MapLayerInfo) { throw new NotSupportedException(); }
            public IMapLayerInfo get_Element(int Index) { throw new NotSupportedException(); }
        }
    }
}
