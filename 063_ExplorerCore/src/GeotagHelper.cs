using System;
using System.Drawing.Imaging;

namespace ExplorerCore
{
    /// <summary>
    /// Reads GPS position and orientation from a photo's Exif data, writes GPS tags into it, and
    /// rotates bitmaps.
    /// </summary>
    internal class GeotagHelper
    {
		/// <summary>
		/// These values are this class's own numbering, not the Exif orientation codes.
		/// </summary>
		public enum ImageOrientationEnum
        {
            Portrait = 0,
            LandscapeLeft = 1,
            LandscapeRight = 2,
            PortraitUpSideDown = 3,
        }

        public GeotagHelper(System.Drawing.Image templateImage)
        {
            // Written as-is as Exif GPS tag 0.
            _GPSVersionID = new byte[4] { 2, 2, 0, 0 };
            // The resource string is used as a format string, so it must contain placeholders {0}
            // and {1} for the build and version numbers.
            _softwareUsed = string.Format(ExplorerCore.Properties.Resources.ExplorerFullName,
                ESRI.ArcGISExplorer.Internal.Environment.BuildNumber.ToString(),
                ESRI.ArcGISExplorer.Internal.Environment.VersionNumber);
            _byteDenominator = new byte[4] { 0, 64, 0, 0 };
            // The same four bytes are written as the altitude denominator, and the converted value
            // scales the numerator, so both stay in step.
            _denominator = BitConverter.ToUInt32(_byteDenominator, 0);
            // Passed into ExifCollection by ReadTag and GeoTagImage; this class does not dispose
            // it.
            _templateImage = templateImage;
        }

        public ImageOrientationEnum ImageOrientation
        {
            get { return _imageOrientation; }
            set { _imageOrientation = value; }
        }

        /// <summary>
        /// Returns a new bitmap large enough to hold the rotated image; the caller owns and must
        /// dispose it, and the input bitmap is left unchanged.
        /// </summary>
        public System.Drawing.Bitmap RotateImg(System.Drawing.Bitmap bmp, float angle, System.Drawing.Color bkColor)
        {
            //Get old width and height
            int width = bmp.Width;
            int height = bmp.Height;
            //Set image modifier
            System.Drawing.Imaging.PixelFormat format = PixelFormat.Undefined;
            // A transparent background needs an alpha channel; other colours keep the source
            // format unless it is indexed, which Graphics cannot draw onto.
            if (bkColor == System.Drawing.Color.Transparent)
            {
                format = PixelFormat.Format32bppArgb;
            }
            else
            {
                format = ((bmp.PixelFormat & PixelFormat.Indexed) != 0) ? PixelFormat.Format32bppArgb : bmp.PixelFormat;
            }
            //Create a bitmap in that memory section
            System.Drawing.Bitmap oldBitmap = new System.Drawing.Bitmap(width, height, format);
            // The source is first drawn onto a cleared copy so any transparent pixels already
            // carry the background colour before rotating.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(oldBitmap);
            g.Clear(bkColor);
            g.DrawImage(bmp, 0, 0, width, height);
            g.Dispose();
            //Make a path with our image box.
            System.Drawing.Drawing2D.GraphicsPath oPath = new System.Drawing.Drawing2D.GraphicsPath();
            oPath.AddRectangle(new System.Drawing.RectangleF(0, 0, width, height));
            //Create a new matrix and rotate it
            System.Drawing.Drawing2D.Matrix oMatrix = new System.Drawing.Drawing2D.Matrix();
            // The angle is in degrees, clockwise.
            oMatrix.Rotate(angle);
            //Rotate our bitmap, get the new boundaries from it, and make our Path smaller.
            System.Drawing.RectangleF oNewBoundaries = oPath.GetBounds(oMatrix);
            //Create a new bitmap that will be returned
            System.Drawing.Bitmap oReturn = new System.Drawing.Bitmap(Convert.ToInt32(oNewBoundaries.Width), Convert.ToInt32(oNewBoundaries.Height), format);
            //Obtain new graphics object

            g = System.Drawing.Graphics.FromImage(oReturn);
            //with our return bitmap
            //Move the image to our graphics object, rotate it, and move the
            //top left corner to 0,0 to use properly in the graphics object.
            g.Clear(bkColor);
            // The translate is set before the rotation, so the rotated image's top-left corner
            // lands at 0,0 instead of off the edge.
            g.TranslateTransform(-oNewBoundaries.X, -oNewBoundaries.Y);
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.DrawImage(oldBitmap, 0, 0, width, height);
            g.Dispose();
            oldBitmap.Dispose();
            return oReturn;
        }

