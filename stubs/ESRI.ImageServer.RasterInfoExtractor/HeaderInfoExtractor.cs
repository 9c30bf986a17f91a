// Stands in for the image server's raster info extractor (assembly ESRI.ImageServer.RasterInfoExtractor, not here):
// a plain extractor reading the headers of TIFF/GeoTIFF, DTED and float grid (.flt with .hdr) files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace ESRI.ImageServer.RasterInfoExtractor
{
    public class HeaderInfoExtractor : IRasterInfoExtractor
    {
        private string myStatus = "";

        public string Status { get { return myStatus; } }

        /// <summary>The init XML may be empty; otherwise it must be well formed.</summary>
        public bool Init(string initXml)
        {
            myStatus = "";
            if (initXml == null || initXml.Trim().Length == 0)
                return true;
            // Only whether the init XML is well formed is checked. No setting in it changes how
            // files are read in this stub.
            try { new XmlDocument().LoadXml(initXml); return true; }
            catch (XmlException ex) { myStatus = "The init XML is not valid: " + ex.Message; return false; }
        }

        /// <summary>
        /// Returns one Raster element per image of the file (a TIFF's reduced-resolution images follow
        /// the primary one), or "" with the reason in Status.
        /// </summary>
        public string ExtractInfo(string formatName, string rasterPath)
        {
            myStatus = "";
            if (rasterPath == null || !File.Exists(rasterPath))
            {
                myStatus = "The raster does not exist: " + rasterPath;
                return "";
            }
            try
            {
                byte[] head = new byte[4];
                using (FileStream stream = File.OpenRead(rasterPath))
                    stream.Read(head, 0, 4);
                string magic = Encoding.ASCII.GetString(head);
                List<Image> images;
                // formatName plays no part in choosing a reader here; it only appears in the
                // failure message below.
                if (magic == "II*\0" || magic == "MM\0*")
                    images = ReadTiff(rasterPath);
                else if (magic == "UHL1")
                    images = ReadDted(rasterPath);
                else if (File.Exists(Path.ChangeExtension(rasterPath, "hdr")))
                    images = ReadFloatGrid(rasterPath);
                else
                {
                    myStatus = "The raster format is not known (" + formatName + "): " + rasterPath;
                    return "";
                }
                StringBuilder xml = new StringBuilder();
                for (int i = 0; i < images.Count; i++)
                    xml.Append(images[i].ToXml(i + 1, rasterPath));
                return xml.ToString();
            }
            catch (Exception ex)
            {
                myStatus = "The raster header could not be read: " + rasterPath + ": " + ex.Message;
                return "";
            }
        }

        private sealed class Image
        {
            public string Format, PixelType, ColorSpace, Interleave, ByteOrder, NoData;
            public long Cols, Rows, Bands, BitDepth, SourceIndex;
            public bool Overview;
            // Upper left pixel centre, cell sizes and rotation terms, as a world file gives them.
            public double[] Affine;

            public string ToXml(int id, string path)
            {
                StringBuilder xml = new StringBuilder("<Raster>");
                Element(xml, "Id", id.ToString());
                Element(xml, "Source", path);
                Element(xml, "SourceIndex", SourceIndex.ToString());
                Element(xml, "Enabled", "true");
                Element(xml, "FormatName", Format);
                Element(xml, "DerivationMethod", Overview ? "PRIMARY_INTERNAL_OVERVIEW" : "PRIMARY");
                Element(xml, "Cols", Cols.ToString());
                Element(xml, "Rows", Rows.ToString());
                Element(xml, "NBands", Bands.ToString());
                Element(xml, "BitDepth", BitDepth.ToString());
                Element(xml, "PixelType", PixelType);
                Element(xml, "ColorSpace", ColorSpace);
                xml.Append("<FormatInfo>");
                Element(xml, "NCols", Cols.ToString());
                Element(xml, "NRows", Rows.ToString());
                Element(xml, "BitDepth", BitDepth.ToString());
                Element(xml, "Interleave", Interleave);
                Element(xml, "ByteOrder", ByteOrder);
                if (NoData != null)
                    Element(xml, "NoData", NoData);
                xml.Append("</FormatInfo>");
                if (Affine != null)
                {
                    xml.Append("<GeoTransform>");
                    string[] names = { "XOrigin", "YOrigin", "CellSizeX", "CellSizeY", "RotationX", "RotationY" };
                    for (int i = 0; i < names.Length; i++)
                        Element(xml, names[i], Affine[i].ToString("R", CultureInfo.InvariantCulture));
                    xml.Append("</GeoTransform>");
                }
                return xml.Append("</Raster>").ToString();
            }

            private static void Element(StringBuilder xml, string name, string value)
            {
                xml.Append('<').Append(name).Append('>').Append(SecurityElementEscape(value)).Append("</").Append(name).Append('>');
            }

            private static string SecurityElementEscape(string value)
            {
                return System.Security.SecurityElement.Escape(value ?? "");
            }
        }

        #region TIFF
        private static List<Image> ReadTiff(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            bool big = data[0] == 'M';
            List<Image> images = new List<Image>();
            long ifd = U32(data, 4, big);
            Image primary = null;
            // At most 64 image file directories are read. The walk stops at an offset of zero, or
            // at an offset that leaves no room for the entry count.
            while (ifd != 0 && ifd + 2 <= data.Length && images.Count < 64)
            {
                int count = U16(data, (int)ifd, big);
                Dictionary<int, double[]> tags = new Dictionary<int, double[]>();
                for (int i = 0; i < count; i++)
                {
                    int entry = (int)ifd + 2 + 12 * i;
                    tags[U16(data, entry, big)] = TagValues(data, entry, big);
                }
                Image image = new Image();
                image.Format = "TIFF";
                image.SourceIndex = images.Count;
                image.Cols = (long)Tag(tags, 256, 0);
                image.Rows = (long)Tag(tags, 257, 0);
                image.Bands = (long)Tag(tags, 277, 1);
                image.BitDepth = (long)Tag(tags, 258, 1);
                int sampleFormat = (int)Tag(tags, 339, 1);
                image.PixelType = PixelTypeOf(sampleFormat, image.BitDepth);
                switch ((int)Tag(tags, 262, 1))
                {
                    case 0: case 1: image.ColorSpace = "GRAY"; break;
                    case 2: image.ColorSpace = "RGB"; break;
                    case 3: image.ColorSpace = "Palette"; break;
                    case 5: image.ColorSpace = "CMYK"; break;
                    case 6: image.ColorSpace = "YCbCr"; break;
                    default: image.ColorSpace = "Unknown"; break;
                }
                image.Interleave = (image.Bands > 1 && Tag(tags, 284, 1) == 1) ? "BIP" : "BSQ";
                image.ByteOrder = big ? "MSB" : "LSB";
                image.Overview = ((long)Tag(tags, 254, 0) & 1) != 0;
                // Only the pixel scale and tie point tags give georeferencing here. Other GeoTIFF
                // tags, including any spatial reference, are not read, and the rotation terms are
                // always zero.
                if (tags.ContainsKey(33550) && tags.ContainsKey(33922))
                {
                    double[] scale = tags[33550], tie = tags[33922];
                    // The tie point fixes a pixel corner (raster space I, J); the affine starts at the
                    // centre of the upper left pixel.
                    image.Affine = new double[] { tie[3] + (0.5 - tie[0]) * scale[0], tie[4] - (0.5 - tie[1]) * scale[1], scale[0], scale[1], 0, 0 };
                }
                if (primary == null)
                    primary = image;
                else if (image.Overview && primary.Affine != null && image.Cols > 0 && image.Rows > 0)
                {
                    double fx = (double)primary.Cols / image.Cols, fy = (double)primary.Rows / image.Rows;
                    double cornerX = primary.Affine[0] - 0.5 * primary.Affine[2], cornerY = primary.Affine[1] + 0.5 * primary.Affine[3];
                    image.Affine = new double[] { cornerX + 0.5 * primary.Affine[2] * fx, cornerY - 0.5 * primary.Affine[3] * fy, primary.Affine[2] * fx, primary.Affine[3] * fy, 0, 0 };
                }
                images.Add(image);
                ifd = U32(data, (int)ifd + 2 + 12 * count, big);
            }
            if (primary == null || primary.Cols == 0 || primary.Rows == 0)
                throw new InvalidDataException("the TIFF has no image size");
            return images;
        }

        private static double Tag(Dictionary<int, double[]> tags, int tag, double fallback)
        {
            double[] values;
            return (tags.TryGetValue(tag, out values) && values.Length > 0) ? values[0] : fallback;
        }

        private static double[] TagValues(byte[] data, int entry, bool big)
        {
            int type = U16(data, entry + 2, big);
            int count = (int)U32(data, entry + 4, big);
            int size = (type == 3 || type == 8) ? 2 : (type == 12 || type == 5 || type == 10) ? 8 : (type == 4 || type == 9 || type == 11) ? 4 : 1;
            int offset = (size * count <= 4) ? entry + 8 : (int)U32(data, entry + 8, big);
            // At most 64 values of a tag are kept; any later ones are dropped.
            double[] values = new double[Math.Min(count, 64)];
            for (int i = 0; i < values.Length && offset + size * (i + 1) <= data.Length; i++)
            {
                int at = offset + size * i;
                switch (type)
                {
                    case 3: values[i] = U16(data, at, big); break;
                    case 4: values[i] = U32(data, at, big); break;
                    case 12: values[i] = BitConverter.Int64BitsToDouble((long)(((ulong)U32(data, big ? at : at + 4, big) << 32) | (ulong)U32(data, big ? at + 4 : at, big))); break;
                    // Only SHORT, LONG and DOUBLE values are decoded. Every other type is read one
                    // byte per value, so RATIONAL, FLOAT and signed values come out as the first
                    // byte of each value's slot.
                    default: values[i] = data[at]; break;
                }
            }
            return values;
        }

        private static int U16(byte[] d, int at, bool big)
        {
            return big ? (d[at] << 8) | d[at + 1] : d[at] | (d[at + 1] << 8);
        }

        private static long U32(byte[] d, int at, bool big)
        {
            return big ? ((long)U16(d, at, true) << 16) | (long)U16(d, at + 2, true) : (long)U16(d, at, false) | ((long)U16(d, at + 2, false) << 16);
        }

        private static string PixelTypeOf(int sampleFormat, long bits)
        {
            if (sampleFormat == 3)
                return bits == 64 ? "F64" : "F32";
            string prefix = sampleFormat == 2 ? "S" : "U";
            return (bits <= 8) ? prefix + "8" : prefix + bits;
        }
        #endregion

        #region DTED
        /// <summary>The user header label: origin (longitude, latitude of the south west post), post intervals in tenths of a second, post counts.</summary>
        private static List<Image> ReadDted(string path)
        {
            byte[] uhl = new byte[80];
            using (FileStream stream = File.OpenRead(path))
                stream.Read(uhl, 0, 80);
            string header = Encoding.ASCII.GetString(uhl);
            double lon = Dms(header.Substring(4, 8)), lat = Dms(header.Substring(12, 8));
            double dx = int.Parse(header.Substring(20, 4), CultureInfo.InvariantCulture) / 36000.0;
            double dy = int.Parse(header.Substring(24, 4), CultureInfo.InvariantCulture) / 36000.0;
            Image image = new Image();
            image.Format = "DTED";
            image.Cols = long.Parse(header.Substring(47, 4), CultureInfo.InvariantCulture);
            image.Rows = long.Parse(header.Substring(51, 4), CultureInfo.InvariantCulture);
            image.Bands = 1;
            image.BitDepth = 16;
            image.PixelType = "S16";
            image.ColorSpace = "GRAY";
            image.Interleave = "BSQ";
            image.ByteOrder = "MSB";
            // Only the 80-byte user header label is read; nothing else in the DTED file is looked
            // at or checked.
            image.Affine = new double[] { lon, lat + (image.Rows - 1) * dy, dx, dy, 0, 0 };
            return new List<Image> { image };
        }

        /// <summary>DDDMMSSH: degrees, minutes, seconds, hemisphere.</summary>
        private static double Dms(string text)
        {
            double value = int.Parse(text.Substring(0, 3), CultureInfo.InvariantCulture) + int.Parse(text.Substring(3, 2), CultureInfo.InvariantCulture) / 60.0
                + int.Parse(text.Substring(5, 2), CultureInfo.InvariantCulture) / 3600.0;
            return (text[7] == 'S' || text[7] == 'W') ? -value : value;
        }
        #endregion

        #region Float grid
        /// <summary>A .flt file of 32-bit floats with its .hdr (ncols, nrows, xll/yll corner or centre, cellsize, NODATA_value, byteorder).</summary>
        private static List<Image> ReadFloatGrid(string path)
        {
            Dictionary<string, string> header = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(Path.ChangeExtension(path, "hdr")))
            {
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 2)
                    header[parts[0]] = parts[1];
            }
            Image image = new Image();
            image.Format = "FLT";
            image.Cols = long.Parse(header["ncols"], CultureInfo.InvariantCulture);
            image.Rows = long.Parse(header["nrows"], CultureInfo.InvariantCulture);
            image.Bands = 1;
            image.BitDepth = 32;
            image.PixelType = "F32";
            image.ColorSpace = "GRAY";
            image.Interleave = "BSQ";
            string order;
            image.ByteOrder = (header.TryGetValue("byteorder", out order) && order.StartsWith("M", StringComparison.OrdinalIgnoreCase)) ? "MSB" : "LSB";
            string noData;
            if (header.TryGetValue("NODATA_value", out noData))
                image.NoData = noData;
            double cell = double.Parse(header["cellsize"], CultureInfo.InvariantCulture);
            bool centre = header.ContainsKey("xllcenter");
            double x = double.Parse(centre ? header["xllcenter"] : header["xllcorner"], CultureInfo.InvariantCulture);
            double y = double.Parse(centre ? header["yllcenter"] : header["yllcorner"], CultureInfo.InvariantCulture);
            if (!centre)
            {
                x += cell / 2;
                y += cell / 2;
            }
            image.Affine = new double[] { x, y + (image.Rows - 1) * cell, cell, cell, 0, 0 };
            return new List<Image> { image };
        }
        #endregion
    }
}
