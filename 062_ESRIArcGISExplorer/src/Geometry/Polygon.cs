namespace ESRI.ArcGISExplorer.Geometry
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.IO;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;

  using NetPolygon = ESRI.ArcGISExplorer.Geometry.Polygon;

  using ESRI.ArcGISExplorer.Internal;


  /// <summary>
  /// Represents a geometry made up of one or more contours.
  /// </summary>
  [XmlSchemaProvider("GetXmlSchema")]
  public sealed partial class Polygon : Geometry, IXmlSerializable
  {
      /// <summary>
      /// Native polygon interface pointer. GetIPolygon returns _pwIPolygon rather than this field,
      /// so the two are not the same member.
      /// </summary>
      private unsafe esriGeometry.IPolygon* _pwFieldIPolygon;
      /// <summary>
      /// Native geometry collection interface pointer for the rings. GetIGeometryCollection reads
      /// _pwIGeometryCollection, not this field.
      /// </summary>
      private unsafe esriGeometry.IGeometryCollection* _pwFieldIGeometryCollection;

      /// <overloads>
      /// Initializes a new instance of the Polygon class.
      /// </overloads>
      /// <summary>
      /// Initializes the Polygon instance with the specified points and coordinate system.
      /// </summary>
      /// <param name="points">Points that define the dimensions of the new polygon.</param>
      /// <param name="coordinateSystem">Coordinate system of the new polygon.</param>
      /// <exception cref="ArgumentNullException">
      /// <paramref name="coordinateSystem"/> is null.
      /// </exception>
      /// <exception cref="InvalidOperationException">
      /// There was an error while trying to create the new polygon.
      /// </exception>   
      public Polygon(IEnumerable<Point> points, CoordinateSystem coordinateSystem)
      {
          // OnConstruction runs before the null check, so it has already run even when the
          // constructor throws ArgumentNullException.
          OnConstruction();

          // An explicit coordinate system must not be null. Only the parameterless and points-only
          // overloads pass null on to ConstructPolygon.
          if (coordinateSystem == null)
              throw new ArgumentNullException("coordinateSystem", "Polygon cannot have a null coordinate system");

          // A null points sequence here yields an empty polygon that still has the given
          // coordinate system, as the single-argument overload does.
          ConstructPolygon(coordinateSystem, points);
      }

      /// <summary>
      /// Initializes the Polygon instance with the specified points.
      /// </summary>
      /// <param name="points">Points that define the dimensions of the new polygon.</param>
      /// <exception cref="InvalidOperationException">
      /// There was an error while trying to create the new polygon.
      /// </exception>   
      public Polygon(IEnumerable<Point> points)
      {
          OnConstruction();
          
          // This overload accepts no coordinate system, so ConstructPolygon decides which one the
          // polygon gets.
          ConstructPolygon(null, points);
      }

      /// <summary>
      /// Initializes an empty polygon.
      /// </summary>
      /// <param name="coordinateSystem">Coordinate system of the new polygon.</param>
      /// <exception cref="ArgumentNullException">
      /// <paramref name="coordinateSystem"/> is null.
      /// </exception>
      /// <exception cref="InvalidOperationException">
      /// There was an error while trying to create the new polygon.
      /// </exception>   
      public Polygon(CoordinateSystem coordinateSystem)
      {
          OnConstruction();

          if (coordinateSystem == null)
              throw new ArgumentNullException("coordinateSystem", "Polygon cannot have a null coordinate system");

          // Passing null points builds a polygon with no rings; callers must use AddRing or
          // AddPoint before any ring-indexed call.
          ConstructPolygon(coordinateSystem, null);
      }

      /// <summary>
      /// Initializes an empty polygon.
      /// </summary>
      public Polygon()
      {
          OnConstruction();

          // Both arguments are null, so neither the coordinate system nor the rings come from the
          // caller.
          ConstructPolygon(null, null);
      }

      #region Internal members

      /// <summary>
      /// Initializes a Polygon instance with a pointer to a native IUnknown.
      /// </summary>
      /// <param name="pUnk">Pointer to a native IUnknown.</param>
      internal unsafe Polygon(IUnknown* pUnk)
          :
          base(pUnk)
      {
      }

      /// <summary>
      /// Returns a pointer to the underlying native IPolygon for this object.
      /// </summary>
      /// <returns>Pointer to the underlying native IPolygon for this object.</returns>
      /// <remarks>Warning: Reference counting for the return value is the responsibility of the caller!</remarks>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [InternalUseOnly]
      internal unsafe esriGeometry.IPolygon* GetIPolygon()
      {
          // The pointer is returned without an AddRef. A caller that keeps it beyond this object's
          // lifetime must manage the reference count itself.
          esriGeometry.IPolygon* iPolygon = _pwIPolygon;
          return iPolygon;
      }

        /// <summary>
        /// Returns a pointer to the underlying native IGeometryCollection for this object.
        /// </summary>
        /// <returns>Pointer to the underlying native IGeometryCollection for this object.</returns>
        /// <remarks>Warning: Reference counting for the return value is the responsibility of the caller!</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        internal unsafe esriGeometry.IGeometryCollection* GetIGeometryCollection()
        {
            // Same rule as GetIPolygon: there is no AddRef, so the caller owns the reference
            // counting.
            esriGeometry.IGeometryCollection* iGeometryCollection = _pwIGeometryCollection;
            return iGeometryCollection;
        }

      #endregion

      /// <summary>
      /// Clones the object creating a new, distinct copy of the polygon.
      /// </summary>
      /// <returns>
      /// Distinct copy of the polygon.
      /// </returns>
      [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Clone is a new-style method that should not return void.")]
      public new NetPolygon Clone()
      {
          // The cast is valid only because base.Clone produces an object of this same sealed type.
          return (NetPolygon)base.Clone();
      }

        /// <summary>
        /// Returns the total number of points in the base ring (ring=0).
        /// </summary>
        /// <returns>The total number of points in the polygon base ring.</returns>
        /// <see cref="NetPolygon.RingCount"/>
        public int PointCount()
        {
            // The empty check comes first so that asking for ring 0 on a polygon with no rings
            // returns 0 instead of failing.
            return IsEmpty ? 0 : PointCount(0);
        }

        /// <summary>
        /// Returns the total number of points in the polygon.
        /// </summary>
        /// <returns>The total number of points in all rings of the polygon.</returns>
        /// <see cref="NetPolygon.RingCount"/>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Keeping with API design.")]
        public int PointCountAllRings()
        {
            // PointCount() counts only ring 0, but this sums every ring. For example, rings of 5
            // and 4 points give 9.
            EntryPoint();

            // An empty polygon returns 0 without reading RingCount or any ring.
            if (IsEmpty)
                return 0;

            int totalPointCount = 0;
            int ringCount = RingCount;
            // RingCount is cached in ringCount before the loop so it is read only once, not on
            // every iteration.
            for (int i = 0; i != ringCount; ++i)
                totalPointCount += PointCount(i);

            return totalPointCount;
        }

        /// <summary>
        /// Adds an empty ring to the polygon.
        /// </summary>
        /// <seealso cref="NetPolygon.AddPoint(ESRI.ArcGISExplorer.Geometry.Point)"/>
        public void AddRing()
        {
            EntryPoint();
            // A new empty list is passed, so the ring is appended with zero points.
            AddRing(new List<Point>());
        }

        /// <summary>
        /// Adds a new point (vertex) to the end of the first ring of a polygon. If there are no rings, this creates a new ring.
	    /// </summary>
	    /// <param name="pt">Point to add.</param>
	    /// <exception cref="ArgumentException">
        /// There is an invalid geometry type.
	    /// </exception>   
        /// <exception cref="InvalidOperationException">
        /// There was an error adding the point to the polygon.
	    /// </exception>   
        /// <seealso cref="AddRing"/>
        public void AddPoint(Point pt)
        {
            EntryPoint();

            // Polygon has no ring, so add one.
            if (RingCount == 0)
                AddRing();

            // After the check above, ring 0 exists, so this call cannot fail because rings are
            // missing.
            AddPoint(0, pt);
        }

        /// <summary>
        /// Adds points to the end of the base ring (ring==0).
        /// </summary>
        /// <param name="points">Points to add.</param>
        /// <exception cref="InvalidOperationException">
        /// There was an error adding the points to the polygon.
        /// </exception>   
        /// <seealso cref="AddRing"/>
        /// <seealso cref="NetPolygon.AddPoint(ESRI.ArcGISExplorer.Geometry.Point)"/>
        /// <seealso cref="NetPolygon.AddRing"/>
        public void AddPoints(IEnumerable<Point> points)
        {
            EntryPoint();

            // Polygon has no ring, so add one.
            if (RingCount == 0)
                AddRing();

            // Points always go into ring 0, even when the polygon has more rings.
            AddPoints(0, points);
        }

        /// <summary>
        /// Returns the point (vertex) at the specified ring (ring=0=base) and index.
        /// </summary>
        /// <param name="pointIndex">Index of range to read. Check that this is between zero and PointCount. </param>
        /// <returns>Point at the specified index.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="pointIndex"/> is not between zero and PointCount for the base ring (passing ring=0).
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// There was an error when trying to get the point.
        /// </exception>    
        /// <seealso cref="NetPolygon.PointCount()"/>
        /// <seealso cref="SetPoint(Int32, Point)"/>
        public Point GetPoint(int pointIndex)
        {
            EntryPoint();
            // Only ring 0 is read. Range checking is left to the ring-aware overload.
            return GetPoint(0, pointIndex);
        }

        /// <summary>
        /// Inserts a new point at some position in the base ring (ring==0) of the polygon.
        /// </summary>
        /// <param name="pointIndex"> Index of point to insert. Check that this is between zero and polygon.PointCount.</param>
        /// <param name="pt"> Point to insert.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="pointIndex"/> is not between zero and PointCount for the base ring (ring=0).
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// There was an error inserting the point.
        /// </exception>        
        /// <seealso cref="NetPolygon.PointCount()"/>
        /// <remarks>
        /// If the ring does not exist, this implicitly creates it.
        /// </remarks>
        public void InsertPoint(int pointIndex, Point pt)
        {
            // A ring is created only for index 0. Any other index on a polygon with no rings is
            // left for the ring-aware overload to reject.
            EntryPoint();

            // Polygon has no ring, so add one.
            if (pointIndex == 0 && RingCount == 0)
                AddRing();

            // Note: Within here we recheck the ranges and throw appropriate messages.
            InsertPoint(0, pointIndex, pt);
        }

        /// <summary>
        /// Inserts points into the base ring (ring==0) at the specified point index.
        /// </summary>
        /// <param name="pointIndex">Index of point at which to start the insert operation.</param>
        /// <param name="points">Points to insert.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="pointIndex"/> is not between zero and PointCount for the base ring (ring=0).
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// There was an error inserting the point.
        /// </exception>        
        /// <seealso cref="NetPolygon.PointCount()"/>
        /// <remarks>
        /// If the ring does not exist, this implicitly creates it.
        /// </remarks>
        public void InsertPoints(int pointIndex, IEnumerable<Point> points)
        {
            // Same rule as InsertPoint: only index 0 on a polygon with no rings creates ring 0.
            EntryPoint();

            // Polygon has no ring, so add one.
            if (pointIndex == 0 && RingCount == 0)
                AddRing();

            // Note: Within here we recheck the ranges and throw appropriate messages.
            InsertPoints(0, pointIndex, points);
        }

        /// <summary>
        /// Removes the point at the specified index in the specified ring.
        /// </summary>
        /// <param name="ringIndex">Index of the ring that holds the point.</param>
        /// <param name="pointIndex">Index of the item to remove. This index is interpreted within the specified ring.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="pointIndex"/> is not between zero and PointCount for the ring.
        /// </exception>
        /// <exception cref="InvalidOperationException">
	    /// There was an error removing the point.
        /// </exception>        
        /// <seealso cref="RemovePointAt(Int32)"/>
        public void RemovePointAt(int ringIndex, int pointIndex)
        {
            EntryPoint();
            // Removing one point is a removal of count 1, so both paths share the same range
            // checks.
            RemovePointsAt(ringIndex, pointIndex, 1);
        }

        /// <summary>
        /// Removes the point at the specified index in the base ring (ring==0).
        /// </summary>
        /// <param name="pointIndex">Index of the item to remove. This index is interpreted within the base ring (ring=0).</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="pointIndex"/> is not between zero and PointCount for the base ring (ring=0).
        /// </exception>
        /// <exception cref="InvalidOperationException">
	    /// There was an error removing the point.
        /// </exception>        
        public void RemovePointAt(int pointIndex)
        {
            EntryPoint();
            // This routes through the two-index overload with ring 0.
            RemovePointAt(0, pointIndex);
        }

        /// <summary>
        /// Removes the specified count of points starting at the specified index from the base ring (ring=0).
        /// </summary>
        /// <param name="pointIndex">Start index in ring zero of the points to remove.</param>
        /// <param name="count">Count of the points to remove from ring zero.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="pointIndex"/> is not between zero and PointCount for the base ring (ring=0).
        /// </exception>
        /// <exception cref="InvalidOperationException">
	    /// There was an error removing the point.
        /// </exception>        
        public void RemovePointsAt(int pointIndex, int count)
        {
            EntryPoint();
            // The count is passed through unchanged. Whether zero or an overlong count is accepted
            // depends on the ring-aware overload.
            RemovePointsAt(0, pointIndex, count);
        }

        /// <summary>
        /// Sets the point at the specified index in the base ring (ring=0).
        /// </summary>
        /// <param name="pointIndex">Index of item to set. This index is interpreted within the base polygon ring (ring=0).</param>
        /// <param name="pt">Point to set.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="pointIndex"/> is not between zero and PointCount for the base ring (ring=0).
        /// </exception>
        /// <exception cref="InvalidOperationException">
	    /// There was an error setting the point.
        /// </exception>        
        /// <seealso cref="NetPolygon.PointCount()"/>
        /// <seealso cref="GetPoint(Int32)"/>
        public void SetPoint(int pointIndex, Point pt)
        {
            EntryPoint();
            // Only points in ring 0 can be replaced this way.
            SetPoint(0, pointIndex, pt);
        }

        /// <summary>
        /// Replaces points in the base ring (ring=0) starting at the specified first point with the specified points.
        /// </summary>
        /// <param name="firstPointIndex">Index of first item to set. This index is interpreted within the base polygon ring (ring=0).</param>
        /// <param name="points">Points to set.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="firstPointIndex"/> is not between zero and PointCount for the base ring (ring=0).
        /// </exception>
        /// <exception cref="InvalidOperationException">
	    /// There was an error setting the points.
        /// </exception>        
        /// <seealso cref="NetPolygon.PointCount()"/>
        /// <seealso cref="GetPoint(Int32)"/>
        public void SetPoints(int firstPointIndex, IEnumerable<Point> points)
        {
            EntryPoint();
            // Points are written from firstPointIndex onward within ring 0.
            SetPoints(0, firstPointIndex, points);
        }

        #region InternalUseOnly implementations

        /// <summary>
        /// Creates an instance of a NetPolygon from an internal -- but external object.
        /// </summary>
        /// <param name="obj">Internal object to use to create the NetPolygon.</param>
        /// <returns>The created NetPolygon.</returns>
        /// <exception cref="ArgumentException">
        /// <paramref name="obj"/> could not be used as an internal instance of NetPolygon.
        /// </exception>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static NetPolygon CreateFromInternalObject(object obj)
        {
            // The base factory decides the runtime type. The cast throws InvalidCastException if
            // obj does not produce a Polygon.
            return (NetPolygon)Geometry.CreateFromInternalObject(obj);
        }

      #endregion

      #region override

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        /// <returns>
        /// String representation of NetPolygon.
        /// </returns>
        /// <remarks>
        /// String representation is informal and inconsistent and is not separately localized.
        /// </remarks>
        public sealed override string ToString()
        {
            string result = null;
            {
                Type type = GetType();
                int totalPointCount = 0;
                // This repeats the sum in PointCountAllRings but has no IsEmpty shortcut, so an
                // empty polygon shows 0 only when RingCount is 0.
                for (int i = 0; i != RingCount; ++i)
                    totalPointCount += PointCount(i);

                // The text is informal and meant for display, for example "Polygon: Point count =
                // 9 Ring count = 2".
                result = type.Name + ": Point count = " + totalPointCount + " Ring count = " + RingCount;
                }
            return result;
        }

      #endregion

      #region IXmlSerializable Members

      /// <summary>
      /// Gets the XML schema.
      /// </summary>
      /// <param name="schemaSet">The SchemaSet object that is used by the XmlSerializer to contain the collection of schemas.</param>
      /// <returns>
      /// An XmlQualifiedName object that represents the qualified name of the schema.
      /// </returns>
      public static XmlQualifiedName GetXmlSchema(XmlSchemaSet schemaSet)
      {
        // The schema is looked up by the names "ExplorerGeometry" and "Polygon", so the type and
        // namespace names must stay in step with that schema.
        return XmlHelper.GetXmlSchema(schemaSet, @"ExplorerGeometry", @"Polygon");
      }

      System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
      {
        // This returns null because the XmlSchemaProvider attribute supplies the schema through
        // GetXmlSchema.
        return null;
      }

      /// <summary>
      /// The reader is positioned on the Polygon element. Attributes are read first, and then the
      /// child Ring elements.
      /// </summary>
      void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
      {
          // The attribute holds the old 900-style id, so it must go through FromOld900Id. This
          // mirrors ToOld900Id in WriteXml.
          if (reader.MoveToAttribute("CoordinateSystem"))
              CoordinateSystem = new CoordinateSystem(CoordinateSystem.FromOld900Id(reader.ReadContentAsInt()));

          // The coordinate system is read first so that the helper can scope it while the nested
          // Point elements are deserialized.
          using (new SerializationCoordinateSystemHelper(CoordinateSystem.Id.ToString()))
          {
              if (reader.MoveToAttribute("Empty"))
              {
                  // A polygon flagged empty has no Ring children, so the element is skipped and
                  // the method returns before ReadStartElement.
                  if (reader.ReadContentAsBoolean())
                  {
                      reader.MoveToContent();
                      reader.Skip();
                      reader.MoveToContent();
                      return;
                  }
              }

              // This consumes the Polygon start tag. It throws if the element has a different
              // name.
              reader.ReadStartElement("Polygon");

              reader.MoveToContent();

              // This starts at -1 so that the first AddRing brings it to 0, keeping it equal to
              // the index of the ring just added.
              int ringCount = -1;
              while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
              {
                  // Elements other than Ring are skipped, so the reader moves forward on every
                  // element.
                  if (reader.NodeType == XmlNodeType.Element)
                  {

                      // Points are added only to non-empty Ring elements. Other elements name no
                      // ring in this branch.
                      if ((reader.LocalName == "Ring") && !reader.IsEmptyElement)
                      {
                          AddRing();
                          ringCount++;

                          // Read ring start
                          reader.ReadStartElement();
                          // This skips whitespace so the inner loop sees the first Point element
                          // or the ring's end tag.
                          reader.MoveToContent();

                          // Inside a ring, a Point element is read and any other node is skipped.
                          while ((reader.NodeType != XmlNodeType.EndElement) && (reader.NodeType != XmlNodeType.None))
                          {
                              if ((reader.NodeType == XmlNodeType.Element) && (reader.LocalName == "Point"))
                              {
                                  // Each Point is cut out as its own XML fragment and passed to a
                                  // separate XmlSerializer for Point.
                                  string deserializationBuffer = reader.ReadOuterXml();
                                  XmlSerializer deserializer = new XmlSerializer(typeof(Point));
                                  StringReader deserializationBufferReader = new StringReader(deserializationBuffer);
                                  Point p = (Point)deserializer.Deserialize(deserializationBufferReader);
                                  // Points are added to the ring just created, in document order,
                                  // so their order inside the ring is kept.
                                  AddPoint(ringCount, p);

                                  // ReadOuterXml has already moved past the Point, and this skips
                                  // whitespace before the next check.
                                  reader.MoveToContent();
                              }
                              else
                              {
                                  reader.Skip();
                                  reader.MoveToContent();
                              }
                          }

                          // Read ring end
                          reader.ReadEndElement();
                          // This lines the reader up on the next Ring or on the Polygon end tag.
                          reader.MoveToContent();
                      }
                      else if (reader.IsEmptyElement)
                      {
                          // An empty element still becomes a ring with no points, so the ring
                          // indices stay in line with the XML.
                          AddRing();
                          ringCount++;

                          // Skip consumes the self-closing element, and MoveToContent moves on to
                          // the next content node.
                          reader.Skip();
                          reader.MoveToContent();
                      }
                      else
                      {
                          reader.Skip();
                          reader.MoveToContent();
                      }
                  }
              }

              // This consumes the Polygon end tag. An empty polygon returned earlier and never
              // reaches this line.
              reader.ReadEndElement();
              reader.MoveToContent();
          }
      }

      /// <summary>
      /// This writes in the layout ReadXml expects: a CoordinateSystem attribute, then an Empty
      /// attribute or Ring elements holding Point elements.
      /// </summary>
      void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
      {
          // The id is written in the old 900 form. ReadXml converts it back with FromOld900Id.
          int old900Id = CoordinateSystem.ToOld900Id(CoordinateSystem.Id);
          // Attributes must be written before any child element, so this comes first.
          writer.WriteAttributeString("CoordinateSystem", old900Id.ToString());

          using (new SerializationCoordinateSystemHelper(CoordinateSystem.Id.ToString()))
          {
              if (IsEmpty)
              {
                  bool isEmpty = this.IsEmpty;
                  // This lowercases the text so it is written as "true", which
                  // ReadContentAsBoolean accepts.
                  writer.WriteAttributeString("Empty", isEmpty.ToString().ToLower());
              }
              else
              {
                  // One Ring element is written for every ring, including rings with no points,
                  // which read back as empty rings.
                  for (int i = 0; i < RingCount; i++)
                  {
                      writer.WriteStartElement("Ring");
                      // The ring is fetched once, so its count and its points come from the same
                      // list.
                      IList<Point> ring = GetRing(i);
                      for (int j = 0; j < ring.Count; j++)
                      {
                          XmlSerializer serializer = new XmlSerializer(typeof(Point));
                          StringWriter serializationBuffer = new StringWriter();

                          // The Point is serialized directly into the outer writer.
                          // serializationBuffer is never written to.
                          serializer.Serialize(writer, ring[j]);

                          // The buffer holds nothing, so WriteRaw adds no content here.
                          writer.WriteRaw(serializationBuffer.ToString());
                      }
                      writer.WriteEndElement();
                  }
              }
          }
      }

      #endregion

      #region IXmlSerializable helper members

      /// <summary>
      /// Creates a polygon from the XML string representation.
      /// </summary>
      /// <param name="xml">
      /// An XML string conforming to the schema.
      /// <para/>Check <see cref="NetPolygon.ToXmlString"/> to get an example of the XML schema.
      /// <para/>The XML schema is not stable and will change.
      /// </param>
      /// <returns>
      /// A new polygon created from the XML definition.
      /// </returns>
      /// <exception cref="ArgumentNullException">
      /// <paramref name="xml"/> is null.
      /// </exception>
      public static NetPolygon CreateFromXmlString(string xml)
      {
          // XmlHelper does the parsing. The XML must match the layout written by WriteXml.
          return XmlHelper.FromXml<NetPolygon>(xml);
      }

      #endregion

      #region Internal or private helper members

      // <summary>
      // Checks for a valid contour index.
      // </summary>
      // <param name="ringIndex"> Check that this is between zero and graphic.RingCount.</param>
      // <param name="ringIndexName"> Parameter name for inclusion in any exceptions</param>
      // <param name="insertStyle"> Use 0-RingCount inclusive (C++ style), otherwise, use 0-RingCount exclusive.</param>
      // <exception cref="ArgumentOutOfRangeException">
      // The index is out of range.
      // </exception>  
      private void CheckRingIndex(int ringIndex, string ringIndexName, bool insertStyle)
      {
          // RingCount is read once and used for both checks below.
          int ringCount = RingCount;

          // A polygon with no rings throws InvalidOperationException before any range check, even
          // in insert style.
          if (ringCount == 0)
              throw new InvalidOperationException("Polygon has no rings. Use AddRing to create a new ring.");

          if (insertStyle)
          {
              // Insert style allows ringIndex to equal RingCount, which means appending after the
              // last ring. For example, with 2 rings, 0 to 2 are valid.
              if ((ringIndex < 0) || (ringIndex > ringCount))
                  throw new ArgumentOutOfRangeException(ringIndexName, "Check ringIndex is between zero and RingCount.");
          }
          else
          {
              // Access style allows only existing rings. For example, with 2 rings, 0 and 1 are
              // valid.
              if ((ringIndex < 0) || (ringIndex >= ringCount))
                  throw new ArgumentOutOfRangeException(ringIndexName, "Check ringIndex is between zero and one less than RingCount.");
          }
      }

      // <summary>
      // Checks for a valid point index.
      // </summary>
      // <param name="ringIndex"> Check that this is between zero and graphic.RingCount.</param>
      // <param name="pointIndex"> Check that this is between zero and polygon.PointCount.</param>
      // <param name="pointIndexName"> Parameter name for inclusion in any exceptions</param>
      // <param name="insertStyle"> Use 0-PointCount inclusive (C++ style), otherwise, use 0-PointCount exclusive.</param>
      // <exception cref="ArgumentOutOfRangeException">
      // The index is out of range.
      // </exception>  
      private void CheckPointIndex(int ringIndex, int pointIndex, string pointIndexName, bool insertStyle)
      {
          // Only the upper bound is checked. A negative pointIndex is not rejected here.
          if (insertStyle)
          {
              // Insert style allows pointIndex to equal the ring's point count, which means
              // appending. For example, with 4 points, index 4 is valid.
              if (pointIndex > PointCount(ringIndex))
                  throw new ArgumentOutOfRangeException(pointIndexName, "Check ringIndex is between zero and PointCount for ring (ring == 0 when unspecified).");
          }
          else
          {
              // Access style requires an existing point. For example, with 4 points, 0 to 3 are
              // valid.
              if (pointIndex >= PointCount(ringIndex))
                  throw new ArgumentOutOfRangeException(pointIndexName, "Check pointIndex is between zero and PointCount for ring (ring == 0 when unspecified).");
          }
      }

      #endregion
    }
}
