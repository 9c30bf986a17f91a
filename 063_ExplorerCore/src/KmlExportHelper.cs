/*
 * Converts Explorer map items into KML elements through a caller-supplied XmlWriter.
 * WriteItem(MapItem) picks an overload by runtime type, and the Folder overload sends each child
 * back through it, so a folder tree becomes nested Folder elements. Notes become Placemarks whose
 * geometry is projected to WGS 1984 and written as lon,lat,z text; views and links become
 * geometry-free Placemarks, image overlays become ScreenOverlays and KML layers become
 * NetworkLinks, and any viewpoint becomes a LookAt. Styles come from WriteItemStyle with id "sn_"
 * plus FullSymbolName, which must match the "#sn_" styleUrl that WritePlacemark writes.
 * Coordinates and LookAt values use en-US formatting, so the text does not vary with the machine's
 * locale.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Collections.Generic;

using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    class KmlExportHelper
    {
        /// <summary>
        /// Writes one LookAt element from a viewpoint. A set Target takes precedence and yields a
        /// camera with heading, tilt and range derived from the target and observer; otherwise a
        /// set Envelope yields a straight-down view over its centre; with neither set nothing is
        /// written.
        /// </summary>
        internal static void ViewToLookAt(XmlWriter writer, Viewpoint view)
        {
            CultureInfo cult = new CultureInfo("en-US");
            if (view.Target != null)
            {
                writer.WriteStartElement("LookAt");
                writer.WriteElementString("longitude", view.Target.X.ToString(cult));
                writer.WriteElementString("latitude", view.Target.Y.ToString(cult));
                writer.WriteElementString("altitude", "0.0");

                // The target-to-observer segment is passed through the active view's
                // GetPlanarLine, and the first vertex and the last vertex of the last path of the
                // result give the 3D offset used for range and tilt.
                Polyline l = new Polyline();
                l.AddPoint(view.Target);
                l.AddPoint(view.Observer);

                Polyline pl = MapView.ActiveView.MapDisplay.GetPlanarLine(l);
                Point p1 = pl.GetPoint(0);
                Point p2 = pl.GetPoint(pl.PointCount(pl.PathCount - 1) - 1);

                double dx = p1.X - p2.X;
                double dy = p1.Y - p2.Y;
                double dz = p1.Z - p2.Z;
                // Straight-line target-to-observer distance in the units GetPlanarLine returns; it
                // is written as the range element.
                double length = Math.Sqrt(dx * dx + dy * dy + dz * dz);

                // The value named range is the tilt: 90 minus the elevation angle of the observer
                // above the target. For dz equal to half the length, Asin gives 30 degrees and
                // tilt is 60; an observer directly above gives 0 and a level one gives 90. If
                // target and observer coincide, 0/0 makes it NaN.
                double range = 90.0 - Math.Asin(Math.Abs(dz) / length) * 180.0 / Math.PI;

                // The heading is worked out in Mercator, where grid directions keep their angles,
                // so dx and dy point from the observer toward the target with +Y as north and
                // angles turning clockwise.
                p1 = GeometryOperations.Project(view.Target, CoordinateSystem.ProjectedCoordinateSystems.World.MercatorWorld) as Point;
                p2 = GeometryOperations.Project(view.Observer, CoordinateSystem.ProjectedCoordinateSystems.World.MercatorWorld) as Point;
                dx = p1.X - p2.X;
                dy = p1.Y - p2.Y;

                double heading = 0.0;
                // Near-zero offsets are handled first so the later Atan ratios never divide by a
                // tiny value.
                if (Math.Abs(dx) < 1e-6)
                {
                    heading = dy > 0.0 ? 0.0 : 180.0;
                }
                else if (Math.Abs(dy) < 1e-6)
                {
                    heading = dx > 0.0 ? 90.0 : 270.0;
                }
                else if (Math.Abs(dx) < Math.Abs(dy))
                {
                    // Steeper offsets measure the angle from the north-south axis. For dx 1, dy 2,
                    // Atan gives 26.57 and 360 is added, giving 386.57, which the wrap below turns
                    // into 26.57; for dx 1, dy -2, Atan gives -26.57 and 180 is added, giving
                    // 153.43.
                    heading = Math.Atan(dx / dy) * 180.0 / Math.PI;
                    if (dy < 0.0)
                        heading = 180.0 + heading;
                    else
                        heading = 360.0 + heading;
                }
                else
                {
                    // Flatter offsets measure the angle from the east-west axis. For dx 2, dy 1,
                    // Atan gives 26.57 and the heading is 63.43; for dx -2, dy 1, Atan gives
                    // -26.57 and the heading is 296.57.
                    heading = Math.Atan(dy / dx) * 180.0 / Math.PI;
                    if (dx > 0.0)
                        heading = 90.0 - heading;
                    else
                        heading = 270.0 - heading;
                }
                // Brings the result into the range 0 to 360. For example, dy positive with an Atan
                // of 0 gives 360, which becomes 0.
                if (heading > 360.0)
                    heading -= 360.0;
                if (heading < 0.0)
                    heading += 360.0;

                writer.WriteElementString("heading", heading.ToString(cult));
                writer.WriteElementString("tilt", range.ToString(cult));
                writer.WriteElementString("range", length.ToString(cult));
                writer.WriteElementString("altitudeMode", "relativeToGround");
                writer.WriteEndElement();
                // Returning here keeps the envelope branch from writing a second LookAt when a
                // target exists.
                return;
            }
            if (view.Envelope != null)
            {
                writer.WriteStartElement("LookAt");
                // The envelope centre is projected to WGS 1984 so that longitude and latitude are
                // in degrees.
                Point p = GeometryOperations.Project(view.Envelope.GetCenter() as Geometry, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Point;
                writer.WriteElementString("longitude", p.X.ToString(cult));
                writer.WriteElementString("latitude", p.Y.ToString(cult));
                writer.WriteElementString("altitude", "0.0");
                writer.WriteElementString("heading", "0.0");
                writer.WriteElementString("tilt", "0.01");//kml viewer takes tilt=0.0 as invalid;
                Envelope env = GeometryOperations.Project(view.Envelope, CoordinateSystem.ProjectedCoordinateSystems.World.MercatorWorld) as Envelope;
                // The view distance is the larger Mercator side of the envelope, so a 2000 by 500
                // envelope gives a range of 2000.
                double distance = env.Width > env.Height ? env.Width : env.Height;
                writer.WriteElementString("range", distance.ToString(cult));
                writer.WriteElementString("altitudeMode", "relativeToGround");
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Projects the point to WGS 1984 and writes a KML Point. absoluteElevation chooses between
        /// absolute and clampToGround; a NaN Z is written as 0, so (10.5, 20.25, NaN) becomes
        /// "10.5,20.25,0".
        /// </summary>
        internal static void WritePoint(XmlWriter writer, Point point, bool absoluteElevation)
        {
            CultureInfo cult = new CultureInfo("en-US");

            point = GeometryOperations.Project(point, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Point;

            writer.WriteStartElement("Point");
            writer.WriteElementString("altitudeMode", absoluteElevation ? "absolute" : "clampToGround");
            if (!double.IsNaN(point.Z))
                writer.WriteElementString("coordinates", String.Format(cult, "{0},{1},{2}", point.X, point.Y, point.Z));
            else
                writer.WriteElementString("coordinates", String.Format(cult, "{0},{1},0", point.X, point.Y));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Each path of the projected polyline becomes its own LineString written straight into the
        /// enclosing element, with no altitudeMode, so a two-part line yields two sibling
        /// LineString elements.
        /// </summary>
        internal static void WritePolyline(XmlWriter writer, Polyline polyline)
        {
            CultureInfo cult = new CultureInfo("en-US");

            polyline = GeometryOperations.Project(polyline, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Polyline;

            foreach (IList<Point> path in polyline.GetPaths())
            {
                writer.WriteStartElement("LineString");
                // Tuples are joined by a trailing space, which gives KML's whitespace-separated
                // coordinate list; NaN Z is written as 0 as in WritePoint.
                string coor = "";
                foreach (Point p in path)
                {
                    if(!double.IsNaN(p.Z))
                        coor += String.Format(cult, "{0},{1},{2} ", p.X, p.Y, p.Z);
                    else
                        coor += String.Format(cult, "{0},{1},0 ", p.X, p.Y);
                }
                writer.WriteElementString("coordinates", String.Format("{0}", coor));
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one Polygon from the projected rings. The first ring that GetRings returns
        /// becomes outerBoundaryIs and every later ring becomes innerBoundaryIs, so the result
        /// depends on that ring order. Each boundary element wraps a single LinearRing.
        /// </summary>
        internal static void WritePolygon(XmlWriter writer, Polygon polygon)
        {
            CultureInfo cult = new CultureInfo("en-US");

            polygon = GeometryOperations.Project(polygon, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as Polygon;

            writer.WriteStartElement("Polygon");
            bool outboundary = true;
            foreach (IList<Point> ring in polygon.GetRings())
            {
                if (outboundary)
                {
                    writer.WriteStartElement("outerBoundaryIs");
                    outboundary = false;
                }
                else
                    writer.WriteStartElement("innerBoundaryIs");
                writer.WriteStartElement("LinearRing");
                string coor = "";
                foreach (Point p in ring)
                {
                    if (!double.IsNaN(p.Z))
                        coor += String.Format(cult, "{0},{1},{2} ", p.X, p.Y, p.Z);
                    else
                        coor += String.Format(cult, "{0},{1},0 ", p.X, p.Y);
                }
                writer.WriteElementString("coordinates", String.Format("{0}", coor));
                // The first end closes LinearRing and the second closes the boundary element
                // opened for this ring.
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a Placemark in the order name, visibility, description, optional LookAt,
        /// styleUrl, geometry. The caller must ensure Graphic and Geometry are set, as
        /// WriteItem(Note) does. Geometry types other than point, polyline and polygon leave the
        /// Placemark without geometry.
        /// </summary>
        internal static void WritePlacemark(XmlWriter writer, Note note)
        {
            writer.WriteStartElement("Placemark");
            writer.WriteElementString("name", note.Name);
            writer.WriteElementString("visibility", note.Visible ? "1" : "0");
            writer.WriteElementString("description", note.Popup.Content);
            if (note.Viewpoint != null)
                ViewToLookAt(writer, note.Viewpoint);

            writer.WriteElementString("styleUrl", "#sn_" + FullSymbolName(note.Graphic.Symbol));

            switch (note.Graphic.Geometry.GeometryType)
            {
                case GeometryType.Point:
                    WritePoint(writer, note.Graphic.Geometry as Point, note.Graphic.Placement3D == Placement3D.AbsoluteElevation);
                    break;
                case GeometryType.Polyline:
                    WritePolyline(writer, note.Graphic.Geometry as Polyline);
                    break;
                case GeometryType.Polygon:
                    WritePolygon(writer, note.Graphic.Geometry as Polygon);
                    break;
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Notes without a graphic or geometry are skipped without output.
        /// </summary>
        internal static void WriteItem(XmlWriter writer, Note note)
        {
            if(note.Graphic != null && note.Graphic.Geometry != null)
                WritePlacemark(writer, note);
        }

        /// <summary>
        /// Views become hidden Placemarks with no geometry, carrying only the viewpoint as a LookAt
        /// and the "sn_noicon" style reference, which WriteItemStyle does not produce.
        /// </summary>
        internal static void WriteItem(XmlWriter writer, View view)
        {
            writer.WriteStartElement("Placemark");
            writer.WriteElementString("name", view.Name);
            writer.WriteElementString("visibility", "0");
            writer.WriteElementString("description", view.Popup.Content);
            if (view.Viewpoint != null)
                ViewToLookAt(writer, view.Viewpoint);
            writer.WriteElementString("styleUrl", "#sn_noicon");
            writer.WriteEndElement();
        }

        internal static void WriteItem(XmlWriter writer, Link link)
        {
            writer.WriteStartElement("Placemark");
            writer.WriteElementString("name", link.Name);
            writer.WriteElementString("visibility", "0");
            // The link's Path is written as the Placemark description.
            writer.WriteElementString("description", link.Path);
            if (link.Viewpoint != null)
                ViewToLookAt(writer, link.Viewpoint);
            writer.WriteElementString("styleUrl", "#sn_noicon");
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a Folder whose open flag follows Expanded, then each child through the type
        /// dispatcher, which recurses for nested folders.
        /// </summary>
        internal static void WriteItem(XmlWriter writer, Folder folder)
        {
            writer.WriteStartElement("Folder");
            writer.WriteElementString("name", folder.Name);
            writer.WriteElementString("open", folder.Expanded ? "1" : "0");
            if (folder.Viewpoint != null)
                ViewToLookAt(writer, folder.Viewpoint);
            foreach (MapItem child in folder.ChildItems)
                WriteItem(writer, child);
            writer.WriteEndElement();
        }

        internal static void WriteItem(XmlWriter writer, ImageOverlay imageOverlay)
        {
            CultureInfo cult = new CultureInfo("en-US");
            writer.WriteStartElement("ScreenOverlay");
            writer.WriteElementString("name", imageOverlay.Name);
            writer.WriteElementString("visibility", imageOverlay.Visible ? "1" : "0");
            // Transparency is treated as a percentage and turned into the alpha byte of a white
            // aabbggrr colour. For 40, 255 - 102 = 153 gives "99ffffff"; for 50 the 127.5 is
            // truncated by the cast to 127, giving "7fffffff".
            double transparency = 255 - imageOverlay.Transparency / 100.0 * 255;
            writer.WriteElementString("color", ((int)transparency).ToString("X2").ToLower() + "ffffff");
            writer.WriteStartElement("Icon");
            System.Drawing.Bitmap bmp = imageOverlay.Image;
            // The href names a PNG after the overlay's Id; this method writes no image data, and
            // the bitmap is read only for its aspect ratio further down.
            string idfile = imageOverlay.Id + ".png";
            writer.WriteElementString("href", idfile);
            writer.WriteEndElement();

            string x = "";
            string y = "";
            string xunit = "fraction";
            string yunit = "fraction";

            // The same fractional anchor goes to overlayXY and screenXY, so the matching point of
            // the image is pinned to the same point of the screen, with 0,0 at bottom-left and 1,1
            // at top-right. Positions not listed, including the two fill modes, are centred.
            switch (imageOverlay.DisplayPosition)
            {
                case DisplayPosition.TopLeft:
                    x = "0";
                    y = "1";
                    break;
                case DisplayPosition.TopCenter:
                    x = "0.5";
                    y = "1";
                    break;
                case DisplayPosition.TopRight:
                    x = "1";
                    y = "1";
                    break;
                case DisplayPosition.MiddleLeft:
                    x = "0";
                    y = "0.5";
                    break;
                case DisplayPosition.MiddleCenter:
                    x = "0.5";
                    y = "0.5";
                    break;
                case DisplayPosition.MiddleRight:
                    x = "1";
                    y = "0.5";
                    break;
                case DisplayPosition.BottomLeft:
                    x = "0";
                    y = "0";
                    break;
                case DisplayPosition.BottomCenter:
                    x = "0.5";
                    y = "0";
                    break;
                case DisplayPosition.BottomRight:
                    x = "1";
                    y = "0";
                    break;
                default:
                    x = "0.5";
                    y = "0.5";
                    break;
            }

            writer.WriteStartElement("overlayXY");
            writer.WriteAttributeString("x", x);
            writer.WriteAttributeString("y", y);
            writer.WriteAttributeString("xunits", xunit);
            writer.WriteAttributeString("yunits", yunit);
            writer.WriteEndElement();

            writer.WriteStartElement("screenXY");
            writer.WriteAttributeString("x", x);
            writer.WriteAttributeString("y", y);
            writer.WriteAttributeString("xunits", xunit);
            writer.WriteAttributeString("yunits", yunit);
            writer.WriteEndElement();

            string cx = "";
            string cy = "";
            string cunit = "";

            // Only Absolute size mode supplies pixel width and height; other modes leave cx and cy
            // empty for the switch below.
            if (imageOverlay.SizeMode == SizeMode.Absolute)
            {
                cx = imageOverlay.ScalingSize.Width.ToString(cult);
                cy = imageOverlay.ScalingSize.Height.ToString(cult);
            }

            switch (imageOverlay.DisplayPosition)
            {
                case DisplayPosition.Fill:
                    cx = "1";
                    cy = "1";
                    cunit = "fraction";
                    break;
                case DisplayPosition.FillKeepAspectRatio:
                    // Keeping the aspect ratio sets the longer side to the full screen fraction
                    // and the other to 0, which KML reads as keep proportions, so an 800 by 600
                    // image gives x 1, y 0.
                    if (bmp.PhysicalDimension.Width > bmp.PhysicalDimension.Height)
                    {
                        cx = "1";
                        cy = "0";
                        cunit = "fraction";
                    }
                    else
                    {
                        cx = "0";
                        cy = "1";
                        cunit = "fraction";
                    }
                    break;
                default:
                    // A size left empty becomes -1, which KML reads as the image's native size in
                    // that direction; the fill modes above override any Absolute size.
                    if (String.IsNullOrEmpty(cx))
                        cx = "-1";
                    if (String.IsNullOrEmpty(cy))
                        cy = "-1";
                    cunit = "pixels";
                    break;
            }

            writer.WriteStartElement("size");
            writer.WriteAttributeString("x", cx);
            writer.WriteAttributeString("y", cy);
            writer.WriteAttributeString("xunits", cunit);
            writer.WriteAttributeString("yunits", cunit);
            writer.WriteEndElement();

            writer.WriteElementString("rotation", "0");
            writer.WriteEndElement();
        }

        /// <summary>
        /// KML layers are written as a NetworkLink whose href is the layer's Path, not as copied
        /// content.
        /// </summary>
        internal static void WriteItem(XmlWriter writer, KmlLayer kmlLayer)
        {
            writer.WriteStartElement("NetworkLink");
            writer.WriteElementString("name", kmlLayer.Name);
            writer.WriteStartElement("Link");
            writer.WriteElementString("href", kmlLayer.Path);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Tests types in a fixed order and calls the first matching overload; an item of any other
        /// type produces no output.
        /// </summary>
        internal static void WriteItem(XmlWriter writer, MapItem item)
        {
            if (item is Note)
            {
                WriteItem(writer, item as Note);
                return;
            }
            if (item is Folder)
            {
                WriteItem(writer, item as Folder);
                return;
            }
            if (item is ImageOverlay)
            {
                WriteItem(writer, item as ImageOverlay);
                return;
            }
            if (item is KmlLayer)
            {
                WriteItem(writer, item as KmlLayer);
                return;
            }
            if (item is View)
            {
                WriteItem(writer, item as View);
                return;
            }
            if (item is Link)
            {
                WriteItem(writer, item as Link);
                return;
            }
        }

        /// <summary>
        /// Builds the style name shared by styleUrl and Style id: the symbol Id plus a suffix for
        /// its type, with spaces turned into underscores. Markers add their size; lines add their
        /// colour as aabbggrr hex, so Id "Red Line" with opaque red gives "Red_Line_FF0000FF".
        /// </summary>
        internal static string FullSymbolName(Symbol symbol)
        {
            string name = symbol.Id;

            switch(symbol.SymbolType)
            {
                case SymbolType.Marker:
                    name += "_" + symbol.Size.ToString();
                    break;
                case SymbolType.Line:
                    System.Drawing.Color c = symbol.Color;
                    name += "_" + c.A.ToString("X2") + c.B.ToString("X2") + c.G.ToString("X2") + c.R.ToString("X2");
                    break;
                case SymbolType.Fill:
                    // Fill symbols append fill and outline colours only when their alpha is
                    // non-zero, each after "_Fill_"; with both transparent the name is just the
                    // Id.
                    if (symbol.Color.A != 0)
                    {
                        System.Drawing.Color fill = symbol.Color;
                        name += "_Fill_" + fill.A.ToString("X2") + fill.B.ToString("X2") + fill.G.ToString("X2") + fill.R.ToString("X2");
                    }
                    if (symbol.OutlineColor.A != 0)
                    {
                        System.Drawing.Color outline = symbol.OutlineColor;
                        name += "_Fill_" + outline.A.ToString("X2") + outline.B.ToString("X2") + outline.G.ToString("X2") + outline.R.ToString("X2");
                    }
                    break;
            }
            return name.Replace(" ", "_");
        }

        /// <summary>
        /// Writes a Style for a note whose graphic and geometry are set, with id "sn_" plus
        /// FullSymbolName so the placemark's styleUrl resolves to it. Other item types produce no
        /// style.
        /// </summary>
        internal static void WriteItemStyle(XmlWriter writer, MapItem item)
        {
            if (item is Note)
            {
                Note note = item as Note;
                if (note.Graphic != null && note.Graphic.Geometry != null)
                {
                    Symbol sym = note.Graphic.Symbol;
                    writer.WriteStartElement("Style");
                    writer.WriteAttributeString("id", "sn_" + FullSymbolName(sym));
                    switch (note.Graphic.Geometry.GeometryType)
                    {
                        case GeometryType.Point:
                            writer.WriteStartElement("IconStyle");
                            writer.WriteStartElement("Icon");
                            // The icon file is named after the symbol Id, the same naming scheme
                            // used for overlay images.
                            writer.WriteElementString("href", sym.Id + ".png");
                            writer.WriteEndElement();

                            if (sym.HasHotspot)
                            {
                                writer.WriteStartElement("hotSpot");
                                writer.WriteAttributeString("x", sym.HotspotX.ToString());
                                // The y value is written as 64 minus HotspotY, so a HotspotY of 10
                                // becomes 54.
                                writer.WriteAttributeString("y", (64 - sym.HotspotY).ToString());
                                writer.WriteAttributeString("xunits", "pixels");
                                writer.WriteAttributeString("yunits", "pixels");
                                writer.WriteEndElement();
                            }
                            else
                            {
                                // Without a hotspot the icon is anchored at its bottom centre, x
                                // 0.5 and y 0 as fractions.
                                writer.WriteStartElement("hotSpot");
                                writer.WriteAttributeString("x", "0.5");
                                writer.WriteAttributeString("y", "0.0");
                                writer.WriteAttributeString("xunits", "fraction");
                                writer.WriteAttributeString("yunits", "fraction");
                                writer.WriteEndElement();
                            }

                            writer.WriteEndElement();
                            break;
                        case GeometryType.Polyline:
                            writer.WriteStartElement("LineStyle");
                            System.Drawing.Color clr = sym.Color;
                            // KML colours are alpha, blue, green, red in that order, hence the
                            // byte order here.
                            writer.WriteElementString("color", clr.A.ToString("X2") + clr.B.ToString("X2") + clr.G.ToString("X2") + clr.R.ToString("X2"));
                            writer.WriteElementString("width", sym.Size.ToString());
                            writer.WriteEndElement();
                            break;
                        case GeometryType.Polygon:
                            // An outline LineStyle is written only when the outline colour has
                            // non-zero alpha, and its width comes from the symbol Size.
                            bool outline = sym.OutlineColor.A != 0;
                            if (outline)
                            {
                                writer.WriteStartElement("LineStyle");
                                System.Drawing.Color border = sym.OutlineColor;
                                writer.WriteElementString("color", border.A.ToString("X2") + border.B.ToString("X2") + border.G.ToString("X2") + border.R.ToString("X2"));
                                writer.WriteElementString("width", sym.Size.ToString());
                                writer.WriteEndElement();
                            }

                            writer.WriteStartElement("PolyStyle");
                            System.Drawing.Color fill = sym.Color;
                            // A fill colour is written only when visible; the fill and outline
                            // flags then tell the viewer which parts to draw.
                            bool showfill = fill.A != 0;
                            if (showfill)
                            {
                                writer.WriteElementString("color", fill.A.ToString("X2") + fill.B.ToString("X2") + fill.G.ToString("X2") + fill.R.ToString("X2"));
                            }
                            writer.WriteElementString("fill", showfill ? "1" : "0");
                            writer.WriteElementString("outline", outline ? "1" : "0");
                            writer.WriteEndElement();
                            break;
                    }
                    writer.WriteEndElement();
                }
                return;
            }
        }
    }
}
