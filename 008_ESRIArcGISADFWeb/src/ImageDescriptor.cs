using System;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web.Display;

namespace ESRI.ArcGIS.ADF.Web
{
  /// <summary>
  /// Holds information about the state of images
  /// </summary>
  [Serializable]
	public class ImageDescriptor : ICloneable
	{
    /// <summary>
    /// This 0 is always replaced in the constructor. The other defaults are 100 by 100 pixels in
    /// PNG8.
    /// </summary>
    private int m_dpi = 0;
    private bool m_transparentBackground = false;

    private ImageFormat m_imageFormat = ImageFormat.PNG8;
    private int m_imageHeight = 100;
	  private int m_imageWidth = 100;
    private Color m_transparentColor = Color.Empty;

    private bool m_returnMimeData = true;
    /// <summary>
    /// Default constructor
    /// </summary>
    public ImageDescriptor()
    {
      // The default Dpi is whatever horizontal resolution GDI+ gives a new bitmap on this machine,
      // truncated to an int. Going through the setter means a value below 1 would throw.
      Bitmap bitmap = new Bitmap(10, 10);
      // Under Mono a new bitmap reports 0 dpi; the screen resolution of 96 stands in then.
      this.Dpi = bitmap.HorizontalResolution >= 1 ? (int)bitmap.HorizontalResolution : 96;
      bitmap.Dispose();
      bitmap = null; 
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public ImageDescriptor(ImageFormat imageFormat, int width, int height) : this()
    { 
      // The Width and Height setters reject values below 1.
      this.ImageFormat = imageFormat;
      Width = width;
      Height = height;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public ImageDescriptor(ImageFormat imageFormat, int width, int height, int dpi) : this()
    { 
      this.ImageFormat = imageFormat;
      Width = width;
      Height = height;
      this.m_dpi = dpi;
    }

    /// <summary>
    /// Gets or sets whether full Mime data is returnd with each update calls.
    /// </summary>
    public virtual Boolean ReturnMimeData
    {
      get
      {
        return m_returnMimeData;
      }
      set
      {
        m_returnMimeData = value;
      }
    }

    /// <summary>
    /// Gets the mime type of this image.
    /// </summary>
    public ImageFormat ImageFormat
    {
      get { return m_imageFormat; }
      set { m_imageFormat = value; }
    }

    /// <summary>
    /// Gets or sets the height of the image to be returned in pixels. Value has to be positive.
    /// </summary>
    public int Height
    {
      get { return m_imageHeight; }
      set
      {
        RangeValidator.Validate(1, value);
        m_imageHeight = value;
      }
    }

    /// <summary>
    /// Gets or sets the width of the image to be returned in pixels. Value has to be positive.
    /// </summary>
    public int Width
    {
      get { return m_imageWidth; }
      set
      {
        RangeValidator.Validate(1, value);
        m_imageWidth = value;
      }
    }

    /// <summary>
    /// Gets or sets the resolution, in dpi, of the image to be returned. Optional setting. Value has to positive.
    /// </summary>
    public int Dpi
    {
      get { return m_dpi; }
      set 
      {
        RangeValidator.Validate(1, value);
        m_dpi = value;
      }
    }

    /// <summary>
    /// Gets or sets the transparent color of the image.
    /// </summary>
    public Color TransparentColor
    {
      get { return m_transparentColor; }
      set { m_transparentColor = value; }
    }

    /// <summary>
    /// Gets or sets the transparent legacy flag of the image.
    /// </summary>
    public bool TransparentBackground
    {
      get { return m_transparentBackground; }
      set { m_transparentBackground = value; }
    }

    /// <summary>
    /// Returns a clone of this ImageDescriptor.<br></br> 
    /// </summary>
    /// <returns>Clone of this image descriptor. </returns>
    public Object Clone()
    {
      // This copies the fields without running a constructor, so no bitmap is created and Dpi
      // keeps the source's value.
      ImageDescriptor io = this.MemberwiseClone() as ImageDescriptor;
      return io;
    }
	}
}