        /// <summary>
        /// Returns null when either latitude or longitude is missing or anything fails; altitude
        /// and orientation are stored on this object as side effects even then.
        /// </summary>
        public ESRI.ArcGISExplorer.Geometry.Point ReadTagsFromExif(PropertyItem[] items)
        {
            ESRI.ArcGISExplorer.Geometry.Point gpsPoint = null;
            try
            {
                ExifCollection exifCol = new ExifCollection(items);
                string latiStr = null, longiStr = null;
                int latiSign = 1, longiSign = 1;
                //check if we have the required tags
                foreach (Exif tag in exifCol)
                {
                    // Tag values are compared as display text, so the reference tags must read
                    // exactly "South latitude" or "West longitude" to flip the sign.
                    if (tag.ID == LATITUDE_REF_TAG && tag.Value == LATITUDE_REF_SOUTH) latiSign = -1;
                    if (tag.ID == LATITUDE_TAG) latiStr = tag.Value;

                    if (tag.ID == LONGITUDE_REF_TAG && tag.Value == LONGITUDE_REF_WEST) longiSign = -1;
                    if (tag.ID == LONGITUDE_TAG) longiStr = tag.Value;

                    // Altitude text such as "123 meters" has the unit stripped before parsing; the
                    // parse uses the current culture.
                    if (tag.ID == ALTITUDE_TAG) this._altitude = Convert.ToDouble(tag.Value.ToString().Replace(ALTITUDE_VALUE, ""));
                    if (tag.ID == ORIENTATION_TAG)
                    {
                        string orientation = tag.Value.ToString();
                        // Only these four orientation texts are recognised; any other value keeps
                        // the previous orientation.
                        if (orientation == LANDSCAPE_LEFT)
                        {
                            this._imageOrientation = ImageOrientationEnum.LandscapeLeft;
                        }
                        else if (orientation == PROTRAIT)
                        {
                            _imageOrientation = ImageOrientationEnum.Portrait;
                        }
                        else if (orientation == LANDSCAPE_RIGHT)
                        {
                            this._imageOrientation = ImageOrientationEnum.LandscapeRight;
                        }
                        else if (orientation == PROTRAIT_UP_SIDE_DOWN)
                        {
                            _imageOrientation = ImageOrientationEnum.PortraitUpSideDown;
                        }
                    }
                }
                //if potential tagged images found, get the lat/lon value, convert it to double 
                if (latiStr != null && longiStr != null)
                {
                    // The sign comes from the reference tags, since the stored degrees are always
                    // positive.
                    this._latitude = ESRI.ArcGISExplorer.Geometry.Unit.StringToLatitude(latiStr) * latiSign;
                    this._longitude = ESRI.ArcGISExplorer.Geometry.Unit.StringToLongitude(longiStr) * longiSign;
                    // Point takes longitude as X and latitude as Y.
                    gpsPoint = new ESRI.ArcGISExplorer.Geometry.Point(this._longitude, this._latitude);
                }
            }
            catch
            {
            }
            return gpsPoint;
        }

