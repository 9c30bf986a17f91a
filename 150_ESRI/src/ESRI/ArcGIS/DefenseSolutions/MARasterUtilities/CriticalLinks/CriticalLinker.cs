// Written from its caller (CriticalLinksGPFunction).
using System;
using System.Collections.Generic;
using System.Diagnostics;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.CriticalLinks
{
    /// <summary>
    /// Finds the least-cost path between two vertex features over a network of edge features, and
    /// the critical links: the edges of that path without which the end vertex can no longer be
    /// reached from the start. Each edge joins the vertices nearest to its from and to points; its
    /// cost is the alternate cost field when one is named, else its length. Edges at an excluded
    /// vertex are left out with it. Both results are written as feature classes into the output
    /// workspace.
    /// </summary>
    public class CriticalLinker
    {
        private const string ShortestPathName = "ShortestPath";
        private const string CriticalLinksName = "CriticalLinks";

        /// <summary>
        /// Optional; when it is null the log helpers still write to Trace but nothing reaches the
        /// geoprocessing messages.
        /// </summary>
        private IGPMessages m_messages;
        private IFeatureClass m_shortestPathFeatureClass;
        private IFeatureClass m_criticalLinksFeatureClass;

        /// <summary>
        /// One usable network edge: Id is the edge feature's OID, which writeEdges uses to re-read
        /// it; From and To are vertex OIDs found by snapping; Cost is the weight Dijkstra adds up.
        /// </summary>
        private class Edge
        {
            public int Id;
            public int From;
            public int To;
            public double Cost;
        }

        public IGPMessages GpMessageLogger
        {
            get { return m_messages; }
            set { m_messages = value; }
        }

        public IFeatureClass ShortestPathFeatureClass
        {
            get { return m_shortestPathFeatureClass; }
        }

        public IFeatureClass CriticalLinksFeatureClass
        {
            get { return m_criticalLinksFeatureClass; }
        }

        public void ProcessCriticalLinks(IFeatureClass vertexFeatureClass, IFeatureClass edgeFeatureClass, IWorkspace outWorkspace,
            int startVertexId, int endVertexId, string alternateCostField, List<int> excludeVertexIds, List<int> excludeEdgeIds)
        {
            // vertices: id -> location
            Dictionary<int, IPoint> vertices = new Dictionary<int, IPoint>();
            // Holds only listed vertices that are neither the start nor the end, so listing either
            // endpoint has no effect.
            HashSet<int> excluded = new HashSet<int>();
            IFeatureCursor cursor = vertexFeatureClass.Search(null, false);
            IFeature feature;
            while ((feature = cursor.NextFeature()) != null)
            {
                int id = (int)feature.OID;
                if (excludeVertexIds != null && excludeVertexIds.Contains(id) && id != startVertexId && id != endVertexId)
                    excluded.Add(id);
                // Excluded vertices still go into the vertex map, so edge ends can snap to them;
                // those edges are dropped further down instead of snapping to the next nearest
                // vertex.
                IPoint point = feature.ShapeCopy as IPoint;
                if (point != null && !point.IsEmpty)
                    vertices[id] = point;
            }

            // The start and end must both be point features with a non-empty shape, or nothing is
            // computed and no output classes are created.
            if (!vertices.ContainsKey(startVertexId) || !vertices.ContainsKey(endVertexId))
            {
                logError(string.Format("Start vertex {0} or end vertex {1} not found.", startVertexId, endVertexId));
                return;
            }

            // -1 means cost is the curve length: either no field was named or the name wasn't
            // found.
            int costField = -1;
            if (!string.IsNullOrEmpty(alternateCostField))
            {
                costField = edgeFeatureClass.FindField(alternateCostField);
                if (costField < 0)
                    logWarning(string.Format("Cost field {0} not found, using edge length.", alternateCostField));
            }

            List<Edge> edges = new List<Edge>();
            cursor = edgeFeatureClass.Search(null, false);
            while ((feature = cursor.NextFeature()) != null)
            {
                int id = (int)feature.OID;
                if (excludeEdgeIds != null && excludeEdgeIds.Contains(id))
                    continue;
                ICurve curve = feature.ShapeCopy as ICurve;
                if (curve == null || curve.IsEmpty)
                    continue;

                Edge edge = new Edge();
                edge.Id = id;
                // Snapping is by plain planar distance, so an edge whose ends sit near the same
                // vertex becomes a self-loop and is discarded below.
                edge.From = nearestVertex(vertices, curve.FromPoint);
                edge.To = nearestVertex(vertices, curve.ToPoint);
                edge.Cost = curve.Length;
                // A null or DBNull value in the cost field keeps the length set just above, so the
                // two cost kinds can mix on one network.
                if (costField >= 0)
                {
                    object value = feature.get_Value(costField);
                    if (value != null && !(value is DBNull))
                        edge.Cost = Convert.ToDouble(value);
                }
                // an edge at an excluded vertex leaves the network with it
                if (edge.From != edge.To && !excluded.Contains(edge.From) && !excluded.Contains(edge.To))
                    edges.Add(edge);
            }

            // A start equal to the end gives an empty path, so zero edges and zero critical links
            // are written.
            List<Edge> path = ShortestPath(edges, startVertexId, endVertexId, null);
            if (path == null)
            {
                logError(string.Format("No path from vertex {0} to vertex {1}.", startVertexId, endVertexId));
                return;
            }

            // A path edge is critical when removing just that edge leaves the end unreachable;
            // e.g. with two parallel edges joining vertices 3 and 4, removing either still leaves
            // the other, so neither is critical.
            List<Edge> critical = new List<Edge>();
            foreach (Edge edge in path)
            {
                // One full Dijkstra run per path edge; the excluded edge is matched by reference,
                // so only that object is skipped.
                if (ShortestPath(edges, startVertexId, endVertexId, edge) == null)
                    critical.Add(edge);
            }

            logMessage(string.Format("Shortest path: {0} edges, {1} critical links.", path.Count, critical.Count));

            // The cast yields null for a workspace that can't hold feature classes; writeEdges
            // then logs an error and both result properties become null.
            IFeatureWorkspace featureWorkspace = outWorkspace as IFeatureWorkspace;
            m_shortestPathFeatureClass = writeEdges(featureWorkspace, ShortestPathName, edgeFeatureClass, path);
            m_criticalLinksFeatureClass = writeEdges(featureWorkspace, CriticalLinksName, edgeFeatureClass, critical);
        }

        /// <summary>
        /// Dijkstra over the undirected edges, leaving out the given edge; null when the end
        /// vertex can't be reached.
        /// </summary>
        private static List<Edge> ShortestPath(List<Edge> edges, int start, int end, Edge without)
        {
            // Each edge is listed under both of its vertices, which makes the graph undirected.
            Dictionary<int, List<Edge>> adjacent = new Dictionary<int, List<Edge>>();
            foreach (Edge edge in edges)
            {
                if (edge == without)
                    continue;
                addAdjacent(adjacent, edge.From, edge);
                addAdjacent(adjacent, edge.To, edge);
            }

            // distance holds tentative costs of every vertex seen so far; reachedBy holds the edge
            // that gave each its current cost, which is later walked back to rebuild the path.
            Dictionary<int, double> distance = new Dictionary<int, double>();
            Dictionary<int, Edge> reachedBy = new Dictionary<int, Edge>();
            HashSet<int> done = new HashSet<int>();
            distance[start] = 0.0;

            while (true)
            {
                // Picks the unfinished vertex with the lowest tentative distance by a linear scan
                // of all known vertices.
                bool found = false;
                int current = 0;
                double best = double.MaxValue;
                foreach (KeyValuePair<int, double> pair in distance)
                {
                    if (!done.Contains(pair.Key) && (!found || pair.Value < best))
                    {
                        found = true;
                        best = pair.Value;
                        current = pair.Key;
                    }
                }
                // Every reachable vertex is finished without meeting the end, so there is no path.
                if (!found)
                    return null;
                // Stopping when the end is picked, not when it is first reached, makes its
                // distance final.
                if (current == end)
                    break;
                done.Add(current);

                List<Edge> next;
                // A vertex with no edges is already marked done, so the loop simply picks the next
                // one.
                if (!adjacent.TryGetValue(current, out next))
                    continue;
                foreach (Edge edge in next)
                {
                    int other = edge.From == current ? edge.To : edge.From;
                    double d = best + edge.Cost;
                    double known;
                    // Relaxation: e.g. a vertex at 5 with an edge of cost 2 to a neighbour known
                    // at 9 lowers that neighbour to 7 and records the edge.
                    if (!done.Contains(other) && (!distance.TryGetValue(other, out known) || d < known))
                    {
                        distance[other] = d;
                        reachedBy[other] = edge;
                    }
                }
            }

            // Walks back from the end over reachedBy to the start, inserting at the front so the
            // list runs from start to end; the start never gets a reachedBy entry because it is
            // done before any edge is relaxed.
            List<Edge> path = new List<Edge>();
            int vertex = end;
            while (vertex != start)
            {
                Edge edge = reachedBy[vertex];
                path.Insert(0, edge);
                // Steps to the edge's other vertex, whichever direction the edge was digitized in.
                vertex = edge.From == vertex ? edge.To : edge.From;
            }
            return path;
        }

        private static void addAdjacent(Dictionary<int, List<Edge>> adjacent, int vertex, Edge edge)
        {
            List<Edge> list;
            if (!adjacent.TryGetValue(vertex, out list))
            {
                list = new List<Edge>();
                adjacent[vertex] = list;
            }
            list.Add(edge);
        }

        private static int nearestVertex(Dictionary<int, IPoint> vertices, IPoint point)
        {
            // Returns -1 only when the map is empty, which can't happen here because the start
            // vertex is always in it.
            int nearest = -1;
            double best = double.MaxValue;
            foreach (KeyValuePair<int, IPoint> pair in vertices)
            {
                double dx = pair.Value.X - point.X;
                double dy = pair.Value.Y - point.Y;
                // Squared distance is enough for comparing; on equal distances the first vertex
                // enumerated wins.
                double d = dx * dx + dy * dy;
                if (d < best)
                {
                    best = d;
                    nearest = pair.Key;
                }
            }
            return nearest;
        }

        /// <summary>
        /// Creates a feature class with the edge class's fields and copies the given edges into it.
        /// </summary>
        private IFeatureClass writeEdges(IFeatureWorkspace featureWorkspace, string name, IFeatureClass edgeFeatureClass, List<Edge> edges)
        {
            if (featureWorkspace == null)
            {
                logError("Output workspace is not a feature workspace.");
                return null;
            }

            // The cloned field set gives the output the same schema and shape field as the input
            // edges.
            IFields fields = (edgeFeatureClass.Fields as IClone).Clone() as IFields;
            IFeatureClass outFeatureClass = featureWorkspace.CreateFeatureClass(name, fields, null, null,
                esriFeatureType.esriFTSimple, edgeFeatureClass.ShapeFieldName, "");

            foreach (Edge edge in edges)
            {
                // Each output row is re-read from the input by the edge's OID rather than from the
                // Edge object.
                IFeature source = edgeFeatureClass.GetFeature(edge.Id);
                IFeature target = outFeatureClass.CreateFeature();
                target.Shape = source.ShapeCopy;
                for (int i = 0; i < fields.FieldCount; i++)
                {
                    IField field = fields.get_Field(i);
                    // The OID and shape can't be set by value; the shape was already copied above.
                    if (field.Editable && field.Type != esriFieldType.esriFieldTypeGeometry && field.Type != esriFieldType.esriFieldTypeOID)
                    {
                        // Fields are matched by name, so the index in the source may differ from
                        // i.
                        int sourceIndex = source.Fields.FindField(field.Name);
                        if (sourceIndex >= 0)
                            target.set_Value(i, source.get_Value(sourceIndex));
                    }
                }
                // Each feature is stored one at a time as it is filled.
                target.Store();
            }
            return outFeatureClass;
        }

        private void logMessage(string text)
        {
            Trace.WriteLine(text);
            if (m_messages != null)
                m_messages.AddMessage(text);
        }

        private void logWarning(string text)
        {
            Trace.WriteLine(text);
            if (m_messages != null)
                m_messages.AddWarning(text);
        }

        private void logError(string text)
        {
            Trace.WriteLine(text);
            // Errors are added with code 2.
            if (m_messages != null)
                m_messages.AddError(2, text);
        }
    }
}
