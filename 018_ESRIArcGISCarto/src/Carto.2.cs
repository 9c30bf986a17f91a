namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    ///         
    ///         <para>
    /// Implementation of a simple color symbol.
    /// 
    /// ColorSymbol draws the feature with a single color and does not contain outline information. The polygon coclasses SimpleFillSymbol and MultiLayerFillSymbol should be used to include a feature outline.
    /// </para>
    ///         <para><para>
    /// Search for these topics in the ArcGIS Desktop Help:
    /// \n ColorSymbol Interface
    /// \n Symbols in ArcObjects (DG)
    /// \n Symbolization overview
    /// 
    /// </para></para>
    ///     </summary>
    /// <remarks>
    ///     Symbology Overview (Cartography)
    ///     Symbols in ArcObjects (DG)
    /// </remarks>
    ///     <listheader>Properties/Methods</listheader>
    ///     <item> <description> Display.MapLevel - Gets or sets the level at which the symbol is drawn in the display.</description>  </item>
    ///     <item> <description> Display.ROP2 - Gets or sets the symbol's raster operation code (ROP code).</description>  </item>
    ///     <item> <description> Display.SetupDC - Prepares the graphics device context for drawing.</description>  </item>
    ///     <item> <description> Display.Draw - Draws a feature on the display.</description>  </item>
    ///     <item> <description> Display.ResetDC - Resets the graphics device context.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.IsDirty - Indicates whether an object has changed since it was last saved or initialized.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.Load - Initializes an object with its persisted state.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.Save - Saves the state of an object in a stream.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.GetClassID - Returns the class ID of the coclass implementing this interface.</description>  </item>
    ///     <item> <description> esriSystem.IClone.Assign - Copies properties from an existing object to the current object.</description>  </item>
    ///     <item> <description> esriSystem.IClone.Clone - Creates and returns a copy of the current object.</description>  </item>
    ///     <item> <description> esriSystem.IClone.IsEqual - Checks whether an existing object has the same properties as the current object.</description>  </item>
    ///     <item> <description> esriSystem.IClone.IsIdentical - Checks whether the given object and the current object is the same object.</description>  </item>
    ///     <item> <description> esriSystem.IPropertySupport.Applies - Checks whether the object supports the specified property.</description>  </item>
    ///     <item> <description> esriSystem.IPropertySupport.CanApply - Checks whether the object supports the specified property (for which you want to set or retrieve a value).</description>  </item>
    ///     <item> <description> esriSystem.IPropertySupport.get_Current - Gets the current value of the object's specified property.</description>  </item>
    ///     <item> <description> esriSystem.IPropertySupport.Apply - Applies the specified property value to the specified object.</description>  </item>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B81F9AE0-026E-11D3-9C1F-00C04F5AA6ED")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
    public class ColorSymbolClass : ESRI.ArcGIS.Carto.IColorSymbol, ESRI.ArcGIS.Carto.ColorSymbol, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPropertySupport
    {
        /// <summary>
        /// Gets the map level at which the symbol is drawn in the display.
        /// </summary>
        public virtual extern int MapLevel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Prepares the graphics device context for drawing.
        /// </summary>
        /// <param name="hDC">Windows handle to the device context.</param>
        /// <param name="Transformation">The transformation that maps between display and the screen.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC(int hDC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.ITransformation Transformation);

        /// <summary>
        /// Resets the graphics device context.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();

        /// <summary>
        /// Draws a feature on the display.
        /// </summary>
        /// <param name="Geometry">A reference to an esriGeometry.IGeometry interface.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IGeometry Geometry);

        /// <summary>
        /// Queries the boundary.
        /// </summary>
        /// <param name="hDC">Windows handle to the device context.</param>
        /// <param name="displayTransform">The display transformation.</param>
        /// <param name="Geometry">A reference to an esriGeometry.IGeometry interface.</param>
        /// <param name="boundary">boundary.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary(int hDC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.ITransformation displayTransform, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPolygon boundary);

        /// <summary>
        /// Gets or sets the symbol's raster operation code (ROP code).
        /// </summary>
        /// <remarks>
        /// There are several ROP codes available, including esriROPCopyPen, esriROPMaskPen, esriROPMergePen, esriROPNotCopyPen, esriROPNotMaskPen, esriROPNotMergePen, esriROPNotXorPen, esriROPXorPen, esriROPBlack, esriROPNop, esriROPWhite). The default ROP code is esriROPCopyPen.
        /// </remarks>
        public virtual extern ESRI.ArcGIS.Display.esriRasterOpCode ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        #region ESRI.ArcGIS.esriSystem.IPersistStream Members

        /// <summary>
        /// Returns the class ID of the coclass implementing this interface.
        /// </summary>
        /// <param name="pClassID">Class ID of the class implementing this interface.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Indicates whether an object has changed since it was last saved or initialized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Initializes an object with its persisted state.
        /// </summary>
        /// <param name="pstm">Stream the object is being loaded from.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Saves the state of an object in a stream.
        /// </summary>
        /// <param name="pstm">Stream the object is being saved to.</param>
        /// <param name="fClearDirty">Indicates whether an object should reset its dirty flag when it has finished saving itself. Set fClearDirty to true to reset the dirty flag after saving, so subsequent calls to IPersistStream.IsDirty will return false if the object has not been modified.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IStream pstm, int fClearDirty);

        /// <summary>
        /// Retrieves the size of the stream required to save the object.
        /// </summary>
        /// <param name="pcbSize">Pointer to the ULARGE_INTEGER value of the size for the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        #endregion

        #region ESRI.ArcGIS.esriSystem.IClone Members

        /// <summary>
        /// Creates and returns a copy of the current object.
        /// 
        /// This is a deep copy so the return object is independent of the original.
        /// </summary>
        /// <returns>The copy of this object.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Copies properties from an existing object to the current object.
        /// </summary>
        /// <param name="src">The original object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Checks whether an existing object has the same properties as the current object.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        /// <returns>'true' if the compared object has same properties as this object.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Checks whether the given object and the current object is the same object.
        /// 
        /// When using IGeometry objects, make sure that the spatial references have been defined before calling this method or false will be returned (controlled by tolerance arguments in IGeometry).  IPolygon objects that have been converted from another types of geometry, or geometry objects that have undergone transformations (for example., via ITransform2D::Move) will require a call to ISpatialReference::DefineXXXDomain prior to calling IsIdentical.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        /// <returns>'true' if the given object is the same object as the current object.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IClone other);

        #endregion

        #region ESRI.ArcGIS.esriSystem.IPropertySupport Members

        /// <summary>
        /// Checks whether the object supports the specified property.
        /// 
        /// This method is not typically used by the programmer. Instead, it is used by dialog boxes to search for a particular interface that the object must support to be considered (for example when searching for particular layers in the map).
        /// </summary>
        /// <param name="pUnk">Pointer to an object (the default is an esriCarto.IBasicMap).</param>
        /// <returns>'true' if the object supports the property.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]  object pUnk);

        /// <summary>
        /// Checks whether the object supports the specified property (for which you want to set or retrieve a value).
        /// </summary>
        /// <param name="pUnk">Pointer to an object's interface (the default: esriCarto.IBasicMap).</param>
        /// <returns>'true' if the object supports the property.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]  object pUnk);

        /// <summary>
        /// Gets the current value of the object's specified property.
        /// 
        /// This method is not typically used directly by the programmer. It is used internally by other controls or dialog boxes to set or retrieve specific information using a basic process (for example., properties of a layer are retrieved to populate a property sheet of dialog box).
        /// </summary>
        /// <param name="pUnk">Pointer to an object (the default is an IBasicMap).</param>
        /// <returns>The specified object property.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object get_Current([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]  object pUnk);

        /// <summary>
        /// Applies the specified property value to the specified object.
        /// </summary>
        /// <param name="newObject">Pointer to the new object the property will be applied to.</param>
        /// <returns>The object with its specified property set to the new value.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Apply([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]  object newObject);

        #endregion


    }

    /// <summary>
    ///         
    ///         <para>
    /// State and behavior for the continuous tab label.
    /// 
    /// ContinuousTabStyle represents the tab label on a graticule or indexed grid gridline. The label on an indexed grid is drawn some distance along the gridline.
    /// </para>
    ///         <para><para>
    /// Search for these topics in the ArcGIS Desktop Help:
    /// \n ContinuousTabStyle Interface
    /// \n Creating grids, graticules and neatlines using ArcObjects
    /// \n Properties of grids, graticules and neatlines
    /// \n Tab Labels
    /// 
    /// </para></para>
    ///     </summary>
    /// <remarks>
    ///     Defining Grid Appearance (Cartography)
    ///     Grid, Graticule, and Neatline
    /// </remarks>
    ///     <listheader>Properties/Methods</listheader>
    ///     <item> <description> IIndexGridTabStyle.LabelAlignment - Gets or sets whether the grid label is aligned horizontally or vertically on the grid edge.</description>  </item>
    ///     <item> <description> IGridLabel.QueryTextExtent - Queries the bounding box of the grid label.</description>  </item>
    ///     <item> <description> IGridLabel.Draw - Draws a grid label.</description>  </item>
    ///     <item> <description> IGridLabel2.DisplayName - Gets the name of the label.</description>  </item>
    ///     <item> <description> IGridLabel2.EditObject - Gets or sets the object being edited when using a UI to specify properties.</description>  </item>
    ///     <item> <description> IGridLabel2.Font - Sets or gets the font of the text.</description>  </item>
    ///     <item> <description> IGridLabel2.Color - Sets or gets the color of the text.</description>  </item>
    ///     <item> <description> IGridLabel2.Preview - Draws a representation of the grid label.</description>  </item>
    ///     <item> <description> IGridLabel2.LabelOffset - Sets or gets how far the gridline label is offset from the mapcontent.</description>  </item>
    ///     <item> <description> IGridLabel2.Applies - Returns whether the label applies to a given grid.</description>  </item>
    ///     <item> <description> IGridLabelExport.CreateElement - Create a map element.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.IsDirty - Indicates whether an object has changed since it was last saved or initialized.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.Load - Initializes an object with its persisted state.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.Save - Saves the state of an object in a stream.</description>  </item>
    ///     <item> <description> esriSystem.IPersistStream.GetClassID - Returns the class ID of the coclass implementing this interface.</description>  </item>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("CE41C50E-9DF9-11D2-AADE-000000000000")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
    public class ContinuousTabStyleClass : ESRI.ArcGIS.Carto.IIndexGridTabStyle, ESRI.ArcGIS.Carto.IGridLabel, ESRI.ArcGIS.Carto.IGridLabelExport, ESRI.ArcGIS.Carto.IGridLabel2, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Carto.ContinuousTabStyle
    {
        /// <summary>
        /// Prepares the label for drawing by setting parameters particular to this kind of grid label.
        /// </summary>
        /// <param name="LabelValue">Label Value.</param>
        /// <param name="tabWidthPage">The size of the label in page units.</param>
        /// <param name="axis">The gridline axis. (Valid values: esriGridAxisXAxis, esriGridAxisYAxis)</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareDraw([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  string LabelValue, double tabWidthPage, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis);

        /// <summary>
        /// Gets or sets whether the grid label is aligned horizontally or vertically on the grid edge.
        /// 
        /// When the gridline is horizontal (x-axis), the label can be drawn aligned to the gridline edge (horizontally) or perpendicular to the gridline edge (vertically). SetLabelAlignment allows you to set the label orientation so that it's aligned horizontally or vertically. This property has no affect when the label appears on a vertical gridline.
        /// </summary>
        /// <param name="axis">Gridline axis.</param>
        /// <returns>'true' if the tabs are going to be horizontal or tabs that are not horizontal (i.e., rotated 90 degrees).</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_LabelAlignment([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis);

        /// <summary>
        /// Gets or sets whether the grid label is aligned horizontally or vertically on the grid edge.
        /// 
        /// When the gridline is horizontal (x-axis), the label can be drawn aligned to the gridline edge (horizontally) or perpendicular to the gridline edge (vertically). SetLabelAlignment allows you to set the label orientation so that it's aligned horizontally or vertically. This property has no affect when the label appears on a vertical gridline.
        /// </summary>
        /// <param name="axis">Gridline axis.</param>
        /// <param name="Horizontal">Defines orientation of tab.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_LabelAlignment([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] bool Horizontal);

        /// <summary>
        /// Queries the bounding box of the grid label.
        /// 
        /// QueryTextExtent queries the bounding box of the grid label.
        /// </summary>
        /// <param name="LabelValue">The label string.</param>
        /// <param name="Location">Specifies the location of the mapgrid.</param>
        /// <param name="axis">Axis of the gridline to which the label is associated.</param>
        /// <param name="Display">The object that represents the display associated to the label.</param>
        /// <param name="Extent">The extent of the mapgrid label.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent([System.Runtime.InteropServices.In()] double LabelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IEnvelope Extent);

        /// <summary>
        /// Draws a grid label.
        /// </summary>
        /// <param name="LabelValue">The grid label.</param>
        /// <param name="Location">Specifies the location of the mapgrid.</param>
        /// <param name="axis">The axis of the gridline to which the label is associated.</param>
        /// <param name="Display">The associated display.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] double LabelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Display.IDisplay Display);

        /// <summary>
        /// Draws a representation of the grid label.
        /// </summary>
        /// <param name="hDC">This represents the device context of the associated display.</param>
        /// <param name="rectangle">This is the display surface.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Preview(int hDC, [System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

        #region Explicit IGridLabel2 Implementations

        /// <summary>
        /// Gets the name of the label.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IGridLabel2.DisplayName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Applies the specified object.
        /// </summary>
        /// <param name="grid">A grid.</param>
        extern bool ESRI.ArcGIS.Carto.IGridLabel2.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapGrid grid] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Gets or sets the object being edited when using a UI to specify properties.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IGridLabel2.EditObject { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Sets or gets the font of the text.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp ESRI.ArcGIS.Carto.IGridLabel2.Font { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] set; }

        /// <summary>
        /// Sets or gets the color of the text.
        /// </summary>
        extern ESRI.ArcGIS.Display.IColor ESRI.ArcGIS.Carto.IGridLabel2.Color { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// Sets or gets how far the gridline label is offset from the mapcontent.
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IGridLabel2.LabelOffset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// Queries the bounding box of the grid label.
        /// </summary>
        /// <param name="LabelValue">Label Value.</param>
        /// <param name="Location">Specifies the location of the mapgrid.</param>
        /// <param name="axis">Gridline axis.</param>
        /// <param name="Display">A display.</param>
        /// <param name="Extent">Leave empty, will return extent of the mapgrid label.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IGridLabel2.QueryTextExtent([System.Runtime.InteropServices.In()] double LabelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IEnvelope Extent);

        /// <summary>
        /// Draws a grid label.
        /// </summary>
        /// <param name="LabelValue">The grid label.</param>
        /// <param name="Location">Specifies the location of the mapgrid.</param>
        /// <param name="axis">Gridline axis.</param>
        /// <param name="Display">A display.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IGridLabel2.Draw([System.Runtime.InteropServices.In()] double LabelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Display.IDisplay Display);

        /// <summary>
        /// Draws a representation of the grid label.
        /// </summary>
        /// <param name="hDC">Windows handle to the device context of the associated display.</param>
        /// <param name="rectangle">Rectangle for display surface.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IGridLabel2.Preview([System.Runtime.InteropServices.In()] int hDC, [System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

        #endregion

        /// <summary>
        /// Create a map element.
        /// 
        /// Map elements are elements can be drawn on a graphics device context, for example the display of an ArcGIS application. For details about map elements refer to the ArcObject help topics Map elements used in ArcObjects and Elements Used in Composite Graphics.
        /// The implementation of IGridLabelExport will set the geometry of the map element to the location provided. It will be the responsibility of the client code to set the geometry of the map element when the map element is returned.
        /// </summary>
        /// <param name="LabelValue">The grid label.</param>
        /// <param name="Location">Specifies the location of the mapgrid.</param>
        /// <param name="axis">Axis of the gridline to which the label is associated.</param>
        /// <param name="Display">The object that represents the display associated to the label.</param>
        /// <returns>The map element.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IElement CreateElement([System.Runtime.InteropServices.In()] double LabelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Display.IDisplay Display);

        #region ESRI.ArcGIS.esriSystem.IPersistStream Members

        /// <summary>
        /// Returns the class ID of the coclass implementing this interface.
        /// </summary>
        /// <param name="pClassID">Class ID of the class implementing this interface.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Indicates whether an object has changed since it was last saved or initialized.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Initializes an object with its persisted state.
        /// </summary>
        /// <param name="pstm">Stream the object is being loaded from.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Saves the state of an object in a stream.
        /// </summary>
        /// <param name="pstm">Stream the object is being saved to.</param>
        /// <param name="fClearDirty">Indicates whether an object should reset its dirty flag when it has finished saving itself. Set fClearDirty to true to reset the dirty flag after saving, so subsequent calls to IPersistStream.IsDirty will return false if the object has not been modified.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IStream pstm, int fClearDirty);

        /// <summary>
        /// Retrieves the size of the stream required to save the object.
        /// </summary>
        /// <param name="pcbSize">Pointer to the ULARGE_INTEGER value of the size for the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        #endregion


    }

    /// <summary>
    ///         
    ///         <para>
    /// Coclass to perform conversion from FDO Annotation to convert to coverage annotation.
    /// 
    /// ConvertFDOAnnoToCoverageAnno takes a FDO feature layer enabled with annotation and converts it to a coverage annotation layer.
    /// </para>
    ///         <para><para>
    /// Search for these topics in the ArcGIS Desktop Help:
    /// \n Converting FDO Annotation to Coverage Annotation
    /// </para></para>
    ///     </summary>
    ///     <listheader>Properties/Methods</listheader>
    ///     <item> <description> ConvertAnnotation - Converts the FDO feature layer to a coverage annotation layer.</description>  </item>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("32716F54-8B17-4960-945C-FED966B032E9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
    public class ConvertFDOAnnoToCoverageAnnoClass : ESRI.ArcGIS.Carto.IConvertFDOAnnoToCoverageAnno, ESRI.ArcGIS.Carto.ConvertFDOAnnoToCoverageAnno
    {
        /// <summary>
        /// Converts the FDO feature layer to a coverage annotation layer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertAnnotation();
    }

    /// <summary>
    ///         
    ///         <para>
    /// Converts a set of feature layers to annotation feature classes. It can create new annotation feature classes or append to existing annotation feature classes. 
    /// Only features with visible labels in the specified layers will be converted. It does not convert non-annotation features. 
    /// </para>
    ///         <para><para>
    /// Search for these topics in the ArcGIS Desktop Help:
    /// \n Converting Labels to Annotation
    /// </para></para>
    ///     </summary>
    ///     <listheader>Properties/Methods</listheader>
    ///     <item> <description> Initialize - Initializes a ConvertLabelsToAnnotation object.</description>  </item>
    ///     <item> <description> AddFeatureLayer - Adds a feature layer (e.g. polygons that have labels) to the list of feature layers to be converted.</description>  </item>
    ///     <item> <description> ConvertLabels - Converts the marked layers to annotation.</description>  </item>
    ///     <item> <description> esriSystem.ISupportErrorInfo.InterfaceSupportsErrorInfo - Ensures that the operations will safely return the specified interface.</description>  </item>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("12F35A5F-8A3C-472D-FE5A-2DE78EA9BBF1")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
    public class ConvertLabelsToAnnotationClass : ESRI.ArcGIS.Carto.IConvertLabelsToAnnotation, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Carto.ConvertLabelsToAnnotation
    {
        /// <summary>
        /// Initializes a ConvertLabelsToAnnotation object.
        /// </summary>
        /// <param name="pMap">Passes a map.</param>
        /// <param name="storageType">Sets storage type enumeration for the annotation layers.</param>
        /// <param name="whichFeatures">The type of features to convert.</param>
        /// <param name="generateUnplacedAnnotation">If true, will include unplaced annotation size.</param>
        /// <param name="pTrackCancel">passes a Cancel Tracker to monitor for an abort action</param>
        /// <param name="pAnnotationErrorEvents">Passes back errors associated with the annotation conversion.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Carto.IMap pMap, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriAnnotationStorageType storageType, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Carto.esriLabelWhichFeatures whichFeatures, [System.Runtime.InteropServices.In()] bool generateUnplacedAnnotation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Carto.IAnnotationErrorEvents pAnnotationErrorEvents);

        /// <summary>
        /// Adds a feature layer (e.g. polygons that have labels) to the list of feature layers to be converted.
        /// 
        /// AddFeatureLayer can be used either to append the annotations to an existing annotation feature class or to create a new one. The name of the output annotation feature class will be the same as the input feature layer. The method creates the annotation layer if it doesn't exist yet.
        /// </summary>
        /// <param name="pFeatureLayer">Layer to be converted (must be self-sufficient).</param>
        /// <param name="annoLayerName">Name of the annotation feature class that we want to create or append</param>
        /// <param name="pFeatureWorkspace">IFeatureWorskpace to contain annotation layer.</param>
        /// <param name="pFeatureDataset">Pass null.</param>
        /// <param name="FeatureLinked">Indicates whether the conversion should use feature linked annotation. Indicates whether the feature layer is feature-linked annotation. If set to false the layer is stand-alone annotation.</param>
        /// <param name="appendMode">Indicates whether the converted annotation should be appended to an existing annotation feature class.</param>
        /// <param name="RequireSymbolID">Indicates whether a label, because of referencing MapTexts, requires a requires a symbol ID when converting to annotation.</param>
        /// <param name="AutoCreate">Indicates whether a label requires an SA sublayer when converting to Annotation.</param>
        /// <param name="AutoUpdate">Passed two parameters, a mapText and a boolean. mapText.Size gets or sets size in map units for new features. AutoUpdate determines whether other mapText properties should be updated based on the current font name and relative size of the Size field of the specific symbolID. AutoUpdate determines whether other mapText properties, such as FirstPoint and Offset, can be computed based on MapText.Size and the symbol if the other MapText properties have not been set.</param>
        /// <param name="configKeyword">configKeyword.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddFeatureLayer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Carto.IFeatureLayer pFeatureLayer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  string annoLayerName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pFeatureWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.Geodatabase.IFeatureDataset pFeatureDataset, [System.Runtime.InteropServices.In()] bool FeatureLinked = false, [System.Runtime.InteropServices.In()] bool appendMode = false, [System.Runtime.InteropServices.In()] bool RequireSymbolID = false, [System.Runtime.InteropServices.In()] bool AutoCreate = false, [System.Runtime.InteropServices.In()] bool AutoUpdate = false, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  string configKeyword = @"");

        /// <summary>
        /// Converts the marked layers to annotation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConvertLabels();

        #region ESRI.ArcGIS.esriSystem.ISupportErrorInfo Members

        /// <summary>
        /// Informs clients whether an object supports retrieval of extended error information.
        /// 
        /// Ensures that the operations will safely return the specified interface. This method must be called to safely inquire about an interface's behavior for a given component type (coclass) as not all object instances have their members fully initialized. This is because some members may require more information to properly initialize or set their internal data and because other members may be mutually exclusive with another member within the object. ISupportErrorInfo lets an application check whether an error information interface is supported rather than assume the function is supported and risk generating a failure.
        /// </summary>
        /// <param name="riid">ID of the interface that might be returned in a subsequent method call.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);

        #endregion
    }
}
