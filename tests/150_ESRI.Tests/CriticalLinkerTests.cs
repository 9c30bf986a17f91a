/*
 * Builds a five-vertex network out of ComObject proxies, runs CriticalLinker.ProcessCriticalLinks
 * on it from vertex 1 to vertex 5, and checks the EDGE_ID values the linker writes into each
 * output class. Run wires the pieces together: FeatureClass cursors serve the vertex and edge
 * features, and the output workspace records each class created by name, with the EDGE_ID values
 * set on its features. Errors reach the test through the AddError hook on the message logger.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.CriticalLinks;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using Xunit;

    /// <summary>
    /// CriticalLinker run as CriticalLinksGPFunction runs it, on a small network handed in as
    /// feature classes: vertices 1..5, edges 101 (1-2), 102 (2-3), 103 (1-4), 104 (4-3), 105 (3-5),
    /// from vertex 1 to vertex 5. Vertex 4 lies nearest to vertex 2 of the others.
    /// </summary>
    public class CriticalLinkerTests
    {
        private static readonly double[][] VertexXY = { new[] { 0.0, 0.0 }, new[] { 1.0, 1.0 }, new[] { 2.0, 0.0 }, new[] { 1.0, 0.8 }, new[] { 3.0, 0.0 } };
        private static readonly int[][] EdgeEnds = { new[] { 1, 2 }, new[] { 2, 3 }, new[] { 1, 4 }, new[] { 4, 3 }, new[] { 3, 5 } };
        /// <summary>
        /// The edge lengths decide the shortest path. The route 1-2-3-5 costs 1.5 + 1.5 + 1.0 = 4.0
        /// and 1-4-3-5 costs 1.2 + 2.0 + 1.0 = 4.2, so the path is 101, 102, 105.
        /// </summary>
        private static readonly double[] EdgeLength = { 1.5, 1.5, 1.2, 2.0, 1.0 };

        /// <summary>
        /// Takes names and values in turn. An odd count throws IndexOutOfRangeException at the
        /// missing value, and a repeated name keeps its last value.
        /// </summary>
        private static Dictionary<string, object> M(params object[] pairs)
        {
            Dictionary<string, object> members = new Dictionary<string, object>();
            for (int i = 0; i < pairs.Length; i += 2)
                members[(string)pairs[i]] = pairs[i + 1];
            return members;
        }

        private static IPoint Point(int vertex)
        {
            return ComObject.Create<IPoint>(M("X", VertexXY[vertex - 1][0], "Y", VertexXY[vertex - 1][1], "IsEmpty", false));
        }

        private static IFeatureClass FeatureClass(List<IFeature> features, IFields fields)
        {
            // Each Search gets its own cursor with its own position, so a second search starts
            // again from the first feature. NextFeature returns null after the last one, and
            // FindField answers -1 for every name.
            return ComObject.Create<IFeatureClass>(M(
                "Search", (Func<object[], object>)(a => { int next = 0; return ComObject.Create<IFeatureCursor>(M("NextFeature", (Func<object[], object>)(n => next < features.Count ? features[next++] : null))); }),
                "GetFeature", (Func<object[], object>)(a => features.First(f => f.OID == (long)a[0])),
                "Fields", fields, "FindField", (Func<object[], object>)(a => -1), "ShapeFieldName", "Shape"));
        }

        /// <summary>
        /// Runs the linker and returns the EDGE_ID values stored into each output class by name,
        /// with the errors it logged.
        /// </summary>
        private static Dictionary<string, List<int>> Run(List<int> excludeVertices, List<int> excludeEdges, List<string> errors)
        {
            List<IFeature> vertices = Enumerable.Range(1, 5).Select(v => ComObject.Create<IFeature>(M("OID", (long)v, "ShapeCopy", Point(v)))).ToList();

            // Field index 2 is EDGE_ID, and the get_Value and set_Value hooks below react only to
            // that index.
            string[] names = { "OBJECTID", "Shape", "EDGE_ID" };
            esriFieldType[] types = { esriFieldType.esriFieldTypeOID, esriFieldType.esriFieldTypeGeometry, esriFieldType.esriFieldTypeInteger };
            IFields fields = null;
            // fields is declared before it is assigned so the Clone hook can hand back this same
            // object. IClone is added so the proxy can be cast to it.
            fields = ComObject.Create<IFields>(M("FieldCount", 3,
                "get_Field", (Func<object[], object>)(a => ComObject.Create<IField>(M("Name", names[(int)a[0]], "Type", types[(int)a[0]], "Editable", true))),
                "FindField", (Func<object[], object>)(a => System.Array.IndexOf(names, (string)a[0])),
                "Clone", (Func<object[], object>)(a => fields)), typeof(IClone));
            List<IFeature> edges = new List<IFeature>();
            for (int e = 0; e < 5; e++)
            {
                int id = 101 + e;
                ICurve curve = ComObject.Create<ICurve>(M("FromPoint", Point(EdgeEnds[e][0]), "ToPoint", Point(EdgeEnds[e][1]), "Length", EdgeLength[e], "IsEmpty", false));
                // Reading field 2 gives the edge's ID as a boxed int; any other field gives null.
                edges.Add(ComObject.Create<IFeature>(M("OID", (long)id, "ShapeCopy", curve, "Fields", fields, "get_Value", (Func<object[], object>)(a => (int)a[0] == 2 ? (object)id : null))));
            }

            Dictionary<string, List<int>> written = new Dictionary<string, List<int>>();
            IFeatureWorkspace workspace = ComObject.Create<IFeatureWorkspace>(M("CreateFeatureClass", (Func<object[], object>)(a =>
            {
                // Each class created starts a fresh list under its name; a second class with the
                // same name replaces the first list.
                List<int> ids = written[(string)a[0]] = new List<int>();
                // Only set_Value on field 2 is recorded, cast to int; every other field written to
                // the new feature is dropped.
                return ComObject.Create<IFeatureClass>(M("CreateFeature", (Func<object[], object>)(n => ComObject.Create<IFeature>(M(
                    "set_Value", (Func<object[], object>)(v => { if ((int)v[0] == 2) ids.Add((int)v[1]); return null; }))))));
            })), typeof(IWorkspace));

            CriticalLinker linker = new CriticalLinker();
            linker.GpMessageLogger = ComObject.Create<IGPMessages>(M("AddError", (Func<object[], object>)(a => { errors.Add((string)a[1]); return null; })));
            linker.ProcessCriticalLinks(FeatureClass(vertices, null), FeatureClass(edges, fields), (IWorkspace)workspace, 1, 5, "", excludeVertices, excludeEdges);
            // A class the linker never created has no entry, so a run that stops early returns an
            // empty dictionary.
            return written;
        }

        /// <summary>
        /// With nothing excluded, 101 and 102 can be bypassed through vertex 4, so only 105 is
        /// critical. Excluding vertex 4 makes every path edge critical.
        /// </summary>
        [Theory]
        [InlineData(new int[0], new[] { 101, 102, 105 }, new[] { 105 })]
        // The edges of an excluded vertex leave with it: the way round through 4 is gone.
        [InlineData(new[] { 4 }, new[] { 101, 102, 105 }, new[] { 101, 102, 105 })]
        public void CriticalLinks_AreThePathEdgesWithoutWhichTheEndIsCutOff(int[] excludeVertices, int[] path, int[] critical)
        {
            List<string> errors = new List<string>();
            Dictionary<string, List<int>> written = Run(excludeVertices.ToList(), new List<int>(), errors);

            Assert.Empty(errors);
            Assert.Equal(path, written["ShortestPath"]);
            Assert.Equal(critical, written["CriticalLinks"]);
        }

        [Fact]
        public void ExcludedVertexAndTheOtherWayRound_LeaveNoPath()
        {
            List<string> errors = new List<string>();
            // Excluding vertex 4 removes edge 103, and 101 is excluded too, so vertex 1 has no
            // edges left. The linker logs one error and creates no output class.
            Dictionary<string, List<int>> written = Run(new List<int> { 4 }, new List<int> { 101 }, errors);

            Assert.Equal(new[] { "No path from vertex 1 to vertex 5." }, errors);
            Assert.Empty(written);
        }
    }
}
