using System;
using System.Xml.Serialization;
using System.Xml;

using ESRI.ArcGIS.ADF.IMS.Display.Symbol;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	internal class SymbolSerializer
	{
		/// <summary>
		/// Picks the element writer from the symbol's runtime type, then adds the attributes shared
		/// by all symbols. The first matching `is` test wins, so a derived symbol type must be
		/// tested before its base type. Returns null for a type with no writer, and then no shared
		/// attributes are added.
		/// </summary>
		public static XmlElement WriteAxl( Symbol sym )
		{
			// Gets the right symbol serializer
			XmlElement axl = null;

			// Order matters: a symbol that matches more than one of these types is written by the
			// first branch that matches.
			if( sym is TextSymbol )
				axl = TextSymbolToAxl( sym as TextSymbol );
			else if( sym is SimpleMarkerSymbol )
				axl = SimpleMarkerSymbolToAxl( sym as SimpleMarkerSymbol );
			else if( sym is CalloutMarkerSymbol )
				axl = CalloutMarkerSymbolToAxl( sym as CalloutMarkerSymbol );
			else if( sym is ChartSymbol )
				axl = ChartSymbolToAxl( sym as ChartSymbol );
			else if( sym is RasterMarkerSymbol )
				axl = RasterMarkerSymbolToAxl( sym as RasterMarkerSymbol );
			else if( sym is RasterFillSymbol )
				axl = RasterFillSymbolToAxl( sym as RasterFillSymbol );
			else if( sym is GradientFillSymbol )
				axl = GradientFillSymbolToAxl( sym as GradientFillSymbol );
			else if( sym is TrueTypeMarkerSymbol )
				axl = TrueTypeMarkerSymbolToAxl( sym as TrueTypeMarkerSymbol );
			else if( sym is SimpleLineSymbol )
				axl = SimpleLineSymbolToAxl( sym as SimpleLineSymbol );
			else if( sym is HashLineSymbol )
				axl = HashLineSymbolToAxl( sym as HashLineSymbol );
			else if( sym is ShieldSymbol )
				axl = ShieldSymbolToAxl( sym as ShieldSymbol );
			else if( sym is RasterShieldSymbol )
				axl = RasterShieldSymbolToAxl( sym as RasterShieldSymbol );
			else if( sym is SimpleFillSymbol )
				axl = SimpleFillSymbolToAxl( sym as SimpleFillSymbol );
			else
				return axl;

			// Flag: If the symbol is set to be drawn antialiased, add the attribute.
			if( sym.Antialiasing != false )
				axl.SetAttribute( "antialiasing", sym.Antialiasing.ToString().ToLower() );

			// Flag: If the symbols transparency has been set, add the attribute
			if( (sym is SimpleFillSymbol) )
			{
				// Fill symbols write "filltransparency" and treat 0 as unset. All other symbols
				// write "transparency" and treat NaN as unset. The readers follow the same split.
				if( sym.Transparency != 0 )
					axl.SetAttribute( "filltransparency", AxlHelper.ToAxlTransparenctyString( sym.Transparency ) );
			}
			else
			{
				// NaN marks "not set". A transparency of 0 is still written for these symbols.
				if( !Double.IsNaN( sym.Transparency ) )
					axl.SetAttribute( "transparency", AxlHelper.ToAxlTransparenctyString( sym.Transparency ) );
			}

			// Flag: If the symbol's permission to allow overlapping labels is disabled,
			// add the attribute.
			if( sym is FeatureSymbol )
			{
				// Label overlap only exists on feature symbols. Text and other non-feature symbols
				// never get this attribute.
				FeatureSymbol fsym = (FeatureSymbol)sym;

				// Overlap is on by default, so the attribute is only written when it is false. The
				// reader leaves the default in place when the attribute is missing.
				if( fsym.AllowLabelOverlap != true )
					axl.SetAttribute( "overlap", fsym.AllowLabelOverlap.ToString().ToLower() );
			}

			// The element belongs to the XmlDocument that its writer created. A caller must import
			// it with ImportNode before appending it to another document.
			return axl;
		}

		#region AXL Writer
		/// <summary>
		/// Writes a TEXTSYMBOL element. Colors equal to Color.Empty are left out, so on reading
		/// they keep the symbol's defaults.
		/// </summary>
		private static XmlElement TextSymbolToAxl( TextSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			// Each writer creates its own document to own the element. Nothing is shared between
			// calls.
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "TEXTSYMBOL" );

			// Add the font attributes
			AxlHelper.AddFontAttributes( ref axl, sym.Font );
			
			// Flag: Shadow color has been set.
			if(  sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );

			// Flag: Background (blockout) color has been set.
			if(  sym.BackColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "blockout", AxlHelper.ColorToRgbString( sym.BackColor ) );

			// Flag: Glow (highlight) color has been set.
			if(  sym.GlowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "glowing", AxlHelper.ColorToRgbString( sym.GlowColor ) );
			
			// Flag: Text (outline) color has been set.
			if(  sym.OutlineColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "outline", AxlHelper.ColorToRgbString( sym.OutlineColor ) );

			// Flag: Label interval
			if( sym.Interval != 0 )
				axl.SetAttribute( "interval", sym.Interval.ToString() );

			// Flag: Text Casing
			if( sym.TextCasing != TextCasing.None )
				axl.SetAttribute( "printmode", sym.TextCasing.ToString().ToLower() );

			return axl;
		}

		/// <summary>
		/// Writes a SIMPLEMARKERSYMBOL element. The defaults left out are: type circle, width 3,
		/// and use centroid true.
		/// </summary>
		private static XmlElement SimpleMarkerSymbolToAxl( SimpleMarkerSymbol sym )
		{
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "SIMPLEMARKERSYMBOL" );

			// Flag: Color is set
			if( sym.Color != System.Drawing.Color.Empty )
				axl.SetAttribute( "color", AxlHelper.ColorToRgbString( sym.Color ) );

			// Flag: Outline color is set
			if( sym.OutlineColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "outline", AxlHelper.ColorToRgbString( sym.OutlineColor ) );

			// Flag: Shadow color is set
			if( sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );

			// Flag: Symbol type is set
			if( sym.Type != MarkerSymbolType.Circle )
				axl.SetAttribute( "type", sym.Type.ToString().ToLower() );

			// Flag: Width is set to other than 3
			if( sym.Width != 3 )
				axl.SetAttribute( "width", sym.Width.ToString() );

			// Flag: Centroid
			if( sym.UseCentroid != true )
				axl.SetAttribute( "usecentroid", sym.UseCentroid.ToString().ToLower() );

			return axl;
		}

		/// <summary>
		/// Writes a CALLOUTMARKERSYMBOL element. The leader length is stored under the attribute
		/// name "interval", and the reader maps it back to LeaderLength. A length of 10 is treated
		/// as the default and is not written.
		/// </summary>
		private static XmlElement CalloutMarkerSymbolToAxl( CalloutMarkerSymbol sym )
		{
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "CALLOUTMARKERSYMBOL" );

			// Add the font attributes
			AxlHelper.AddFontAttributes( ref axl, sym.Font );
			
			// Flag: Shadow color has been set.
			if(  sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );

			// Flag: Background (blockout) color has been set.
			if(  sym.BackColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "backcolor", AxlHelper.ColorToRgbString( sym.BackColor ) );

			// Flag: Glow (highlight) color has been set.
			if(  sym.GlowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "glowing", AxlHelper.ColorToRgbString( sym.GlowColor ) );

			// Flag: Text (outline) color has been set.
			if(  sym.OutlineColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "outline", AxlHelper.ColorToRgbString( sym.OutlineColor ) );

			// Flag: Leader length is set to other than 10.
			if(  sym.LeaderLength != 10 )
				axl.SetAttribute( "interval", sym.LeaderLength.ToString() );

			// Flag: Bounding box color has been set.
			if(  sym.BoundaryColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "boundarycolor", AxlHelper.ColorToRgbString( sym.BoundaryColor ) );
			
			return axl;
		}

		

		/// <summary>
		/// Writes a CHARTSYMBOL element with one CHARTVALUE child for each entry in Values. Sizes
		/// and scaling values of 0 count as unset. A chart type of Pie is the default and is
		/// omitted. The other types are written under "mode".
		/// </summary>
		private static XmlElement ChartSymbolToAxl( ChartSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "CHARTSYMBOL" );


			// Flag: Shadow color has been set.
			if(  sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );
			
			// Flag: Text (outline) color has been set.
			if(  sym.OutlineColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "outline", AxlHelper.ColorToRgbString( sym.OutlineColor ) );

			// Flag: Maximum size for this chart symbol has been set
			if( sym.MaxSize != 0 )
				axl.SetAttribute( "maxsize", sym.MaxSize.ToString() );

			// Flag: Minimum size for this chart symbol has been set
			if( sym.MinSize != 0 )
				axl.SetAttribute( "minsize", sym.MinSize.ToString() );

			// Flag: Maximum scaling value has been set
			if( sym.MaxValue != 0 )
				axl.SetAttribute( "maxvalue", sym.MaxValue.ToString() );

			// Flag: Minimum scaling value has been set
			if( sym.MinValue != 0 )
				axl.SetAttribute( "minvalue", sym.MinValue.ToString() );

			// Flag: Symbol size has been set
			if( sym.Size != 0 )
				axl.SetAttribute( "size", sym.Size.ToString() );

			// Flag: Size field has been set
			if( sym.SizeField != null && sym.SizeField != String.Empty  )
				axl.SetAttribute( "sizefield", sym.SizeField );

			// Flag: Type of chart has been set
			if( sym.Type != ChartType.Pie )
				axl.SetAttribute( "mode", sym.Type.ToString().ToLower() );

			// Enumerate the collection
			// <CHARTVALUE>
			XmlElement axl2;
			// Each chart value gets its own CHARTVALUE element inside the same document as the
			// parent, so the append does not need an import.
			foreach( ChartValue value in sym.Values )
			{
				axl2 = doc.CreateElement( "CHARTVALUE" );
				
				// Flag: Lookup field has a value (Required)
				if( value.Field != String.Empty )
					axl2.SetAttribute( "lookupfield", value.Field );

				// Flag: Color is set
				if( value.Color != System.Drawing.Color.Black )
				{
					// Black is the default color for a chart value, so only other colors are
					// written.
					axl2.SetAttribute( "color", AxlHelper.ColorToRgbString( value.Color ) );
					axl.AppendChild( axl2 );
				}

				// Flag: Min and Max are set
				if( value.MinValue != 0 && value.MaxValue != 0 )
				{
					// The range is written only when both bounds are non-zero. A range such as
					// 0..50 is dropped completely, and on reading MinValue and MaxValue then keep
					// their defaults.
					axl2.SetAttribute( "lower", value.MinValue.ToString() );
					axl2.SetAttribute( "upper", value.MaxValue.ToString() );
				}

				// The value is always written, even when it is 0.
				axl2.SetAttribute( "value", value.Value.ToString() );
				axl.AppendChild( axl2 );
			}

			return axl;
		}

		/// <summary>
		/// Writes a RASTERMARKERSYMBOL element. Unlike the simple marker, usecentroid is written
		/// only when it is true. Hotspot and size are written as "x,y" text, for example a 16 by 24
		/// image gives size="16,24".
		/// </summary>
		private static XmlElement RasterMarkerSymbolToAxl( RasterMarkerSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "RASTERMARKERSYMBOL" );

						
			// Flag: Shadow color has been set.
			if(  sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );
			
			// Flag: Use centroid is set to true
			if( sym.UseCentroid == true )
				axl.SetAttribute( "usecentroid", sym.UseCentroid.ToString().ToLower() );

			// Flag: Image is set (Required)
			if( sym.Image != String.Empty )
				axl.SetAttribute( "image", sym.Image );

			// Flag: Url is set
			if( sym.Url != String.Empty )
				axl.SetAttribute( "url", sym.Url );

			// Flag: Hotspot (anchorpoint) is set
			if( sym.Hotspot != System.Drawing.Point.Empty )
				axl.SetAttribute( "hotspot", sym.Hotspot.X.ToString()+ "," + sym.Hotspot.Y.ToString() );

			// All raster marker have a size
			axl.SetAttribute( "size", sym.Width.ToString() + "," + sym.Height.ToString() );

			// The size attribute is always present. The reader splits it back into Width (first
			// number) and Height (second number).
			return axl;
		}

		/// <summary>
		/// Writes a RASTERFILLSYMBOL element with only the image and url. The shared attributes are
		/// added by WriteAxl.
		/// </summary>
		private static XmlElement RasterFillSymbolToAxl( RasterFillSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "RASTERFILLSYMBOL" );

			// Flag: Image is set (Required)
			if( sym.Image != String.Empty )
				axl.SetAttribute( "image", sym.Image );

			// Flag: Url is set
			if( sym.Url != String.Empty )
				axl.SetAttribute( "url", sym.Url );

			return axl;
		}

		/// <summary>
		/// Writes a GRADIENTFILLSYMBOL element. Both colors are always written. Type Forward is the
		/// default and is omitted.
		/// </summary>
		private static XmlElement GradientFillSymbolToAxl( GradientFillSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "GRADIENTFILLSYMBOL" );

			// Required
			axl.SetAttribute( "startcolor", AxlHelper.ColorToRgbString( sym.StartColor ) );
			// The finish color is written even when it is Color.Empty.
			axl.SetAttribute( "finishcolor", AxlHelper.ColorToRgbString( sym.FinishColor ) );

			// Flag: Type is set to non default
			if( sym.Type != GradientFillType.Forward )
				axl.SetAttribute( "type", sym.Type.ToString().ToLower() );

			return axl;
		}

		/// <summary>
		/// Writes a TRUETYPEMARKERSYMBOL element. The glyph is written as its decimal character
		/// code, not as the character itself.
		/// </summary>
		private static XmlElement TrueTypeMarkerSymbolToAxl( TrueTypeMarkerSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "TRUETYPEMARKERSYMBOL" );

			// Add the font attributes
			AxlHelper.AddFontAttributes( ref axl, sym.Font );

			// Flag: Glow color is set
			if( sym.GlowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "glowing", AxlHelper.ColorToRgbString( sym.GlowColor ) );

			// Flag: Outline color is set
			if( sym.OutlineColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "outline", AxlHelper.ColorToRgbString( sym.OutlineColor ) );
			
			// Flag: Shadow color is set
			if( sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );

			// Flag: Angle is set
			if( sym.Angle != 0 )
				axl.SetAttribute( "angle", sym.Angle.ToString( System.Globalization.CultureInfo.InvariantCulture ) );

			// Flag: AngleField is set
			if( sym.AngleField != String.Empty )
				axl.SetAttribute( "anglefield", sym.AngleField );
			
			// Flag: Centroid 
			if( sym.UseCentroid != true )
				axl.SetAttribute( "usecentroid", sym.UseCentroid.ToString().ToLower() );

			// Flag: Rotate method
			if( sym.RotateMethod != RotateMethod.Mod_Arithmetic )
				axl.SetAttribute( "rotatemethod", sym.RotateMethod.ToString().ToLower() );

			// Flag: Character is set and is not a control character
			ushort val;
			// A NUL character means no character is set, and then the attribute is left out.
			if( sym.Character != '\x0' )
			{
				// The code is stored as a number, for example 'A' becomes "65". Codes 0 to 31 are
				// control characters and are never written, so on reading such a symbol keeps its
				// default character.
				val = (ushort)Convert.ToUInt16(sym.Character);
				if( val > 31 )
					axl.SetAttribute( "character",  val.ToString() );
			}

			return axl;
		}

		/// <summary>
		/// Writes a SIMPLELINESYMBOL element. The defaults left out are: cap Butt, color black,
		/// join Round, type Solid, and width 1.
		/// </summary>
		private static XmlElement SimpleLineSymbolToAxl( SimpleLineSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "SIMPLELINESYMBOL" );

			// Flag: CapType is set to non-default
			if( sym.CapType != CapType.Butt )
				axl.SetAttribute( "captype", sym.CapType.ToString().ToLower() );

			// Flag: Color is set to other than black
			if( sym.Color != System.Drawing.Color.Black )
				axl.SetAttribute( "color", AxlHelper.ColorToRgbString( sym.Color ) );

			// Flag: JoinType is set to non-default
			if( sym.JoinType != JoinType.Round )
				axl.SetAttribute( "jointype", sym.JoinType.ToString().ToLower() );

			// Flag: Type is set to non-defualt
			if( sym.Type != LineType.Solid )
				axl.SetAttribute( "type", sym.Type.ToString().ToLower() );

			// Flag: Width is set to other than 1
			if( sym.Width != 1 )
				axl.SetAttribute( "width", sym.Width.ToString() );

			return axl;
		}

		/// <summary>
		/// Writes a HASHLINESYMBOL element. The property names differ from the attribute names:
		/// Width is written as "linethickness", TickLength as "width", and TickInterval as
		/// "interval". The defaults left out are 8, 1, 1 and 6.
		/// </summary>
		private static XmlElement HashLineSymbolToAxl( HashLineSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "HASHLINESYMBOL" );

			// Flag: Color is set to other than black
			if( sym.Color != System.Drawing.Color.Black )
				axl.SetAttribute( "color", AxlHelper.ColorToRgbString( sym.Color ) );

			// Flag: TickInterval is set to non-default
			if( sym.TickInterval != 8 )
				axl.SetAttribute( "interval", sym.TickInterval.ToString() );

			// Flag: Width (LineThickness) is set to other than the default (1)
			if( sym.Width != 1 )
				axl.SetAttribute( "linethickness", sym.Width.ToString() );

			// Flag: TickWidth (TickThickness) is set to other than the default (1)
			if( sym.TickWidth != 1 )
				axl.SetAttribute( "tickthickness", sym.TickWidth.ToString() );

			// Flag: TickLength (Width) is set to other than the default (6)
			if( sym.TickLength != 6 )
				axl.SetAttribute( "width", sym.TickLength.ToString() );

			// Flag: CrossHash is disabled
			if( sym.CrossHashVisible == false ) 
				axl.SetAttribute( "type", "background" );

			return axl;
		}

		/// <summary>
		/// Writes a SHIELDSYMBOL element. The defaults left out are: label mode NumericOnly, min
		/// size 0, and type Oval.
		/// </summary>
		private static XmlElement ShieldSymbolToAxl( ShieldSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "SHIELDSYMBOL" );

			// Add the font attributes
			AxlHelper.AddFontAttributes( ref axl, sym.Font );

			// Flag: LabelMode is set to other than NumericOnly
			if( sym.LabelMode != ShieldLabelMode.NumericOnly )
				axl.SetAttribute( "labelmode", sym.LabelMode.ToString().ToLower() );
			
			// Flag: Shadow color is set
			if( sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );

			// Flag: Min size is set to something other than zero
			if( sym.MinSize != 0 )
				axl.SetAttribute( "minsize",  sym.MinSize.ToString() );

			// Flag: Type is set to other than Oval
			if( sym.Type != ShieldType.Oval )
				axl.SetAttribute( "type", sym.Type.ToString().ToLower() );

			return axl;
		}

		/// <summary>
		/// Writes a RASTERSHIELDSYMBOL element. The text position is written as "x,y" unless it is
		/// Point.Empty.
		/// </summary>
		private static XmlElement RasterShieldSymbolToAxl( RasterShieldSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "RASTERSHIELDSYMBOL" );

			// Add the font attributes
			AxlHelper.AddFontAttributes( ref axl, sym.Font );

			// Flag: LabelMode is set to other than NumericOnly
			if( sym.LabelMode != ShieldLabelMode.NumericOnly )
				axl.SetAttribute( "labelmode", sym.LabelMode.ToString().ToLower() );

			// Flag: Image is set
			if( sym.Image != String.Empty )
				axl.SetAttribute( "image", sym.Image );

			// Flag: Url is set
			if( sym.Url != String.Empty )
				axl.SetAttribute( "url", sym.Url );

			// Flag: Shadow color is set
			if( sym.ShadowColor != System.Drawing.Color.Empty )
				axl.SetAttribute( "shadow", AxlHelper.ColorToRgbString( sym.ShadowColor ) );

			// Flag: TextCasing is set to other than None
			if( sym.TextCasing != TextCasing.None )
				axl.SetAttribute( "printmode", sym.TextCasing.ToString().ToLower() );

			// Flag: Text position is set
			if( sym.TextPosition != System.Drawing.Point.Empty )
				axl.SetAttribute( "textposition", sym.TextPosition.X.ToString()+ "," + sym.TextPosition.Y.ToString() );

			return axl;
		}

		/// <summary>
		/// Writes a SIMPLEPOLYGONSYMBOL element. A boundary width of 0 is written as
		/// boundary="false", and then all other boundary attributes are skipped. The fill color is
		/// always written.
		/// </summary>
		private static XmlElement SimpleFillSymbolToAxl( SimpleFillSymbol sym )
		{
			// Create the element
			XmlElement axl = null;
			XmlDocument doc = new XmlDocument();
			axl = doc.CreateElement( "SIMPLEPOLYGONSYMBOL" );

			// Flag: BoundaryWidth is 0: This implies no boundary is drawn.
			if( sym.BoundaryWidth == 0 )
				axl.SetAttribute( "boundary", "false" );
			else
			{
				// Because BoundaryWidth is not 0, the following values are valid:

				// Flag: Color is not black
				if( sym.BoundaryColor != System.Drawing.Color.Black )
					axl.SetAttribute( "boundarycolor", AxlHelper.ColorToRgbString( sym.BoundaryColor ) );
				
				// Flag: Boundary type is non default
				if( sym.BoundaryType != LineType.Solid )
					axl.SetAttribute( "boundarytype", sym.BoundaryType.ToString().ToLower() );

				// Flag: BoundaryWidth is set to other than 1
				if( sym.BoundaryWidth != 1 )
					axl.SetAttribute( "boundarywidth", sym.BoundaryWidth.ToString() );

				// Flag: CapType is set to non-default
				if( sym.BoundaryCapType != CapType.Butt )
					axl.SetAttribute( "boundarycaptype", sym.BoundaryCapType.ToString().ToLower() );

				// Flag: JoinType is set to non-default
				if( sym.BoundaryJoinType != JoinType.Round )
					axl.SetAttribute( "boundaryjointype", sym.BoundaryJoinType.ToString().ToLower() );

				// Flag: Boundary Transparency is other than 0
				if( sym.BoundaryTransparency != 0 )
					axl.SetAttribute( "boundarytransparency", AxlHelper.ToAxlTransparenctyString( sym.BoundaryTransparency ) );
			}

			// Fill Attributes
			// Always flag the color since that must be defined

			axl.SetAttribute( "fillcolor", AxlHelper.ColorToRgbString( sym.Color ) );

			// Flag: FillInterval is set to other than 6
			if( sym.FillInterval != 6 )
				axl.SetAttribute( "fillinterval", sym.FillInterval.ToString() );

			// Flag: FillType is set to other than normal
			if( sym.FillType != PolygonFillType.Normal )
				axl.SetAttribute( "filltype", sym.FillType.ToString().ToLower() );
			
			// The fill transparency is added later by WriteAxl, under "filltransparency".
			return axl;
		}
		#endregion
		#region AXL Reader
		/// <summary>
		/// Builds a symbol from an element whose name must match exactly, including case. Returns
		/// null for any other element name.
		/// </summary>
		public static Symbol ReadAxl( XmlElement axl )
		{
			if( axl.Name == "SIMPLEMARKERSYMBOL" )
				return AxlToSimpleMarkerSymbol( axl );
			else if( axl.Name == "SIMPLEPOLYGONSYMBOL" )
				return AxlToSimpleFillSymbol( axl );
			else if( axl.Name == "SIMPLELINESYMBOL" )
				return AxlToSimpleLineSymbol( axl );
			else if( axl.Name == "TEXTSYMBOL" )
				return AxlToTextSymbol( axl );
			else if( axl.Name == "SHIELDSYMBOL" )
				return AxlToShieldSymbol( axl );
			else if( axl.Name == "HASHLINESYMBOL" )
				return AxlToHashLineSymbol( axl );
			else if( axl.Name == "CALLOUTMARKERSYMBOL" )
				return AxlToCalloutMarkerSymbol( axl );
			else if( axl.Name == "RASTERSHIELDSYMBOL" )
				return AxlToRasterShieldSymbol( axl );
			else if( axl.Name == "CHARTSYMBOL" )
				return AxlToChartSymbol( axl );
			else if( axl.Name == "RASTERMARKERSYMBOL" )
				return AxlToRasterMarkerSymbol( axl );
			else if( axl.Name == "TRUETYPEMARKERSYMBOL" )
				return AxlToTrueTypeMarkerSymbol( axl );
			else if( axl.Name == "GRADIENTFILLSYMBOL" )
				return AxlToGradientFillSymbol( axl );
			else if( axl.Name == "RASTERFILLSYMBOL" )
				return AxlToRasterFillSymbol( axl );

			// An unknown element name gives null, not an exception.
			return null;
		}

		
		/// <summary>
		/// Every reader starts from a new symbol, so any attribute that is missing keeps the
		/// constructor default. A malformed value makes the Convert or Enum.Parse call throw.
		/// </summary>
		private static SimpleMarkerSymbol AxlToSimpleMarkerSymbol( XmlElement axl )
		{
			SimpleMarkerSymbol sym = new SimpleMarkerSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Label overlap allowed
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			// Flag: Symbol type
			if( axl.GetAttribute( "type" ) != String.Empty )
				sym.Type = (MarkerSymbolType)Enum.Parse( typeof( MarkerSymbolType ), axl.GetAttribute( "type" ), true );
			
			// Flag: Symbol color
			if( axl.GetAttribute( "color" ) != String.Empty )
				sym.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "color" ) );

			// Flag: Outline color
			if( axl.GetAttribute( "outline" ) != String.Empty )
				sym.OutlineColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "outline" ) );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: Width
			if( axl.GetAttribute( "width" ) != String.Empty )
				sym.Width = parseSymbolWidth( axl.GetAttribute( "width" ) ); 

			// Flag: Use centroid
			if( axl.GetAttribute( "usecentroid" ) != String.Empty )
				sym.UseCentroid = Convert.ToBoolean( axl.GetAttribute( "usecentroid" ) );

			return sym;
		}

		/// <summary>
		/// Enum attributes are parsed without regard to case, which matches the lower-case names
		/// the writers produce.
		/// </summary>
		private static SimpleLineSymbol AxlToSimpleLineSymbol( XmlElement axl )
		{
			SimpleLineSymbol sym = new SimpleLineSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Label overlap allowed
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			// Flag: Symbol color
			if( axl.GetAttribute( "color" ) != String.Empty )
				sym.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "color" ) );

			// Flag: Width
			if( axl.GetAttribute( "width" ) != String.Empty )
				sym.Width = parseSymbolWidth( axl.GetAttribute( "width" ) );

			// Flag: Captype
			if( axl.GetAttribute( "captype" ) != String.Empty )
				sym.CapType = (CapType)Enum.Parse( typeof( CapType ), axl.GetAttribute( "captype" ), true );

			// Flag: JoinType
			if( axl.GetAttribute( "jointype" ) != String.Empty )
				sym.JoinType = (JoinType)Enum.Parse( typeof( JoinType ), axl.GetAttribute( "jointype" ), true );

			// Flag: Type
			if( axl.GetAttribute( "type" ) != String.Empty )
				sym.Type = (LineType)Enum.Parse( typeof( LineType ), axl.GetAttribute( "type" ), true );

			return sym;
		}

		/// <summary>
		/// Reads the fill settings first, then the boundary settings. The reading order sets which
		/// attribute wins when two of them touch the same property.
		/// </summary>
		private static SimpleFillSymbol AxlToSimpleFillSymbol( XmlElement axl )
		{
			SimpleFillSymbol sym = new SimpleFillSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );


			// Flag: Label overlap allowed
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			
			// FILL SETTINGS

			// Flag: Transparency
			if( axl.GetAttribute( "filltransparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "filltransparency" ) );

			// Flag: Fill color
			if( axl.GetAttribute( "fillcolor" ) != String.Empty )
				sym.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "fillcolor" ) );

			// Flag: Filltype
			if( axl.GetAttribute( "filltype" ) != String.Empty )
				sym.FillType = (PolygonFillType)Enum.Parse( typeof( PolygonFillType ), axl.GetAttribute( "filltype" ), true );

			// Flag: FillInterval
			if( axl.GetAttribute( "fillinterval" ) != String.Empty )
				sym.FillInterval = Convert.ToInt32( axl.GetAttribute( "fillinterval" ) );


			// BOUNDARY SETTINGS

			// Flag: Boundary width
			if( axl.GetAttribute( "boundarywidth" ) != String.Empty )
				sym.BoundaryWidth = Convert.ToInt32( axl.GetAttribute( "boundarywidth" ) );
			
			// Flag: Boundary sets to False - implies NO boundaries shall be shown.
			if( axl.GetAttribute( "boundary" ) == "false" )
				sym.BoundaryWidth = 0;

			// Flag: Boundary color
			if( axl.GetAttribute( "boundarycolor" ) != String.Empty )
				sym.BoundaryColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "boundarycolor" ) );

			// Flag: Boundary CapType
			if( axl.GetAttribute( "boundarycaptype" ) != String.Empty )
				sym.BoundaryCapType = (CapType)Enum.Parse( typeof( CapType ), axl.GetAttribute( "boundarycaptype" ), true );

			// Flag: Boundary JoinType
			if( axl.GetAttribute( "boundaryjointype" ) != String.Empty )
				sym.BoundaryJoinType = (JoinType)Enum.Parse( typeof( JoinType ), axl.GetAttribute( "boundaryjointype" ), true );

			// Flag: Boundary Transparency
			if( axl.GetAttribute( "boundarytransparency" ) != String.Empty )
				sym.BoundaryTransparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "boundarytransparency" ) );

			// Flag: Boundary Type
			if( axl.GetAttribute( "boundarytype" ) != String.Empty )
				sym.BoundaryType = (LineType)Enum.Parse( typeof( LineType ), axl.GetAttribute( "boundarytype" ), true );

			// Flag: OBSOLETED Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
			{
				// The older "transparency" attribute is read last. When it is present it overrides
				// both "filltransparency" and "boundarytransparency" and sets both of them to the
				// same value.
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );
				sym.BoundaryTransparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );
			}

			return sym;
		}

		/// <summary>
		/// Reads a TEXTSYMBOL element. The font name has "&amp;amp;" turned back into "&amp;" after
		/// the XML parser has already decoded the attribute.
		/// </summary>
		private static TextSymbol AxlToTextSymbol( XmlElement axl )
		{
			TextSymbol sym = new TextSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Outline color
			if( axl.GetAttribute( "outline" ) != String.Empty )
				sym.OutlineColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "outline" ) );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: Glow color
			if( axl.GetAttribute( "glowing" ) != String.Empty )
				sym.GlowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "glowing" ) );

			// Flag: TextCasing
			if( axl.GetAttribute( "printmode" ) != String.Empty )
				sym.TextCasing = (TextCasing)Enum.Parse( typeof( TextCasing ), axl.GetAttribute( "printmode" ), true );

			// Flag: Interval
			if( axl.GetAttribute( "interval" ) != String.Empty )
				sym.Interval = Convert.ToInt32( axl.GetAttribute( "interval" ) );
			
			// Flag: Font Name
			if( axl.GetAttribute( "font" ) != String.Empty )
				sym.Font.Name = axl.GetAttribute( "font" ).Replace( "&amp;", "&" );

			// Flag: Fontcolor
			if( axl.GetAttribute( "fontcolor" ) != String.Empty )
				sym.Font.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "fontcolor" ) );

			// Flag: Fontsize
			if( axl.GetAttribute( "fontsize" ) != String.Empty )
				sym.Font.Size = Convert.ToInt32( axl.GetAttribute( "fontsize" ) );

			// Flag: FontStyle
			if( axl.GetAttribute( "fontstyle" ) != String.Empty )
				sym.Font.Style = (ESRI.ArcGIS.ADF.IMS.FontStyle)Enum.Parse( typeof( ESRI.ArcGIS.ADF.IMS.FontStyle ), axl.GetAttribute( "fontstyle" ), true );

			// Flag: Background color
			if( axl.GetAttribute( "blockout" ) != String.Empty )
				sym.BackColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "blockout" ) );

			return sym;
		}

		/// <summary>
		/// Reads a SHIELDSYMBOL element. Any attribute that is missing keeps the ShieldSymbol
		/// default.
		/// </summary>
		private static ShieldSymbol AxlToShieldSymbol( XmlElement axl )
		{
			ShieldSymbol sym = new ShieldSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Font Name
			if( axl.GetAttribute( "font" ) != String.Empty )
				sym.Font.Name = axl.GetAttribute( "font" ).Replace( "&amp;", "&" );

			// Flag: Fontcolor
			if( axl.GetAttribute( "fontcolor" ) != String.Empty )
				sym.Font.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "fontcolor" ) );

			// Flag: Fontsize
			if( axl.GetAttribute( "fontsize" ) != String.Empty )
				sym.Font.Size = Convert.ToInt32( axl.GetAttribute( "fontsize" ) );

			// Flag: FontStyle
			if( axl.GetAttribute( "fontstyle" ) != String.Empty )
				sym.Font.Style = (ESRI.ArcGIS.ADF.IMS.FontStyle)Enum.Parse( typeof( ESRI.ArcGIS.ADF.IMS.FontStyle ), axl.GetAttribute( "fontstyle" ), true );

			// Flag: ShieldType
			if( axl.GetAttribute( "type" ) != String.Empty )
				sym.Type = (ShieldType)Enum.Parse( typeof( ShieldType ), axl.GetAttribute( "type" ), true );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: MinSize
			if( axl.GetAttribute( "minsize" ) != String.Empty )
				sym.MinSize = Convert.ToInt32( axl.GetAttribute( "minsize" ) );

			// Flag: ShieldLabelMode
			if( axl.GetAttribute( "labelmode" ) != String.Empty )
				sym.LabelMode = (ShieldLabelMode)Enum.Parse( typeof( ShieldLabelMode ), axl.GetAttribute( "labelmode" ), true );

			return sym;
		}

		/// <summary>
		/// Reads a RASTERSHIELDSYMBOL element. The text position is parsed as an "x,y" point.
		/// </summary>
		private static RasterShieldSymbol AxlToRasterShieldSymbol( XmlElement axl )
		{
			RasterShieldSymbol sym = new RasterShieldSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Font Name
			if( axl.GetAttribute( "font" ) != String.Empty )
				sym.Font.Name = axl.GetAttribute( "font" ).Replace( "&amp;", "&" );

			// Flag: Fontcolor
			if( axl.GetAttribute( "fontcolor" ) != String.Empty )
				sym.Font.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "fontcolor" ) );

			// Flag: Fontsize
			if( axl.GetAttribute( "fontsize" ) != String.Empty )
				sym.Font.Size = Convert.ToInt32( axl.GetAttribute( "fontsize" ) );

			// Flag: FontStyle
			if( axl.GetAttribute( "fontstyle" ) != String.Empty )
				sym.Font.Style = (ESRI.ArcGIS.ADF.IMS.FontStyle)Enum.Parse( typeof( ESRI.ArcGIS.ADF.IMS.FontStyle ), axl.GetAttribute( "fontstyle" ), true );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: ShieldLabelMode
			if( axl.GetAttribute( "labelmode" ) != String.Empty )
				sym.LabelMode = (ShieldLabelMode)Enum.Parse( typeof( ShieldLabelMode ), axl.GetAttribute( "labelmode" ), true );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: Textposition
			if( axl.GetAttribute( "textposition" ) != String.Empty )
				sym.TextPosition = AxlHelper.StringToDrawingPoint( axl.GetAttribute( "textposition" ) );

			// Flag: TextCasing
			if( axl.GetAttribute( "printmode" ) != String.Empty )
				sym.TextCasing = (TextCasing)Enum.Parse( typeof( TextCasing ), axl.GetAttribute( "printmode" ), true );

			// Flag: Image
			if( axl.GetAttribute( "image" ) != String.Empty )
				sym.Image = axl.GetAttribute( "image" );

			// Flag: Url
			if( axl.GetAttribute( "url" ) != String.Empty )
				sym.Url = axl.GetAttribute( "url" );

			return sym;
		}

		/// <summary>
		/// Reads a HASHLINESYMBOL element using the attribute names that the writer uses. Width
		/// goes through parseSymbolWidth, so a fractional thickness is rounded.
		/// </summary>
		private static HashLineSymbol AxlToHashLineSymbol( XmlElement axl )
		{
			HashLineSymbol sym = new HashLineSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Label overlap
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Line color
			if( axl.GetAttribute( "color" ) != String.Empty )
				sym.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "color" ) );

			// Flag: Interval
			if( axl.GetAttribute( "interval" ) != String.Empty )
				sym.TickInterval = Convert.ToInt32( axl.GetAttribute( "interval" ) );

			// Flag: Line Thickness
			if( axl.GetAttribute( "linethickness" ) != String.Empty )
				sym.Width = parseSymbolWidth( axl.GetAttribute( "linethickness" ) );

			// Flag: Tick Thickness
			if( axl.GetAttribute( "tickthickness" ) != String.Empty )
				sym.TickWidth = Convert.ToInt32( axl.GetAttribute( "tickthickness" ) );

			// Flag: Width
			if( axl.GetAttribute( "width" ) != String.Empty )
				sym.TickLength = Convert.ToInt32( axl.GetAttribute( "width" ) );

			// Flag: Type 'foreground' and/or 'background'
			if( axl.GetAttribute( "type" ) == "foreground" )
				sym.CrossHashVisible = true;
			else if( axl.GetAttribute( "type" ) == "background" )
				sym.CrossHashVisible = false;

			return sym;
		}
	
		/// <summary>
		/// Reads a CALLOUTMARKERSYMBOL element. "interval" maps back to LeaderLength.
		/// </summary>
		private static CalloutMarkerSymbol AxlToCalloutMarkerSymbol( XmlElement axl )
		{
			CalloutMarkerSymbol sym = new CalloutMarkerSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Font Name
			if( axl.GetAttribute( "font" ) != String.Empty )
				sym.Font.Name = axl.GetAttribute( "font" ).Replace( "&amp;", "&" );

			// Flag: Fontcolor
			if( axl.GetAttribute( "fontcolor" ) != String.Empty )
				sym.Font.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "fontcolor" ) );

			// Flag: Fontsize
			if( axl.GetAttribute( "fontsize" ) != String.Empty )
				sym.Font.Size = Convert.ToInt32( axl.GetAttribute( "fontsize" ) );

			// Flag: FontStyle
			if( axl.GetAttribute( "fontstyle" ) != String.Empty )
				sym.Font.Style = (ESRI.ArcGIS.ADF.IMS.FontStyle)Enum.Parse( typeof( ESRI.ArcGIS.ADF.IMS.FontStyle ), axl.GetAttribute( "fontstyle" ), true );

			// Flag: Background color
			if( axl.GetAttribute( "backcolor" ) != String.Empty )
				sym.BackColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "backcolor" ) );

			// Flag: Interval
			if( axl.GetAttribute( "interval" ) != String.Empty )
				sym.LeaderLength = Convert.ToInt32( axl.GetAttribute( "interval" ) );

			// Flag: BoundaryColor
			if( axl.GetAttribute( "boundarycolor" ) != String.Empty )
				sym.BoundaryColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "boundarycolor" ) );

			// Flag: Outline color
			if( axl.GetAttribute( "outline" ) != String.Empty )
				sym.OutlineColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "outline" ) );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: Glow color
			if( axl.GetAttribute( "glowing" ) != String.Empty )
				sym.GlowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "glowing" ) );

			return sym;
		}

		/// <summary>
		/// Reads a CHARTSYMBOL element. Values is always replaced with a new collection, which is
		/// empty when there are no CHARTVALUE children.
		/// </summary>
		private static ChartSymbol AxlToChartSymbol( XmlElement axl )
		{
			ChartSymbol sym = new ChartSymbol();


			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Outline color
			if( axl.GetAttribute( "outline" ) != String.Empty )
				sym.OutlineColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "outline" ) );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: MinSize
			if( axl.GetAttribute( "minsize" ) != String.Empty )
				sym.MinSize = Convert.ToInt32( axl.GetAttribute( "minsize" ) );

			// Flag: MaxSize
			if( axl.GetAttribute( "maxsize" ) != String.Empty )
				sym.MaxSize = Convert.ToInt32( axl.GetAttribute( "maxsize" ) );

			// Flag: MinValue
			if( axl.GetAttribute( "minvalue" ) != String.Empty )
				sym.MinValue = Convert.ToInt32( axl.GetAttribute( "minvalue" ) );

			// Flag: MaxValue
			if( axl.GetAttribute( "maxvalue" ) != String.Empty )
				sym.MaxValue = Convert.ToInt32( axl.GetAttribute( "maxvalue" ) );

			// Flag: Size
			if( axl.GetAttribute( "size" ) != String.Empty )
				sym.Size = Convert.ToInt32( axl.GetAttribute( "size" ) );

			// Flag: SizeField
			if( axl.GetAttribute( "sizefield" ) != String.Empty )
				sym.SizeField = axl.GetAttribute( "sizefield" );

			// Flag: Mode
			if( axl.GetAttribute( "mode" ) != String.Empty )
				sym.Type = (ChartType)Enum.Parse( typeof( ChartType ), axl.GetAttribute( "mode" ), true );

			// Get the collection of chart values
			sym.Values = AxlToChartValueCollection( axl );

			return sym;
		}

		/// <summary>
		/// Collects only the children named CHARTVALUE, keeping them in document order. Children
		/// with other names are skipped.
		/// </summary>
		private static ChartValueCollection AxlToChartValueCollection( XmlElement axl )
		{
			ChartValueCollection collection = new ChartValueCollection();

			for( int i = 0; i < axl.ChildNodes.Count; i++ )
			{
				XmlElement xmlValue = (XmlElement)axl.ChildNodes[i];
				if( xmlValue.Name == "CHARTVALUE" )
					collection.Add( AxlToChartValue( xmlValue ) );
			}

			return collection;
		}

		/// <summary>
		/// Reads one CHARTVALUE element. The numbers are parsed as Int32, so a fractional value
		/// such as "2.5" throws a FormatException.
		/// </summary>
		private static ChartValue AxlToChartValue( XmlElement axl )
		{
			ChartValue value = new ChartValue();

			// Flag: LookupField
			if( axl.GetAttribute( "lookupfield" ) != String.Empty )
				value.Field = axl.GetAttribute( "lookupfield" );

			// Flag: Color
			if( axl.GetAttribute( "color" ) != String.Empty )
				value.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "color" ) );

			// Flag: Lower
			if( axl.GetAttribute( "lower" ) != String.Empty )
				value.MinValue = Convert.ToInt32( axl.GetAttribute( "lower" ) );

			// Flag: Upper
			if( axl.GetAttribute( "upper" ) != String.Empty )
				value.MaxValue = Convert.ToInt32( axl.GetAttribute( "upper" ) );

			// Flag: Value
			if( axl.GetAttribute( "value" ) != String.Empty )
				value.Value = Convert.ToInt32( axl.GetAttribute( "value" ) );

			return value;
		}

		/// <summary>
		/// Reads a RASTERMARKERSYMBOL element. Size and hotspot are both parsed from "x,y" text.
		/// </summary>
		private static RasterMarkerSymbol AxlToRasterMarkerSymbol( XmlElement axl )
		{
			RasterMarkerSymbol sym = new RasterMarkerSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Label overlap allowed
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: Use centroid
			if( axl.GetAttribute( "usecentroid" ) != String.Empty )
				sym.UseCentroid = Convert.ToBoolean( axl.GetAttribute( "usecentroid" ) );

			// Flag: Image
			if( axl.GetAttribute( "image" ) != String.Empty )
				sym.Image = axl.GetAttribute( "image" );

			// Flag: Url
			if( axl.GetAttribute( "url" ) != String.Empty )
				sym.Url = axl.GetAttribute( "url" );

			// Flag: Size
			if( axl.GetAttribute( "size" ) != String.Empty )
			{
				// The X part of the parsed point is the width and the Y part is the height, for
				// example "16,24" gives Width 16 and Height 24.
				System.Drawing.Point pt = AxlHelper.StringToDrawingPoint( axl.GetAttribute( "size" ) );
				sym.Width = pt.X;
				sym.Height = pt.Y;
			}

			// Flag: Hotspot
			if( axl.GetAttribute( "hotspot" ) != String.Empty )
				sym.Hotspot = AxlHelper.StringToDrawingPoint( axl.GetAttribute( "hotspot" ) );

			return sym;
		}

		/// <summary>
		/// Reads a TRUETYPEMARKERSYMBOL element. The character is stored as a decimal code and is
		/// converted back to a char.
		/// </summary>
		private static TrueTypeMarkerSymbol AxlToTrueTypeMarkerSymbol( XmlElement axl )
		{
			TrueTypeMarkerSymbol sym = new TrueTypeMarkerSymbol();

			// Flag: Character
			if( axl.GetAttribute( "character" ) != String.Empty )
			{
				// A code above 65535 or below 0 cannot become a char, so Convert.ToChar throws an
				// OverflowException.
				int tempInt = 0;
				tempInt = Convert.ToInt32(axl.GetAttribute( "character" ));
				sym.Character = System.Convert.ToChar(tempInt);
			}

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Label overlap allowed
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			// Flag: Font Name
			if( axl.GetAttribute( "font" ) != String.Empty )
				sym.Font.Name = axl.GetAttribute( "font" ).Replace( "&amp;", "&" );

			// Flag: Fontcolor
			if( axl.GetAttribute( "fontcolor" ) != String.Empty )
				sym.Font.Color = AxlHelper.RgbStringToColor( axl.GetAttribute( "fontcolor" ) );

			// Flag: Fontsize
			if( axl.GetAttribute( "fontsize" ) != String.Empty )
				sym.Font.Size = Convert.ToInt32( axl.GetAttribute( "fontsize" ) );

			// Flag: FontStyle
			if( axl.GetAttribute( "fontstyle" ) != String.Empty )
				sym.Font.Style = (ESRI.ArcGIS.ADF.IMS.FontStyle)Enum.Parse( typeof( ESRI.ArcGIS.ADF.IMS.FontStyle ), axl.GetAttribute( "fontstyle" ), true );

			// Flag: Outline color
			if( axl.GetAttribute( "outline" ) != String.Empty )
				sym.OutlineColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "outline" ) );

			// Flag: Shadow color
			if( axl.GetAttribute( "shadow" ) != String.Empty )
				sym.ShadowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "shadow" ) );

			// Flag: Glow color
			if( axl.GetAttribute( "glowing" ) != String.Empty )
				sym.GlowColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "glowing" ) );

			// Flag: Use centroid
			if( axl.GetAttribute( "usecentroid" ) != String.Empty )
				sym.UseCentroid = Convert.ToBoolean( axl.GetAttribute( "usecentroid" ) );

			// Flag: RotateMethod
			if( axl.GetAttribute( "rotatemethod" ) != String.Empty )
				sym.RotateMethod = (RotateMethod)Enum.Parse( typeof( RotateMethod ), axl.GetAttribute( "rotatemethod" ), true );

			// Flag: AngleField
			if( axl.GetAttribute( "anglefield" ) != String.Empty )
				sym.AngleField = axl.GetAttribute( "anglefield" );

			// Flag: Angle
			if( axl.GetAttribute( "angle" ) != String.Empty )
				sym.Angle = Convert.ToDouble( axl.GetAttribute( "angle" ), System.Globalization.CultureInfo.InvariantCulture );

			return sym;
		}

		/// <summary>
		/// Reads a GRADIENTFILLSYMBOL element. A missing color keeps the constructor default.
		/// </summary>
		private static GradientFillSymbol AxlToGradientFillSymbol( XmlElement axl )
		{
			GradientFillSymbol sym = new GradientFillSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Label overlap allowed
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			// Flag: Type
			if( axl.GetAttribute( "type" ) != String.Empty )
				sym.Type = (GradientFillType)Enum.Parse( typeof( GradientFillType ), axl.GetAttribute( "type" ), true );

			// Flag: StartColor
			if( axl.GetAttribute( "startcolor" ) != String.Empty )
				sym.StartColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "startcolor" ) );

			// Flag: Finishcolor
			if( axl.GetAttribute( "finishcolor" ) != String.Empty )
				sym.FinishColor = AxlHelper.RgbStringToColor( axl.GetAttribute( "finishcolor" ) );

			return sym;
		}

		/// <summary>
		/// Reads a RASTERFILLSYMBOL element.
		/// </summary>
		private static RasterFillSymbol AxlToRasterFillSymbol( XmlElement axl )
		{
			RasterFillSymbol sym = new RasterFillSymbol();

			// Flag: Antialiasing
			if( axl.GetAttribute( "antialiasing" ) != String.Empty )
				sym.Antialiasing = Convert.ToBoolean( axl.GetAttribute( "antialiasing" ) );

			// Flag: Transparency
			if( axl.GetAttribute( "transparency" ) != String.Empty )
				sym.Transparency = AxlHelper.FromAxlTransparencyString( axl.GetAttribute( "transparency" ) );

			// Flag: Label overlap allowed
			if( axl.GetAttribute( "overlap" ) != String.Empty )
				sym.AllowLabelOverlap = Convert.ToBoolean( axl.GetAttribute( "overlap" ) );

			// Flag: Image
			if( axl.GetAttribute( "image" ) != String.Empty )
				sym.Image = axl.GetAttribute( "image" );

			// Flag: Url
			if( axl.GetAttribute( "url" ) != String.Empty )
				sym.Url = axl.GetAttribute( "url" );

			return sym;
		}
		#endregion

		/// <summary>
		/// Turns a width string into a whole number. An empty string or text that is not a number
		/// gives 0. Otherwise the value is rounded with Math.Round, which rounds halves to even, so
		/// "2.5" gives 2 and "3.5" gives 4.
		/// </summary>
		private static int parseSymbolWidth( string sWidth )
		{
			int w = 0;	// return value

			double width;
			if( (!string.IsNullOrEmpty( sWidth )) && Double.TryParse( sWidth, out width ) )
			{
				w = (int)Math.Round( width );
				// A positive width that rounds to 0 is raised to 1, so "0.3" gives 1 rather than
				// turning into no line at all. "0" and negative values are not changed.
				if( w < 1 && width > 0 ) w = 1; // For handling any value between zero and one e.g., width = 0.3;
			}
			return w;
		}
	}
}
