using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// Interaction logic for ImageViewer.xaml
    public partial class ImageViewer : UserControl
    {
        // The BitmapSource (A WPF class) maintains the original Bitmap loaded, since the Image object is manipulated
        // this allows you to reset the Image to it's original state.
        BitmapSource m_originalSource;

        // XAML Construction

        public ImageViewer()
        {
            InitializeComponent();
        }

        // Source Property
        
        // Creates a new dependency property that allow us to use an Original bitmapsource
        // then bind it to our local image.  This way we supply the image to the viewport
        // rather than changing the source of the image directly.
        public static readonly DependencyProperty SourceProperty =
              DependencyProperty.Register(
                   "Source",
                   typeof(BitmapSource),
                   typeof(ImageViewer),
                   new FrameworkPropertyMetadata(new PropertyChangedCallback(SourceChangedCallback)));

        public BitmapSource Source
        {
            get { return (BitmapSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        private static void SourceChangedCallback(DependencyObject property, DependencyPropertyChangedEventArgs args)
        {
            // A null Source leaves the current picture and the Reset target unchanged.
            if (args.NewValue == null)
            {
                // Return here means no update occurs but you can adjust it if you wish an empty image 
                // as your default state.
                return;
            }

            ImageViewer viewer = (ImageViewer)property;

            // Calls a function that updates the local image object with our Original BitmapSource
            viewer.UpdateSource(args.OldValue as BitmapSource, args.NewValue as BitmapSource);
        }

        private void UpdateSource(BitmapSource oldValue, BitmapSource newValue)
        {
            // Changes the image for the new value and grabs the original bitmap source
            image1.Source = newValue;
            // Reset restores this value, so it must follow every new Source.
            m_originalSource = newValue;
        }

        // Image Manipulation Methods
        
        // This function will allow you to dynamically rotate the image to whatever rotation value you like.
        // Starts with a CachedBitmap (A WPF class) which I use to load our image, the CachedBitmap is then
        // used to create a TransformedBitmap (A WPF class) which in turn lets us rotate the image using a
        // RotateTransform (A WPF class).  This gets converted into a BitmapSource and feed into our Image
        // object, not quite as straight forward as one would like but it works.
        public void Rotate(Rotation rotation)
        {
            // Starts from what is currently shown, not from Source, so rotations add up: two calls
            // with Rotate90 leave the picture turned 180 degrees.
            CachedBitmap bitmapCache = new CachedBitmap((BitmapSource)image1.Source, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            double rotationDegress = 0;
            switch (rotation)
            {
                case Rotation.Rotate90:
                    rotationDegress = 90;
                    break;
                case Rotation.Rotate180:
                    rotationDegress = 180;
                    break;
                case Rotation.Rotate270:
                    rotationDegress = 270;
                    break;
            }

            // Rotation.Rotate0, or any value not listed above, leaves 0 degrees, so the picture is
            // re-created unturned.
            image1.Source = BitmapFrame.Create(new TransformedBitmap(bitmapCache, new RotateTransform(rotationDegress)));
        }

        // This function will do a simple crop of the given area, you can modify it to show you the cut area
        // over the image in the viewport and allow the user to select their crop area as you see fit.
        public void Crop(Int32Rect cropArea)
        {
            // Crops Source rather than the picture on screen, so an earlier rotation or grayscale
            // change is dropped. cropArea is in pixels of Source.
            image1.Source = BitmapFrame.Create(new CroppedBitmap(Source, cropArea));
        }

        // Converts the image to monoChrome (Black and White)
        public void Monochrome()
        {
            // Like Crop, this works from Source, so it replaces any earlier rotation or crop
            // instead of adding to it.
            image1.Source = BitmapFrame.Create(new FormatConvertedBitmap(Source, PixelFormats.Gray8, BitmapPalettes.Gray256, 1));
        }

        // Allows you to scale the image by a simple factor
        public void Scale(double factor)
        {
            // Multiplies the current rendered size, so factors add up: Scale(2) twice gives four
            // times the size. Before layout has run, ActualWidth is 0 and the result is 0.
            image1.Width = image1.ActualWidth * factor;
            image1.Height = image1.ActualHeight * factor;
        }

        // Allows you to reset any manipuations by reloading the original image from source.
        public void Reset()
        {
            // Clears the fixed Width and Height set by Scale, so layout sizes the image again.
            image1.ClearValue(WidthProperty);
            image1.ClearValue(HeightProperty);
            image1.Source = m_originalSource;
        }

        // Saves an image to the hard drive using a path you supplied to ImageFormat specified.
        public void Save(string filePath, ImageType imageFormat)
        {
            // Creates a file in a write mode (Will overwrite an old file if it exists)
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Write))
            {
                BitmapEncoder encoder = null;

                // Determines the Image Format the user wishes to use.
                switch (imageFormat)
                {
                    // If no case matches, the encoder stays null and FileMode.Create leaves an
                    // empty file at filePath.
                    case ImageType.Bmp:
                        encoder = new BmpBitmapEncoder();
                        break;
                    case ImageType.Gif:
                        encoder = new GifBitmapEncoder();
                        break;
                    case ImageType.Jpeg:
                        encoder = new JpegBitmapEncoder();
                        break;
                    case ImageType.Png:
                        encoder = new PngBitmapEncoder();
                        break;
                    case ImageType.Tiff:
                        encoder = new TiffBitmapEncoder();
                        break;
                    case ImageType.Wmp:
                        encoder = new WmpBitmapEncoder();
                        break;
                }

                // Used an Encoder to encode the bitmap as a stream into our local file
                if (encoder != null)
                {
                    // Encodes Source, not the edited picture on screen, so rotations, crops and
                    // grayscale are never saved.
                    encoder.Frames.Add(BitmapFrame.Create(Source));
                    encoder.Save(fs);
                }
            }
        }
    }
}