        /// <summary>
        /// Same as ReadTagsFromExif, except the tags are read from the file and image through
        /// ExifCollection rather than from property items already in hand.
        /// </summary>
        public ESRI.ArcGISExplorer.Geometry.Point ReadTag(System.Drawing.Image image, string fileName)
        {
            ESRI.ArcGISExplorer.Geometry.Point gpsPoint = null; ;
            try
            {
                ExifCollection exifCol = new ExifCollection(fileName, _templateImage, image);
                string latiStr = null, longiStr = null;
                int latiSign = 1, longiSign = 1;
                //check if we have the required tags
                foreach (Exif tag in exifCol)
                {
                    if (tag.ID == LATITUDE_REF_TAG && tag.Value == LATITUDE_REF_SOUTH) latiSign = -1;
                    if (tag.ID == LATITUDE_TAG) latiStr = tag.Value;

                    if (tag.ID == LONGITUDE_REF_TAG && tag.Value == LONGITUDE_REF_WEST) longiSign = -1;
                    if (tag.ID == LONGITUDE_TAG) longiStr = tag.Value;

                    if (tag.ID == ALTITUDE_TAG) this._altitude = Convert.ToDouble(tag.Value.ToString().Replace(ALTITUDE_VALUE, ""));
                    if (tag.ID == ORIENTATION_TAG)
                    {
                        string orientation = tag.Value.ToString();
                        if (orientation == LANDSCAPE_LEFT)
                        {
                            this._imageOrientation = ImageOrientationEnum.LandscapeLeft;
                        }
                        else if (orientation == PROTRAIT)
                        {
                            _imageOrientation = ImageOrientationEnum.Portrait;
                        }
                        else if (orientation == LANDSCAPE_RIGHT)
                        {
                            this._imageOrientation = ImageOrientationEnum.LandscapeRight;
                        }
                        else if (orientation == PROTRAIT_UP_SIDE_DOWN)
                        {
                            _imageOrientation = ImageOrientationEnum.PortraitUpSideDown;
                        }
                    }
                }
                //if potential tagged images found, get the lat/lon value, convert it to double 
                if (latiStr != null && longiStr != null)
                {
                    this._latitude = ESRI.ArcGISExplorer.Geometry.Unit.StringToLatitude(latiStr) * latiSign;
                    this._longitude = ESRI.ArcGISExplorer.Geometry.Unit.StringToLongitude(longiStr) * longiSign;
                    gpsPoint = new ESRI.ArcGISExplorer.Geometry.Point(this._longitude, this._latitude);
                }
            }
            catch
            {
            }
            return gpsPoint;
        }
        //pass in the byte array, write the Exif tag to the image
        public string GeoTagImage(System.Drawing.Image image, string imagePath, double longitude, double latitude)
        {

            //create Exif variable to write to file
            ExifCollection exif;
            string value = string.Empty;
            int tagID = 0;
            // Only latitude is checked for NaN; longitude is not checked.
            if (double.IsNaN(latitude)) return string.Empty;
            try
            {
                // Locking on this keeps two geotag calls on the same helper from interleaving
                // their writes into the shared byte fields.
                lock (this)
                {
                    //read Exif tags from the image
                    exif = null;
                    if (image != null)
                    {
                        exif = new ExifCollection(imagePath,_templateImage,image);
                        value = exif.GPSTagsExist(image,imagePath);
                        // An empty result from GPSTagsExist stops the write before any tag is
                        // touched.
                        if (value == "") return string.Empty;
                    
                    }
                    if (exif == null)
                    {
                        return string.Empty;
                    }
                    //Check for valid input
                    this._bytelatitude = DecimalToDMS_toGPSEXIF(latitude);
                    this._bytelongitude = DecimalToDMS_toGPSEXIF(longitude);

                    //Start writing Tags

                    //GPS Version Tag - determines what other GPS Information is supplied
                    tagID = 0;
                    // Tags are written in ascending GPS tag ID order, 0 to 6, with the version tag
                    // first.
                    exif.WriteTags(image, imagePath, this._GPSVersionID, tagID);
                    //GPS Latitude Reference Tag
                    tagID = 1;
                    if (latitude < 0)
                    {
                        // The hemisphere reference is a one-letter ASCII string with its
                        // terminating zero.
                        this._NorthSouth = new byte[2] { 83, 0 };
                    }
                    else
                    {
                        this._NorthSouth = new byte[2] { 78, 0 };
                    }
                    exif.WriteTags(image, imagePath, this._NorthSouth, tagID);
                    //GPS Latitude - latitude should be in degrees/minutes/seconds in an array of three rationals
                    tagID = 2;
                    exif.WriteTags(image, imagePath, this._bytelatitude, tagID);
                    //GPS Longitude Reference Tag
                    tagID = 3;
                    if (longitude < 0)
                    {
                        this._EastWest = new byte[2] { 87, 0 };
                    }
                    else
                    {
                        this._EastWest = new byte[2] { 69, 0 };
                    }
                    exif.WriteTags(image, imagePath, this._EastWest, tagID);
                    //GPS Longitude - longitude should be in degrees/minutes/seconds in an array of three rationals
                    tagID = 4;
                    exif.WriteTags(image, imagePath, this._bytelongitude, tagID);
                    //GPS Altitude Reference Tag - 0 above sea level 1 below sea level
                    tagID = 5;
                    // Altitude comes from the last ReadTag or ReadTagsFromExif call on this
                    // helper, not from a parameter, so it is 0 if nothing was read.
                    if (_altitude >= 0)
                    {
                        this._seaLevel = new byte[1] { 0 };
                    }
                    else
                    {
                        this._seaLevel = new byte[1] { 1 };
                    }
                    exif.WriteTags(image, imagePath, this._seaLevel, tagID);
                    //GPS Altitude Tag in an array of two rationals showing the value in meters
                    tagID = 6;
                    // The altitude is written as a rational: numerator then denominator, four
                    // bytes each.
                    _byteAltitudeArray = AltitudeToByteArray();
                    exif.WriteTags(image, imagePath, this._byteAltitudeArray, tagID);
                    //Adding software tag to the image
                    this._software = ToByteArray(_softwareUsed);
                    // Tag 305 is the Exif Software tag.
                    exif.WriteTags(image, imagePath, this._software, 305);
                    // Dispose Exif Collection
                    exif = null;
                    // The return is inside the lock, so the lock is released as soon as the call
                    // returns.
                    return value;

                }
            }
            catch
            {
            }
            return string.Empty;
        }

