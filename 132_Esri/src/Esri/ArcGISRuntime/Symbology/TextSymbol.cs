using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology;
/// <summary>
/// Represents text, such as a title or label, that uses a text geometry to define its location.
/// </summary>
public class TextSymbol : MarkerSymbol
{
    /// <summary>
    /// The cast holds because every constructor passes a CoreTextSymbol to the base class.
    /// </summary>
    internal RuntimeCoreNet.GeneratedWrappers.CoreTextSymbol CoreTextSymbol => (RuntimeCoreNet.GeneratedWrappers.CoreTextSymbol)CoreSymbol;
    /// <summary>
    /// Private so that wrapping goes through CreateFromCore and the instance-owner registration.
    /// </summary>
    private TextSymbol(RuntimeCoreNet.GeneratedWrappers.CoreTextSymbol coreSymbol) : base(coreSymbol)
    {
    }

    /// <summary>
    /// The attribute tells the nullability analysis that a non-null argument always gives a
    /// non-null result.
    /// </summary>
    [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreSymbol))]
    internal static TextSymbol? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreTextSymbol? coreSymbol)
    {
        // CreateInstanceOwner lets a core text symbol be tied to a wrapper, and the factory runs
        // only when a new one is needed.
        return coreSymbol?.CreateInstanceOwner(c => new TextSymbol((RuntimeCoreNet.GeneratedWrappers.CoreTextSymbol)c));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextSymbol"/> class.
    /// </summary>
    public TextSymbol() : this(new RuntimeCoreNet.GeneratedWrappers.CoreTextSymbol()
    {
        Size = 8,
        Color = new RuntimeCoreNet.GeneratedWrappers.CoreRGBColor(0, 0, 0, 255),
    })
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextSymbol"/> class.
    /// </summary>
    /// <param name="text"> string to be displayed in the geographic view </param>
    /// <param name="color">color of the text</param>
    /// <param name="size">size of the txt</param>
    /// <param name="hAlign">horizontal alignment of the text</param>
    /// <param name="vAlign">vertical alignment of the text</param>
    public TextSymbol(string text, System.Drawing.Color color, double size, HorizontalAlignment hAlign, VerticalAlignment vAlign)
        : this(new RuntimeCoreNet.GeneratedWrappers.CoreTextSymbol(text, color.FromColorToCore(), (float)size, (RuntimeCoreNet.GeneratedWrappers.CoreHorizontalAlignment)hAlign, (RuntimeCoreNet.GeneratedWrappers.CoreVerticalAlignment)vAlign))
    {
    }

    /// <summary>
    /// The color of the text.
    /// </summary>
    public System.Drawing.Color Color
    {
        // Colors cross the boundary through the conversion extensions in both directions.
        get { return CoreTextSymbol.Color.FromCoreToColor(); }
        // Every setter writes to the core object first and then raises PropertyChanged, so
        // listeners always read the new value.
        set { CoreTextSymbol.Color = value.FromColorToCore(); OnPropertyChanged(); }
    }

    /// <summary>
    /// The decoration (e.g. underline) of the text.
    /// </summary>
    public FontDecoration FontDecoration
    {
        // This cast and the matching one in the setter assume the public and core enums share
        // their numeric values.
        get { return (FontDecoration)CoreTextSymbol.FontDecoration; }
        set { CoreTextSymbol.FontDecoration = (RuntimeCoreNet.GeneratedWrappers.CoreFontDecoration)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The font family of the text. This must correspond to the name of a valid (system) font.
    /// </summary>
    public string FontFamily
    {
        // The getter hands back whatever the core object holds.
        get { return CoreTextSymbol.FontFamily; }
        // Null is stored as an empty string, so null never reaches the core object.
        set { CoreTextSymbol.FontFamily = value ?? string.Empty; OnPropertyChanged(); }
    }

    /// <summary>
    /// The style of the text (e.g. italic).
    /// </summary>
    public FontStyle FontStyle
    {
        get { return (FontStyle)CoreTextSymbol.FontStyle; }
        set { CoreTextSymbol.FontStyle = (RuntimeCoreNet.GeneratedWrappers.CoreFontStyle)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The weight (e.g. bold) of the text.
    /// </summary>
    public FontWeight FontWeight
    {
        get { return (FontWeight)CoreTextSymbol.FontWeight; }
        set { CoreTextSymbol.FontWeight = (RuntimeCoreNet.GeneratedWrappers.CoreFontWeight)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The horizontal alignment, relative to the map point, of the text.
    /// </summary>
    public HorizontalAlignment HorizontalAlignment
    {
        // A direct enum cast, so the public and core alignment enums must stay numerically
        // aligned.
        get { return (HorizontalAlignment)CoreTextSymbol.HorizontalAlignment; }
        set { CoreTextSymbol.HorizontalAlignment = (RuntimeCoreNet.GeneratedWrappers.CoreHorizontalAlignment)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The font size of the text.
    /// </summary>
    public double Size
    {
        get { return CoreTextSymbol.Size; }
        // Narrowed to float for the core object, so precision beyond float is lost; 12.3456789
        // reads back as about 12.34568.
        set { CoreTextSymbol.Size = (float)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The string to be displayed in the geographic view.
    /// </summary>
    public string Text
    {
        get { return CoreTextSymbol.Text; }
        // Unlike FontFamily, null is not turned into an empty string here.
        set { CoreTextSymbol.Text = value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The vertical alignment, relative to the map point, of the text.
    /// </summary>
    public VerticalAlignment VerticalAlignment
    {
        get { return (VerticalAlignment)CoreTextSymbol.VerticalAlignment; }
        set { CoreTextSymbol.VerticalAlignment = (RuntimeCoreNet.GeneratedWrappers.CoreVerticalAlignment)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The color of the halo (border) around the text.
    /// </summary>
    /// <example> 
    /// This sample demonstrates setting the halo around the polyline text symbol.
    /// <code> <![CDATA[ polylineTextSymbol.HaloColor = System.Drawing.Color.Orange; ]]> 
    /// </code> 
    /// </example>
    public System.Drawing.Color HaloColor
    {
        get { return CoreTextSymbol.HaloColor.FromCoreToColor(); }
        // Halo color is converted to a nullable core color, while Color and BackgroundColor use
        // the non-nullable conversion.
        set { CoreTextSymbol.HaloColor = value.ToNullableCoreColor(); OnPropertyChanged(); }
    }

    /// <summary>
    /// The width of the halo (border) around the text.
    /// </summary>
    /// <example> 
    /// This sample demonstrates setting the halo color and width around the polyline text symbol.
    /// <code> <![CDATA[ polylineTextSymbol.HaloColor = System.Drawing.Color.Orange; ]]> 
    /// <![CDATA[ polylineTextSymbol.HaloWidth = 3; ]]>                                                
    /// </code> 
    /// </example>                                               
    public double HaloWidth
    {
        get { return CoreTextSymbol.HaloWidth; }
        // Narrowed to float, like Size.
        set { CoreTextSymbol.HaloWidth = (float)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The color of the text outline.
    /// </summary>
    /// <example> 
    /// This sample demonstrates how to set the text outline colour using the polyline text symbol.
    /// <code> <![CDATA[ polylineTextSymbol.OutlineColor = System.Drawing.Color.Orange; ]]> 
    /// </code> 
    /// </example>                                                
    public System.Drawing.Color OutlineColor
    {
        get { return CoreTextSymbol.OutlineColor.FromCoreToColor(); }
        // Uses the same nullable conversion as HaloColor.
        set { CoreTextSymbol.OutlineColor = value.ToNullableCoreColor(); OnPropertyChanged(); }
    }

    /// <summary>
    /// The width of the text outline.
    /// </summary>
    /// <example>
    /// This sample demonstrates setting the width and color of the polyline text symbol outline.
    /// <code> <![CDATA[ polylineTextSymbol.OutlineColor = System.Drawing.Color.Cyan; ]]>  
    /// <![CDATA[ polylineTextSymbol.OutlineWidth = 3.0; ]]>                               
    /// </code>                                                               
    /// </example>
    public double OutlineWidth
    {
        get { return CoreTextSymbol.OutlineWidth; }
        // Narrowed to float, like Size.
        set { CoreTextSymbol.OutlineWidth = (float)value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The background color of the text.
    /// </summary>                   
    public System.Drawing.Color BackgroundColor
    {
        get { return CoreTextSymbol.BackgroundColor.FromCoreToColor(); }
        // Uses the non-nullable conversion, unlike the halo and outline colors.
        set { CoreTextSymbol.BackgroundColor = value.FromColorToCore(); OnPropertyChanged(); }
    }

    /// <summary>
    /// If true, kerning will be enabled for the text (i.e. letter spacing).
    /// </summary>                   
    public bool KerningEnabled
    {
        get { return CoreTextSymbol.KerningEnabled; }
        // Passed straight to the core object and followed by a change notification.
        set { CoreTextSymbol.KerningEnabled = value; OnPropertyChanged(); }
    }
}
