/*
 * Pairs a map geometry with up to three display symbols: a normal symbol, one for the selected
 * state and one for the highlighted state. Constructors either take ready-made symbols or build
 * them from colors with FeatureSymbol.Create, choosing a point, line or polygon symbol from the
 * geometry's runtime type. Clone gives copies that hold their own geometry and symbol objects
 * rather than references shared with the source.
 */
using System;
using System.Drawing;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web.Geometry;
using Point = ESRI.ArcGIS.ADF.Web.Geometry.Point;


namespace ESRI.ArcGIS.ADF.Web.Display.Graphics
{
   /// <summary>
   /// Marked serializable so an element can be stored or transported along with its geometry and
   /// symbols.
   /// </summary>
   [Serializable]
   public class GraphicElement : ICloneable
   {
      #region Private Variables
      private Geometry.Geometry geometry;
      private Symbol.Symbol symbol;
      private Symbol.Symbol selectedSymbol;
      /// <summary>
      /// Any of these symbols may be null; the color constructors without a selected or highlight
      /// color leave those slots null.
      /// </summary>
      private Symbol.Symbol highlightSymbol;
      #endregion

      /// <summary>
      /// Leaves the geometry and all symbols null until the properties are set.
      /// </summary>
      public GraphicElement()
      {}

      /// <summary>
      /// Delegates to the three-symbol constructor with no selected symbol; the highlight symbol
      /// stays null.
      /// </summary>
      public GraphicElement(Geometry.Geometry geometry, Symbol.Symbol symbol)
         : this( geometry, symbol, null )
      {}

      public GraphicElement( Geometry.Geometry geometry, Symbol.Symbol symbol, Symbol.Symbol selectedSymbol )
      {
         this.geometry = geometry;
         this.symbol = symbol;
         this.selectedSymbol = selectedSymbol;
      }

      /// <summary>
      /// Runs the three-symbol constructor first, then adds only the highlight symbol.
      /// </summary>
      public GraphicElement( Geometry.Geometry geometry, Symbol.Symbol symbol, Symbol.Symbol selectedSymbol, Symbol.Symbol highlightSymbol )
         : this( geometry, symbol, selectedSymbol )
      {
         this.highlightSymbol = highlightSymbol;
      }

      public GraphicElement( Geometry.Geometry geometry, Color color )
      {
         FeatureType ftype;
         // Multipoint counts as Point and Polyline as Line; any other geometry falls to Polygon,
         // and so does a null geometry, because "is" tests false on null.
         if( geometry is Point || geometry is Multipoint )
            ftype = FeatureType.Point;
         else if( geometry is Polyline )
            ftype = FeatureType.Line;
         else
            ftype = FeatureType.Polygon;

         this.symbol = FeatureSymbol.Create( ftype, color );
         // The highlight symbol is not set here and keeps its default of null.
         this.selectedSymbol = null;
         this.geometry = geometry;
      }

      public GraphicElement( Geometry.Geometry geometry, Color color, Color selectedColor )
      {
         FeatureType ftype;
         if( geometry is Point || geometry is Multipoint )
            ftype = FeatureType.Point;
         else if( geometry is Polyline )
            ftype = FeatureType.Line;
         else
            ftype = FeatureType.Polygon;

         this.symbol = FeatureSymbol.Create( ftype, color );
         this.selectedSymbol = FeatureSymbol.Create( ftype, selectedColor );
         this.geometry = geometry;
      }

      public GraphicElement( Geometry.Geometry geometry, Color color, Color selectedColor, Color highlightColor )
         :
         this( geometry, color, selectedColor )
      {
         // The chained two-color constructor has already set geometry, symbol and selected symbol;
         // the feature type is worked out again here only to build the highlight symbol.
         FeatureType ftype;

         if( geometry is Point || geometry is Multipoint )
            ftype = FeatureType.Point;
         else if( geometry is Polyline )
            ftype = FeatureType.Line;
         else
            ftype = FeatureType.Polygon;

         this.highlightSymbol = FeatureSymbol.Create( ftype, highlightColor );
      }

      public GraphicElement( Geometry.Geometry geometry, Color color, double transparency )
      {
         FeatureType ftype;
         if( geometry is Point || geometry is Multipoint )
            ftype = FeatureType.Point;
         else if( geometry is Polyline )
            ftype = FeatureType.Line;
         else
            ftype = FeatureType.Polygon;

         // The transparency value is passed unchanged to FeatureSymbol.Create; the selected and
         // highlight symbols stay null.
         this.symbol = FeatureSymbol.Create( ftype, color, transparency );
         this.selectedSymbol = null;
         this.geometry = geometry;
      }

      public GraphicElement( Geometry.Geometry geometry, Color color, Color selectedColor,double transparency )
      {
         FeatureType ftype;
         if( geometry is Point || geometry is Multipoint )
            ftype = FeatureType.Point;
         else if( geometry is Polyline )
            ftype = FeatureType.Line;
         else
            ftype = FeatureType.Polygon;

         this.symbol = FeatureSymbol.Create( ftype, color, transparency );
         // The selected symbol gets the same transparency as the normal one, and no highlight
         // symbol is made.
         this.selectedSymbol = FeatureSymbol.Create( ftype, selectedColor, transparency );
         this.geometry = geometry;
      }

		#region Public properties geometry, symbol, selectedSymbol, highlightSymbol
		public Geometry.Geometry Geometry
      {
         get { return geometry; }
         set { geometry = value; }
      }

      public Symbol.Symbol Symbol
      {
         get { return symbol; }
         set { symbol = value; }
      }

      public Symbol.Symbol SelectedSymbol
      {
         get { return selectedSymbol; }
         set { selectedSymbol = value; }
      }

      public Symbol.Symbol HighlightSymbol
      {
         get { return highlightSymbol; }
         set { highlightSymbol = value; }
      }
      #endregion

		#region Public methods
      public virtual object Clone()
      {
         // MemberwiseClone copies only references, so each non-null geometry and symbol below is
         // swapped for its own clone; fields that are null stay null in the copy.
         GraphicElement ge = this.MemberwiseClone() as GraphicElement;
         if( this.geometry != null )
            ge.Geometry = this.geometry.Clone() as Geometry.Geometry;

         if( this.symbol != null )
            ge.Symbol = this.symbol.Clone() as Symbol.Symbol;

         if (this.selectedSymbol != null)
            ge.SelectedSymbol = SelectedSymbol.Clone() as Symbol.Symbol;

			if (this.highlightSymbol != null)
				ge.HighlightSymbol = HighlightSymbol.Clone() as Symbol.Symbol;

         return ge;
      }
      #endregion
   }

}