        //convert decimal longitude and latitude to a byte array of three rationals. This format is in ascii
        //e.g 38/1，54/1，1000/1
        private byte[] DecimalToDMS_toGPSEXIF(double value)
        {
            int sign, degrees, minutes;
            double seconds;
            byte[] degreesByteArray, minutesByteArray, secondsByteArray;
            byte[] latitudeLongitudeByteArray;
            double multiplier1;

            try
            {
                // Degrees, minutes and seconds are built from the absolute value; the hemisphere
                // goes in its own reference tag. For example, -38.9 gives 38 degrees, 54 minutes
                // and about 0 seconds.
                sign = (value < 0) ? -1 : 1;
                // The cast truncates toward zero, so (int)(-38.9) is -38, which the sign turns
                // back to 38.
                degrees = (int)(value) * sign;
                minutes = (int)((value * sign - degrees) * 60);
                seconds = (((value * sign - degrees) * 60) - minutes) * 60;

                // Create the 8 byte arrays for the rational values
                degreesByteArray = new byte[8];
                minutesByteArray = new byte[8];
                secondsByteArray = new byte[8];

                byte[] multiplier1byte = new byte[4];
                multiplier1byte[1]=64;
                multiplier1 = BitConverter.ToUInt32(multiplier1byte, 0);
                // Seconds use a different scale from degrees and minutes so their fraction keeps
                // more precision.
                double multiplier2 = 1.67768705e+07;

                // Convert to 8 byte arrays
                degreesByteArray = byteArray(degrees, multiplier1);
                minutesByteArray = byteArray(minutes, multiplier1);
                secondsByteArray = byteArray(seconds, multiplier2);

                // Join the three 8byte arrays into one long array
                latitudeLongitudeByteArray = new byte[3 * 8];
                // The layout is three rationals in a row: degrees at offset 0, minutes at 8 and
                // seconds at 16.
                Array.Copy(degreesByteArray, 0, latitudeLongitudeByteArray, 0, 8);
                Array.Copy(minutesByteArray, 0, latitudeLongitudeByteArray, 8, 8);
                Array.Copy(secondsByteArray, 0, latitudeLongitudeByteArray, 16, 8);

                return latitudeLongitudeByteArray;
            }
            catch
            {
                return null;
            }
        }
        //convert to 8byte array
        private byte[] byteArray(double value, double multiplier)
        {
            // Determine the numerator value by multiplying the passed value by the multiplier
            uint numerator1 = (uint)(value * multiplier);
            // Determine the denominator value which is equal to the passed in multiplier
            uint denominator1 = (uint)multiplier;
            // Get the byte array for the numerator
            byte[] numeratorBytes = BitConverter.GetBytes(numerator1);
            // Get the byte array for the denominator
            byte[] denominatorBytes = BitConverter.GetBytes(denominator1);

            byte[] returnedArray = new byte[8];
            // An Exif rational is the numerator followed by the denominator; BitConverter uses the
            // machine's byte order, which is little-endian on Windows.
            Array.Copy(numeratorBytes, 0, returnedArray, 0, 4);
            Array.Copy(denominatorBytes, 0, returnedArray, 4, 4);
            return returnedArray;
        }
        //convert altitude in meters to byte. use denominator1 and numerator1 to present it.
        private byte[] AltitudeToByteArray()
        {
            // The cast applies to _altitude before the multiply, so the fractional metres are
            // dropped; for example, 123.7 m is stored as 123 metres.
            _numerator = (uint)_altitude * _denominator;
            _byteNumerator = BitConverter.GetBytes(_numerator);
            byte[] _byteAltitudeArray = new byte[8];
            Array.Copy(_byteNumerator, 0, _byteAltitudeArray, 0, 4);
            Array.Copy(_byteDenominator, 0, _byteAltitudeArray, 4, 4);
            return _byteAltitudeArray;
        }

