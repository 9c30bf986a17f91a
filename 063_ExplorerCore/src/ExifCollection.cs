using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace ExplorerCore
{
    /// <summary>
    /// The Exif tags of an image as readable text (GPS position and altitude, orientation), and
    /// the writing of GPS tags into an image. New tags are made from a property item of the
    /// template image, since a property item cannot be created on its own.
    /// </summary>
    internal sealed class ExifCollection : Collection<Exif>
    {
        private const int TagTypeByte = 1;
        private const int TagTypeAscii = 2;
        private const int TagTypeRational = 5;
        private const int OrientationTag = 274;
        private const int SoftwareTag = 305;

        private readonly Image _templateImage;

        /// <summary>
        /// Reads the tags of property items already taken from an image.
        /// </summary>
        public ExifCollection(PropertyItem[] items)
        {
            AddItems(items);
        }

        /// <summary>
        /// Reads the tags of the image loaded from the file; the template image supplies the
        /// property items new tags are made from.
        /// </summary>
        public ExifCollection(string fileName, Image templateImage, Image image)
        {
            _templateImage = templateImage;
            AddItems(image == null ? null : image.PropertyItems);
        }

        /// <summary>
        /// Where the tagged copy of the image is written: a file of the same name in the
        /// temporary folder; empty when the image cannot hold Exif tags.
        /// </summary>
        public string GPSTagsExist(Image image, string imagePath)
        {
            if (image == null || _templateImage == null || _templateImage.PropertyItems.Length == 0)
                return string.Empty;
            if (!image.RawFormat.Equals(ImageFormat.Jpeg) && !image.RawFormat.Equals(ImageFormat.Tiff))
                return string.Empty;
            return Path.Combine(Path.GetTempPath(), Path.GetFileName(imagePath));
        }

        /// <summary>
        /// Sets one tag of the image: the GPS tags 0 to 6 and the software tag, each in the type
        /// the Exif standard gives it.
        /// </summary>
        public void WriteTags(Image image, string imagePath, byte[] value, int tagId)
        {
            PropertyItem item = _templateImage.PropertyItems[0];
            item.Id = tagId;
            item.Type = (short)TagType(tagId);
            item.Len = value.Length;
            item.Value = value;
            image.SetPropertyItem(item);
        }

        private static int TagType(int tagId)
        {
            switch (tagId)
            {
                case 0:
                case 5:
                    return TagTypeByte;
                case 1:
                case 3:
                case SoftwareTag:
                    return TagTypeAscii;
                default:
                    return TagTypeRational;
            }
        }

        private void AddItems(PropertyItem[] items)
        {
            if (items == null)
                return;
            foreach (PropertyItem item in items)
            {
                string text = Describe(item);
                if (text == null)
                    continue;
                Exif exif = new Exif(item.Id, FieldName(item.Id), FieldName(item.Id));
                exif.Value = text;
                Add(exif);
            }
        }

        private static string FieldName(int id)
        {
            switch (id)
            {
                case 0: return "GPSVersionID";
                case 1: return "GPSLatitudeRef";
                case 2: return "GPSLatitude";
                case 3: return "GPSLongitudeRef";
                case 4: return "GPSLongitude";
                case 5: return "GPSAltitudeRef";
                case 6: return "GPSAltitude";
                case OrientationTag: return "Orientation";
                case SoftwareTag: return "Software";
                default: return "Tag" + id.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The tag's value as the readers compare it; null for tags that are not read.
        /// </summary>
        private static string Describe(PropertyItem item)
        {
            byte[] value = item.Value ?? new byte[0];
            switch (item.Id)
            {
                case 1:
                    return Ascii(value) == "S" ? "South latitude" : "North latitude";
                case 3:
                    return Ascii(value) == "W" ? "West longitude" : "East longitude";
                case 2:
                case 4:
                    if (value.Length < 24)
                        return null;
                    double degrees = Rational(value, 0), minutes = Rational(value, 8), seconds = Rational(value, 16);
                    return string.Format(CultureInfo.CurrentCulture, "{0}° {1}' {2}\"", degrees, minutes, seconds);
                case 6:
                    if (value.Length < 8)
                        return null;
                    return Rational(value, 0).ToString(CultureInfo.CurrentCulture) + " meters";
                case OrientationTag:
                    if (value.Length < 2)
                        return null;
                    switch (BitConverter.ToUInt16(value, 0))
                    {
                        case 1: return "The 0th row is at the visual top of the image, and the 0th column is the visual left-hand side.";
                        case 3: return "The 0th row is at the visual bottom of the image, and the 0th column is the visual right-hand side.";
                        case 6: return "The 0th row is the visual right-hand side of the image, and the 0th column is the visual top.";
                        case 8: return "The 0th row is the visual left-hand side of the image, and the 0th column is the visual bottom.";
                        default: return "Other";
                    }
                case SoftwareTag:
                    return Ascii(value);
                default:
                    return null;
            }
        }

        private static string Ascii(byte[] value)
        {
            return Encoding.ASCII.GetString(value).TrimEnd('\0');
        }

        private static double Rational(byte[] value, int offset)
        {
            uint numerator = BitConverter.ToUInt32(value, offset);
            uint denominator = BitConverter.ToUInt32(value, offset + 4);
            return denominator == 0 ? 0 : (double)numerator / denominator;
        }
    }
}
