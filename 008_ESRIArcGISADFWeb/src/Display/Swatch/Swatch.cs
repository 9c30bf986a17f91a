using System;

namespace ESRI.ArcGIS.ADF.Web.Display.Swatch
{
  /// <summary>
  /// Summary description for Swatch.
  /// </summary>
  [Serializable]
  public class Swatch
  {
    private CartoImage image;
    private string label = String.Empty;
    /// <summary>
    /// Scales are stored as text and parsed only in IsVisibleAtScale, so a non-numeric value fails
    /// there with a FormatException, not when it is set.
    /// </summary>
    private string minScale;
    private string maxScale;

    /// <summary>
    /// Empty constructor.
    /// </summary>
    public Swatch()
    {}

    /// <summary>
    /// Constructs a Swatch.
    /// </summary>
    /// <param name="url">A string that references a map image.</param>
    /// <param name="label">String describing if Swatch is visibile at a certain scale.</param>
    /// <param name="minScale">Minimum scale that Swatch is visible, as a string.</param>
    /// <param name="maxScale">Maximum scale that Swatch is visible, as a string.</param>
    public Swatch(string url, string label, string minScale, string maxScale)
    {
      image = new CartoImage(url);
      this.label = label;
      this.minScale = minScale;
      this.maxScale = maxScale;
    }

    /// <summary>
    /// Constructs a Swatch.
    /// </summary>
    /// <param name="image">Map image to get swatch from.</param>
    /// <param name="label">String describing if Swatch is visibile at a certain scale.</param>
    /// <param name="minScale">Minimum scale that Swatch is visible, as a string.</param>
    /// <param name="maxScale">Maximum scale that Swatch is visible, as a string.</param>
    public Swatch(CartoImage image, string label, string minScale, string maxScale)
    {
      this.image = image;
      this.label = label;
      this.minScale = minScale;
      this.maxScale = maxScale;
    }

    /// <summary>
    /// Gets or sets image.
    /// </summary>
    public CartoImage Image
    {
      get { return this.image; }
      set { this.image = value; }
    }

    /// <summary>
    /// Gets or sets label.
    /// </summary>
    public string Label
    {
      get { return this.label; }
      set { this.label = value; }
    }
    
    /// <summary>
    /// Gets or sets minScale.
    /// </summary>
    public string MinScale
    {
      get { return this.minScale; }
      set { this.minScale = value; }
    }

    /// <summary>
    /// Gets or sets maxScale.
    /// </summary>
    public string MaxScale
    {
      get { return this.maxScale; }
      set { this.maxScale = value; }
    }

    /// <summary>
    /// Calculates if scale is in range of swatch display scales.
    /// </summary>
    /// <param name="scale">Scale to check.</param>
    public bool IsVisibleAtScale(decimal scale)
    {
      // A null or empty bound means that side is unlimited. Both bounds are inclusive. Example:
      // with min "1000" and max "5000", 500 is hidden, 1000 and 5000 are visible, and 6000 is
      // hidden.
      bool isVisible = true;
      if ((minScale != null) && (minScale != string.Empty))
      {
        // Convert.ToDecimal parses using the current culture's number format.
        decimal min = Convert.ToDecimal(minScale);
        if (scale < min)
        {
          isVisible = false;
        }
      }
      if ((maxScale != null) && (maxScale != string.Empty))
      {
        decimal max = Convert.ToDecimal(maxScale);
        if (scale > max)
        {
          isVisible = false;
        }
      }
      return isVisible;
    }
  }
}