        private static byte[] ToByteArray(String StringToConvert)
        {
            char[] tmp = StringToConvert.ToCharArray();
            byte[] arrBytes = new byte[tmp.Length];
            for (int i = 0; i < tmp.Length; i++)
            {
                // Each character must fit in one byte; Convert.ToByte throws for characters above
                // 255.
                arrBytes[i] = System.Convert.ToByte(tmp[i]);
            }

            return (arrBytes);
        }

        /// <summary>
        /// Accepts "x,y" or "x y" text; a single space is turned into the separator only when there
        /// is no comma.
        /// </summary>
        private ESRI.ArcGISExplorer.Geometry.Point ParseProjectionLatLon(string text)
        {
            text = text.Trim();
            int index = -1;
            if (text.Contains(" ") && !text.Contains(","))
            {
                index = text.IndexOf(" ");
                text = text.Insert(index, ",");
            }
            string[] xy = text.Split(new char[] { ',' });
            // Anything other than exactly two parts, for example "1,2,3", returns null.
            if (xy == null || xy.Length != 2) return null;
            double longi = 0, lati = 0;
            try
            {
                longi = Convert.ToDouble(xy[0].Trim());
                lati = Convert.ToDouble(xy[1].Trim());
            }
            catch
            {
                return null;
            }
            // Build the point with the input reversed and project it to WGS 1984
            ESRI.ArcGISExplorer.Geometry.Point reversePoint = new ESRI.ArcGISExplorer.Geometry.Point(lati, longi, MapView.ActiveView.MapControl.Display.DisplayUnitCoordinateSystem);
            ESRI.ArcGISExplorer.Geometry.Point p = ESRI.ArcGISExplorer.Geometry.GeometryOperations.Project(reversePoint, ESRI.ArcGISExplorer.Geometry.CoordinateSystem.GeographicCoordinateSystems.World.WGS1984) as ESRI.ArcGISExplorer.Geometry.Point;
            return p;
        }
		
        private const int LATITUDE_REF_TAG = 1;
        private const int LATITUDE_TAG = 2;
        private const int LONGITUDE_REF_TAG = 3;
        private const int LONGITUDE_TAG = 4;
        private const int ALTITUDE_TAG = 6;
        /// <summary>
        /// Exif Orientation tag, read as descriptive text rather than as its numeric code.
        /// </summary>
        private const int ORIENTATION_TAG = 274;
        private const string LATITUDE_REF_SOUTH = "South latitude";
        private const string LONGITUDE_REF_WEST = "West longitude";
        private const string ALTITUDE_VALUE = "meters";
        private const string LANDSCAPE_LEFT = "The 0th row is at the visual top of the image, and the 0th column is the visual left-hand side.";
        private const string PROTRAIT = "The 0th row is the visual right-hand side of the image, and the 0th column is the visual top.";
        private const string LANDSCAPE_RIGHT = "The 0th row is at the visual bottom of the image, and the 0th column is the visual right-hand side.";
        private const string PROTRAIT_UP_SIDE_DOWN = "The 0th row is the visual left-hand side of the image, and the 0th column is the visual bottom.";

		private string _softwareUsed;
        private byte[] _GPSVersionID;
        private byte[] _byteAltitudeArray;
        private byte[] _byteDenominator;
        private byte[] _bytelatitude; //the converted latitude in bytes
        private byte[] _bytelongitude;//the converted longtitude in bytes
        private byte[] _byteNumerator;
        private byte[] _NorthSouth;
        private byte[] _EastWest;
        private byte[] _seaLevel;
        private byte[] _software;
        private uint _numerator;
        private uint _denominator;
        private double _altitude;
        private double _latitude;
        private double _longitude;
        private System.Drawing.Image _templateImage;
        /// <summary>
        /// Photos without an orientation tag are treated as LandscapeLeft.
        /// </summary>
        private ImageOrientationEnum _imageOrientation = ImageOrientationEnum.LandscapeLeft;
    }
}
