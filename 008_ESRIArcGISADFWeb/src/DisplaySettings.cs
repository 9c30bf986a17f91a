/*
 * Holds the display options of a map resource and turns them into, and back from, a
 * semicolon-separated name=value string. The parameterless constructor sets defaults and a fresh
 * ImageDescriptor. The string constructor chains to it and then overwrites only the names it
 * finds, so missing entries keep their defaults. ToString writes numbers in invariant culture and
 * null or empty values as empty text, which the string constructor reads back the same way. Clone
 * gives a copy with its own ImageDescriptor and no event subscribers. Visible raises
 * VisibilityChanged only when the value really changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace ESRI.ArcGIS.ADF.Web
{
  /// <summary>
  /// How a map resource is shown: visibility, transparency, image settings, table of contents and tiling.
  /// ToString gives a "name=value;" string that the string constructor reads back (resources keep their
  /// settings in view state that way).
  /// </summary>
  [Serializable]
  public class DisplaySettings : ICloneable
  {
    private bool visible = true;
    private float transparency;
    private bool displayInTableOfContents = true;
    /// <summary>
    /// Null means not set; ToString writes it as an empty value and the string constructor reads
    /// that back as null.
    /// </summary>
    private bool? enableDynamicTiling;
    /// <summary>
    /// Can be set to null through the property; ToString then leaves out all image entries and
    /// Clone skips copying it.
    /// </summary>
    private ImageDescriptor imageDescriptor;

    /// <summary>Raised when Visible changes value.</summary>
    [field: NonSerialized]
    public event EventHandler VisibilityChanged;

    public DisplaySettings()
    {
      // The string constructor writes the image entries into this descriptor, so it has to exist
      // before parsing; that is why that constructor chains to this one.
      imageDescriptor = new ImageDescriptor();
    }

    /// <summary>Reads the form ToString writes; unknown names are ignored.</summary>
    public DisplaySettings(string settings)
      : this()
    {
      if (string.IsNullOrEmpty(settings))
        return;
      Dictionary<string, string> values = new Dictionary<string, string>();
      // ToString's trailing ';' leaves an empty last piece; eq > 0 skips it and any piece without
      // a name. A repeated name keeps its last value. Only the first '=' splits, so "a=b=c" gives
      // name "a" and value "b=c".
      foreach (string pair in settings.Split(';'))
      {
        int eq = pair.IndexOf('=');
        if (eq > 0)
          values[pair.Substring(0, eq)] = pair.Substring(eq + 1);
      }
      string v;
      // bool.Parse reads the "True"/"False" that ToString writes, ignoring case; a malformed value
      // throws FormatException out of the constructor.
      if (values.TryGetValue("Visible", out v)) visible = bool.Parse(v);
      // Invariant culture matches ToString, so "12.5" parses the same under any server locale. The
      // field is written directly, so the 0–100 check of the Transparency setter is not applied
      // here.
      if (values.TryGetValue("Transparency", out v)) transparency = float.Parse(v, CultureInfo.InvariantCulture);
      if (values.TryGetValue("DisplayInTableOfContents", out v)) displayInTableOfContents = bool.Parse(v);
      // An empty value gives null, the form ToString writes for an unset value.
      if (values.TryGetValue("EnableDynamicTiling", out v)) enableDynamicTiling = v.Length == 0 ? (bool?)null : bool.Parse(v);
      // Enum.Parse matches the enum name ToString writes, case-sensitively; an unknown name throws
      // ArgumentException.
      if (values.TryGetValue("ImageFormat", out v)) imageDescriptor.ImageFormat = (ImageFormat)Enum.Parse(typeof(ImageFormat), v);
      if (values.TryGetValue("Width", out v)) imageDescriptor.Width = int.Parse(v, CultureInfo.InvariantCulture);
      if (values.TryGetValue("Height", out v)) imageDescriptor.Height = int.Parse(v, CultureInfo.InvariantCulture);
      if (values.TryGetValue("Dpi", out v)) imageDescriptor.Dpi = int.Parse(v, CultureInfo.InvariantCulture);
      // An empty value stands for Color.Empty; otherwise the text is HTML color form as
      // ColorTranslator.ToHtml writes it, such as "Red" or "#123456".
      if (values.TryGetValue("TransparentColor", out v)) imageDescriptor.TransparentColor = v.Length == 0 ? Color.Empty : ColorTranslator.FromHtml(v);
      if (values.TryGetValue("TransparentBackground", out v)) imageDescriptor.TransparentBackground = bool.Parse(v);
      if (values.TryGetValue("ReturnMimeData", out v)) imageDescriptor.ReturnMimeData = bool.Parse(v);
    }

    public bool Visible
    {
      get { return visible; }
      set
      {
        // The comparison is made before assigning, so setting an unchanged value raises nothing,
        // and handlers that run afterwards read the new value.
        bool changed = visible != value;
        visible = value;
        if (changed && VisibilityChanged != null)
          VisibilityChanged(this, EventArgs.Empty);
      }
    }

    /// <summary>Transparency in percent, 0 (opaque) to 100.</summary>
    public float Transparency
    {
      get { return transparency; }
      set
      {
        RangeValidator.Validate(0.0, 100.0, value);
        transparency = value;
      }
    }

    public bool DisplayInTableOfContents
    {
      get { return displayInTableOfContents; }
      set { displayInTableOfContents = value; }
    }

    /// <summary>Whether the map draws the resource as tiles; null leaves it to the map.</summary>
    public bool? EnableDynamicTiling
    {
      get { return enableDynamicTiling; }
      set { enableDynamicTiling = value; }
    }

    public ImageDescriptor ImageDescriptor
    {
      get { return imageDescriptor; }
      set { imageDescriptor = value; }
    }

    public object Clone()
    {
      // MemberwiseClone also copies the event's delegate field; clearing it keeps handlers
      // subscribed to the original from being called by the copy.
      DisplaySettings copy = this.MemberwiseClone() as DisplaySettings;
      copy.VisibilityChanged = null;
      if (imageDescriptor != null)
        copy.imageDescriptor = imageDescriptor.Clone() as ImageDescriptor;
      return copy;
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("Visible=").Append(visible.ToString()).Append(';');
      sb.Append("Transparency=").Append(transparency.ToString(CultureInfo.InvariantCulture)).Append(';');
      sb.Append("DisplayInTableOfContents=").Append(displayInTableOfContents.ToString()).Append(';');
      // An unset value is written as "EnableDynamicTiling=;", which reads back as null.
      sb.Append("EnableDynamicTiling=").Append(enableDynamicTiling.HasValue ? enableDynamicTiling.Value.ToString() : string.Empty).Append(';');
      // With no descriptor the image names are left out, and a DisplaySettings read back from the
      // string keeps a default descriptor.
      if (imageDescriptor != null)
      {
        sb.Append("ImageFormat=").Append(imageDescriptor.ImageFormat.ToString()).Append(';');
        sb.Append("Width=").Append(imageDescriptor.Width.ToString(CultureInfo.InvariantCulture)).Append(';');
        sb.Append("Height=").Append(imageDescriptor.Height.ToString(CultureInfo.InvariantCulture)).Append(';');
        sb.Append("Dpi=").Append(imageDescriptor.Dpi.ToString(CultureInfo.InvariantCulture)).Append(';');
        // Color.Empty is written as an empty value so it reads back as Color.Empty.
        sb.Append("TransparentColor=").Append(imageDescriptor.TransparentColor.IsEmpty ? string.Empty : ColorTranslator.ToHtml(imageDescriptor.TransparentColor)).Append(';');
        sb.Append("TransparentBackground=").Append(imageDescriptor.TransparentBackground.ToString()).Append(';');
        sb.Append("ReturnMimeData=").Append(imageDescriptor.ReturnMimeData.ToString()).Append(';');
      }
      return sb.ToString();
    }
  }
}
