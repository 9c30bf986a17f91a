using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DefenseSolutions
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EC6354A3-B064-4d44-B634-001C66BDDF15")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FEGraphicClass : FEGraphic, IFEGraphic, ICachedGraphic, ICachedGraphic2, IFeatureGraphic, IStackable, ILeaderable, IGraphicCallout, IExportGraphic, ILabeledGraphic, ICreateBitmap, ICreateBitmap2, IDirectionAware, IClassID, ITransform2D, IElement
    {
        /// <summary>
        /// Gets the message string of the graphic.
        /// </summary>
        /// <returns>The message string</returns>
        [return: ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")]
        public virtual extern moleMessageStringType get_MessageString();

        /// <summary>
        /// Sets the message string of the graphic.
        /// </summary>
        /// <param name="pMessageString">The message string</param>
        public virtual extern void set_MessageString([In, Out, ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")] ref moleMessageStringType pMessageString);

        /// <summary>
        /// Draws the graphic.
        /// </summary>
        /// <param name="Display">A Display</param>
        /// <param name="TrackCancel">The TrackCancel</param>
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// Highlights the graphic.
        /// </summary>
        /// <param name="Display">A Display</param>
        /// <param name="Color">The highlight color</param>
        /// <param name="Symbol">The symbol</param>
        public virtual extern void Highlight([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IColor Color, [In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

        /// <summary>
        /// Tells whether a graphic is hit using the designated x, y, and tolerance
        /// </summary>
        /// <param name="x">The x value.</param>
        /// <param name="y">The y value.</param>
        /// <param name="Tolerance">The tolerance.</param>
        /// <returns>returns true/false indicating graphic hit</returns>
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// Query the extent of the drawn graphics based on a particular display.
        /// </summary>
        /// <param name="Display">The IDisplay</param>
        /// <param name="Bounds">The extent of the drawn graphics based on Display. Not modified if no graphics drawn.</param>
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);

        /// <summary>
        /// Forces the graphic to update its cached bitmap with the currently defined symbol.
        /// </summary>
        /// <param name="Display">A Display</param>
        public virtual extern void Refresh([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// Queries the extent of the drawn graphic (and its callouts) for the given display.
        /// </summary>
        /// <param name="Display">The IDisplay</param>
        /// <param name="Bounds">The extent of the drawn graphics based on Display. Not modified if no graphics drawn.</param>
        public virtual extern void QueryEnvelope([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

        // ICachedGraphic2 Interface
        /// <summary>
        /// 2D geometry that defines the cached graphic.
        /// </summary>
        extern IGeometry ICachedGraphic2.Geometry { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// 2D vector returned from GetVector
        /// </summary>
        extern double ICachedGraphic2.Size { get; [param: In] set; }

        /// <summary>
        /// Angle returned from GetVector
        /// </summary>
        extern double ICachedGraphic2.Angle { get; [param: In] set; }

        /// <summary>
        /// Condition signifying that a redraw of Z, Attributes, or Visibility has occurred but the underlying geometry has not changed.
        /// </summary>
        extern bool ICachedGraphic2.IsDirty { get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }

        /// <summary>
        /// Draws the cached graphic using the specified Display.
        /// </summary>
        /// <param name="Display">The IDisplay</param>
        /// <param name="TrackCancel">The TrackCancel</param>
        extern void ICachedGraphic2.Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// Highlights the cached graphic using the specified Display and highlight information.
        /// </summary>
        /// <param name="Display">The IDisplay</param>
        /// <param name="Color">The highlight color</param>
        /// <param name="Symbol">The symbol</param>
        extern void ICachedGraphic2.Highlight([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IColor Color, [In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

        /// <summary>
        /// Tells whether a cached graphic is hit using the designated x, y, and tolerance.
        /// </summary>
        /// <param name="x">The x value</param>
        /// <param name="y">The y value</param>
        /// <param name="Tolerance">The tolerance</param>
        /// <returns>Indicating graphic hit</returns>
        extern bool ICachedGraphic2.HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// Query the extent of the drawn cached graphics based on a particular display.
        /// </summary>
        /// <param name="Display">The IDisplay</param>
        /// <param name="Bounds">The extent of the drawn graphics based on Display. Not modified if no graphics drawn.</param>
        extern void ICachedGraphic2.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);

        /// <summary>
        /// Refreshes the cache of the cached graphic using the currently defined symbology.
        /// </summary>
        /// <param name="Display">The IDisplay</param>
        extern void ICachedGraphic2.Refresh([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// Tells whether the cached graphic is valid.
        /// </summary>
        extern bool ICachedGraphic2.IsValid { get; }

        /// <summary>
        /// The name of the cached graphic.
        /// </summary>
        extern string ICachedGraphic2.Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// A set of objects that will need their graphics invalidated when the cached graphic is invalidated.
        /// </summary>
        extern ISet ICachedGraphic2.AttributeLabels { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Determines whether the cached graphic can be modified.
        /// </summary>
        extern bool ICachedGraphic2.IsLocked
        {
            // FHidden only hides this getter from type library browsers and object viewers. It can
            // still be called through an ICachedGraphic2 reference, and it is reachable no other
            // way since the property is implemented explicitly.
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;

            // Hidden the same way as the getter. Setting IsLocked is documented as deciding
            // whether the cached graphic can be modified, so code that sets it should restore the
            // previous value when it is done.
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            set;
        }

        /// <summary>
        /// Queries the extent of the drawn cached graphic (and its callouts) for the given display.
        /// </summary>
        /// <param name="Display">The IDisplay</param>
        /// <param name="Bounds">The extent of the drawn graphics based on Display. Not modified if no graphics drawn.</param>
        extern void ICachedGraphic2.QueryEnvelope([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

        // IFeatureGraphic Interface
        /// <summary>
        /// Draws the cached graphic into the Display using the specified index and quadrant.
        /// </summary>
        /// <param name="Display">The display</param>
        /// <param name="TrackCancel">The TrackCancel</param>
        /// <param name="Index">The row</param>
        /// <param name="Quadrant">The Quadrant <see cref="moleQuadrantEnum"/></param>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In] int Index, [In] moleQuadrantEnum Quadrant);
        // IStackable Interface
        /// <summary>
        /// Draws the cached graphic into the Display using the designated quadrant.
        /// </summary>
        /// <param name="Display">The display</param>
        /// <param name="TrackCancel">The TrackCancel</param>
        /// <param name="Quadrant">The quadrant <see cref="moleQuadrantEnum"/></param>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In] moleQuadrantEnum Quadrant);

        // ILeaderable Interface
        /// <summary>
        /// Draws the leader line into the specified display.
        /// </summary>
        /// <param name="Display">The Display</param>
        public virtual extern void DrawLine([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// Export a graphic to a file
        /// </summary>
        /// <param name="Display">A Display</param>
        /// <param name="Filename">The filename</param>
        /// <param name="Extent">An Envelope</param>
        /// <param name="HeightInPixels">The height in pixels</param>
        /// <param name="ImageHeight">The image height</param>
        /// <param name="ImageWidth">The image width</param>
        /// <param name="ScaleBy">The scale by</param>
        /// <param name="Resolution">The resolution</param>
        /// <param name="OutputWorldFile">Output world file</param>
        /// <returns>Export successful</returns>
        public virtual extern bool ExportToFile([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In] int HeightInPixels, [In] int ImageHeight, [In] int ImageWidth, [In] double ScaleBy, [In] double Resolution, [In] bool OutputWorldFile);

        /// <summary>
        /// Creates a device-independent bitmap (DIB) of the graphic component.
        /// </summary>
        /// <param name="Display">The display (monochrome or color)</param>
        /// <param name="lWidth">Width of output image in pixels</param> 
        /// <param name="lHeight">Height of output image in pixels</param> 
        /// <param name="dExpand">Factor by which the image should be expanded relative to the display (recommended value is 1.3)</param> 
        /// <param name="pBackColor">The background color IColor interface of the layersor to NULL It is recommended to use an IColor interface of the layers highlight color.</param> 
        /// <returns>A destination DIB as an OLE_HANDLE.</returns> 
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int DrawToDIB([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        /// <summary>
        /// Creates a Picture object from a draw of the feature using the Graphic's symbol.
        /// </summary>
        /// <param name="Display">The Display</param>
        /// <param name="lWidth">The width</param>
        /// <param name="lHeight">The height</param>
        /// <param name="dExpand">The expand</param>
        /// <param name="pBackColor">The background color</param>
        /// <returns>An IPictureDisp</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp DrawToPicture([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        // ICreateBitmap Interface

        /// <summary>
        /// Creates a Device Independent Bitmap (DIB) of the graphic component.
        /// </summary>
        /// <param name="Display">The display</param>
        /// <param name="lWidth">The width</param>
        /// <param name="lHeight">The height</param>
        /// <param name="dExpand">The expand</param>
        /// <param name="pBackColor">The background color</param>
        /// <returns>An OLE_HANDLE</returns>
        [return: ComAliasName("stdole.OLE_HANDLE")]
        extern int ICreateBitmap2.DrawToDIB([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        /// <summary>
        /// Creates a Picture object from a draw of the feature using the Graphic's symbol.
        /// </summary>
        /// <param name="Display">An Idisplay</param>
        /// <param name="lWidth">The width</param>
        /// <param name="lHeight">The height</param>
        /// <param name="dExpand">The expand</param>
        /// <param name="pBackColor">The background color</param>
        /// <returns>An IPictureDisp</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        extern stdole.IPictureDisp ICreateBitmap2.DrawToPicture([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        /// <summary>
        /// Creates a DIB with the extent specified.
        /// </summary>
        /// <param name="pExtent">The extent</param>
        /// <param name="lWidth">The width</param>
        /// <param name="lHeight">The height</param>
        /// <param name="pBackColor">The background color</param>
        /// <returns>An OLE_HANDLE</returns>
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int DrawToDIBWithExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] int lWidth, [In] int lHeight, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        /// <summary>
        /// The DrawToPictureWithExtent
        /// </summary>
        /// <param name="pExtent">The extent</param>
        /// <param name="lWidth">The width</param>
        /// <param name="lHeight">The height</param>
        /// <param name="pBackColor">The background color</param>
        /// <returns>An IPictureDisp</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp DrawToPictureWithExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] int lWidth, [In] int lHeight, [In, MarshalAs(UnmanagedType.Interface)] IColor pBackColor);

        // IClassID Interface

        /// <summary>
        /// Gets class identifier as a GUID
        /// </summary>
        /// <returns>GUID</returns>
        public virtual extern Guid GetCLSID();

        /// <summary>
        /// Gets a string that identifies the class
        /// </summary>
        /// <returns>String</returns>
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        // ITransform2D Interface

        /// <summary>
        /// Move the geometry
        /// </summary>
        /// <param name="dx">the x value</param>
        /// <param name="dy">the y value</param>
        public virtual extern void Move(double dx, double dy);

        /// <summary>
        /// Move the geometry
        /// </summary>
        /// <param name="v">the line segment</param>
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);

        /// <summary>
        /// Scale the geometry
        /// </summary>
        /// <param name="Origin">origin point</param>
        /// <param name="sx">x value</param>
        /// <param name="sy">y value</param>
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

        /// <summary>
        /// Rotates the graphic around the origin by the rotation angle.
        /// </summary>
        /// <param name="Origin">Origin</param>
        /// <param name="rotationAngle">Angle to rotate</param>
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);

        /// <summary>
        /// Transform graphic using the specified transformation instance in the specified direction
        /// </summary>
        /// <param name="direction">Specified direction for transformation</param>
        /// <param name="transformation">Transformation object to apply</param>
        public virtual extern void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);

        // IElement Interface        

        /// <summary>
        /// Returns the element's geometry.
        /// </summary>
        extern IGeometry IElement.Geometry { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The QueryBounds method returns the element's spatial bounds.
        /// </summary>
        /// <param name="Display">The Display</param>
        /// <param name="Bounds">An Envelope</param>
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

        /// <summary>
        /// The QueryOutline method returns the element's outline.
        /// </summary>
        /// <param name="Display">The Display</param>
        /// <param name="Outline">The Outline</param>
        public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);

        /// <summary>
        /// Returns the element's selection feedback for user manipulation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionTracker get_SelectionTracker();

        /// <summary>
        /// The HitTest method determines whether a point (x, y) is on a element.
        /// </summary>
        /// <param name="x">The x value</param>
        /// <param name="y">The y value</param>
        /// <param name="Tolerance">The tolerance</param>
        /// <returns>Whether or not the element will be hit</returns>
        extern bool IElement.HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// Displays the element on the specified display.
        /// </summary>
        /// <param name="Display">The Display</param>
        /// <param name="TrackCancel">The TrackCancel</param>
        extern void IElement.Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// Called when the element is activated in an IMxDocument.
        /// </summary>
        /// <param name="Display">The Display</param>
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// Called when the element is deactivated.
        /// </summary>
        public virtual extern void Deactivate();

        /// <summary>
        /// Locks the element.
        /// </summary>
        public virtual extern bool Locked
        {
            // Locked comes from IElement but is exposed publicly, so callers can read it without
            // casting to that interface.
            get;

            // The value is passed into the native setter as an input only; the native object keeps
            // the lock state, and the wrapper stores no copy of it.
            [param: In]
            set;
        }
    }
}
