/*
 * Builds ArcXML request documents, turns documents or nodes into strings, and turns a response
 * that contains an ERROR element into an exception. It also converts .NET values (colors, font
 * settings, angle lists, points, transparency) to and from the comma-separated or numeric text
 * used in ArcXML attributes. CreateFields turns FIELD elements into typed DataColumns. The methods
 * share no state, and each one works only on its arguments.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;


using ESRI.ArcGIS.ADF.IMS.Geometry;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.IMS.Axl
{
    /// <summary>
    /// This class provides helper methods for handling IMS Axl content.
    /// </summary>
    internal class AxlHelper
    {
        /// <summary>
        /// Builds a declaration followed by an ARCXML root that holds one empty REQUEST element.
        /// The REQUEST reference is not returned, so a caller adding content has to find that
        /// element in the returned document.
        /// </summary>
        internal static XmlDocument CreateRequestDocument()
        {
            XmlDocument doc = AxlHelper.CreateDocument();
            XmlElement arcxml = (XmlElement)doc.AppendChild(doc.CreateElement("ARCXML"));
            XmlElement requestNode = (XmlElement)arcxml.AppendChild(doc.CreateElement("REQUEST"));

            return doc;
        }

        /// <summary>
        /// Adds only the XML 1.0 UTF-8 declaration. The declared encoding is just text in the
        /// document and does not control how DocToString writes it.
        /// </summary>
        internal static XmlDocument CreateDocument()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration decl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(decl);

            return doc;
        }

        /// <summary>
        /// Writes the whole document, including its declaration, through an XmlTextWriter into a
        /// StringWriter and returns the collected text. The formatting argument picks indented or
        /// single-line output.
        /// </summary>
        internal static string DocToString(XmlDocument doc, System.Xml.Formatting formatting)
        {
            TextWriter textWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(textWriter);

            xmlWriter.Formatting = formatting;
            doc.WriteTo(xmlWriter);

            return textWriter.ToString();
        }

        internal static string DocToString(XmlDocument doc)
        {
            return DocToString(doc, Formatting.Indented);
        }

        /// <summary>
        /// Uses WriteContentTo, so only the node's children are written. For
        /// &lt;A&gt;&lt;B/&gt;&lt;/A&gt; the result is &lt;B /&gt; without the A tags.
        /// FullXmlNodeToString below uses WriteTo and keeps the node itself.
        /// </summary>
        internal static string XmlNodeToString(XmlNode node, System.Xml.Formatting formatting)
        {
            TextWriter textWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(textWriter);

            xmlWriter.Formatting = formatting;
            node.WriteContentTo(xmlWriter);

            return textWriter.ToString();
        }
        internal static string FullXmlNodeToString(XmlNode node, System.Xml.Formatting formatting)
        {
            TextWriter textWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(textWriter);

            xmlWriter.Formatting = formatting;
            node.WriteTo(xmlWriter);

            return textWriter.ToString();
        }

        internal static void OutputXmlDocToFile(XmlDocument doc, string filename)
        {
        }

        /// <summary>
        /// Any exception from File.Delete is swallowed, so a locked file, a bad path or missing
        /// permission gives the caller no sign of failure.
        /// </summary>
        internal static void DeleteFile(string filename)
        {
            try
            {
                File.Delete(filename);
            }
            catch (Exception)
            {
            }
        }

        #region Formatting Color Utility

        /// <summary>
        /// Color.Empty and Color.Transparent map to an empty string. Any other color becomes
        /// "R,G,B" with alpha dropped, so red gives "255,0,0".
        /// </summary>
        internal static string ColorToRgbString(Color color)
        {
            if (color == Color.Empty || color == Color.Transparent)
                return string.Empty;

            return XmlConvert.ToString(color.R) +
                   "," +
                   XmlConvert.ToString(color.G) +
                   "," +
                   XmlConvert.ToString(color.B);
        }
        /// <summary>
        /// Reverses ColorToRgbString: "255,0,128" splits into three parts and gives that opaque
        /// color. Any other part count returns Color.Empty. Non-numeric parts or values outside 0
        /// to 255 make Convert or FromArgb throw.
        /// </summary>
        internal static Color RgbStringToColor(string colorString)
        {
            string[] rgbString;
            char[] charSeparators = 
                new char[] { ',' };
            
            rgbString = colorString.Split(charSeparators);
            if (rgbString.Length == 3)
                return Color.FromArgb(Convert.ToInt32(rgbString[0]), Convert.ToInt32(rgbString[1]), Convert.ToInt32(rgbString[2]));
            else
                return Color.Empty;
        }

        /// <summary>
        /// Font name, color and size are written only when set (non-empty name, non-empty color,
        /// non-zero size), so unset values leave their attribute off. fontstyle is written every
        /// time.
        /// </summary>
        internal static void AddFontAttributes(ref XmlElement axl, FontInfo Font)
        {

            if (Font.Name != string.Empty)
                // escape any ampersand when passing to Axl.
                axl.SetAttribute("font", Font.Name.Replace("&","&amp;"));
            if (Font.Color != Color.Empty)
                axl.SetAttribute("fontcolor", ColorToRgbString(Font.Color));
            if (Font.Size != 0)
                axl.SetAttribute("fontsize", Font.Size.ToString());
            
            // Note Axl only accepts lower case, therefore we need to map to lower case
            axl.SetAttribute("fontstyle", Font.Style.ToString().ToLower());

        } 
        #endregion

        /// <summary>
        /// GetElementsByTagName searches the whole document, and indexing an empty list returns
        /// null. Only a document with at least one ERROR element throws, and the message is the
        /// first one's text.
        /// </summary>
        internal static void CheckAxlForErrors(XmlDocument doc)
        {
            XmlElement errElement = (XmlElement)doc.GetElementsByTagName("ERROR")[0];

            if (errElement != null)
            {
                string errMsg = string.Empty;

                errMsg = errElement.InnerText;
                throw new Exception(errMsg);
            }
        }

        /// <summary>
        /// Joins the angles with commas and no trailing comma, so {0, 90, 180} gives "0,90,180".
        /// Both null and an empty array give an empty string.
        /// </summary>
        internal static string RotationalAnglesToString(int[] angles)
        {
            if (angles == null)
                return string.Empty;

            string sAngles = string.Empty;

            for (int i = 0; i < angles.Length; ++i)
            {
                sAngles += angles[i].ToString();
                if (i != (angles.Length - 1))
                    sAngles += ",";
            }

            return sAngles;
        }

        /// <summary>
        /// Reverses RotationalAnglesToString: "0,90" gives {0, 90}. Null or empty input returns
        /// null, so an empty array written out comes back as null. Blank or non-numeric parts make
        /// Convert.ToInt32 throw.
        /// </summary>
        internal static int[] StringToRotationalAngles(string angles)
        {
            if (angles == string.Empty || angles == null)
                return null;

            string[] sangles;
            int[] nangles;
            int i;
        
            char[] charSeparators = 
                new char[] { ',' };
            
            sangles = angles.Split(charSeparators);
            nangles = new int[sangles.Length];

            for ( i = 0; i < sangles.Length; ++i)
                nangles[i] = Convert.ToInt32(sangles[i]);

            return nangles;
        }

        /// <summary>
        /// Appends a backslash only when one is missing, so "C:\data" and "C:\data\" both give
        /// "C:\data\". A null path throws.
        /// </summary>
        internal static string AppendBackslash(string path)
        {
            if (!path.EndsWith(@"\"))
                path += @"\";

            return path;   
        }

        /// <summary>
        /// "10,20" gives (10, 20), and any other part count leaves (0, 0). Parse errors are
        /// swallowed. If only the second part fails, X keeps its parsed value while Y stays 0.
        /// </summary>
        internal static System.Drawing.Point StringToDrawingPoint(string pointString)
        {
            System.Drawing.Point result = new System.Drawing.Point();
            try
            {
                string[] points;
                char[] charSeparators = 
                    new char[] { ',' };
                points = pointString.Split(charSeparators);
                if (points.Length == 2)
                {
                    result.X = Convert.ToInt32(points[0]);
                    result.Y = Convert.ToInt32(points[1]);
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Maps a percentage to the fraction 1 - p/100: 25 gives (100 - 25) / 100 = 0.75, 0 gives 1
        /// and 100 gives 0.
        /// </summary>
        internal static double ToAxlTransparency(double percentage)
        {
            double retValue = 0;
            retValue = 100 - percentage;
            retValue /= 100;
            return retValue;
        }

        internal static string ToAxlTransparenctyString(double percentage)
        {
            // ToString uses the invariant culture, so the decimal separator is always a period.
            return ToAxlTransparency(percentage).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reverses ToAxlTransparency: 0.75 times 100 is 75, and 100 - 75 gives 25.
        /// </summary>
        internal static double FromAxlTransparency(double axlValue)
        {
            double retValue = 0;

            retValue = axlValue;
            retValue = axlValue * 100;
            retValue = 100 - retValue;

            return retValue;
        }

        /// <summary>
        /// Parses with the invariant culture, so "0.75" reads the same on systems whose decimal
        /// separator is a comma.
        /// </summary>
        internal static double FromAxlTransparencyString(string axlValue)
        {
            return FromAxlTransparency(Convert.ToDouble(axlValue, System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Collects every FIELD descendant of fclass into the columns of a new DataTable and
        /// returns that collection, or null when there are none. Each column is named from the name
        /// attribute, and a repeated name makes Add throw.
        /// </summary>
        internal static DataColumnCollection CreateFields(XmlElement fclass)
        {
            DataColumnCollection dcc = null;
            XmlNodeList fieldNodeList = null;
            fieldNodeList = fclass.GetElementsByTagName("FIELD");
            if (fieldNodeList != null && fieldNodeList.Count > 0)
            {
                DataTable dt = new DataTable();
                dcc = dt.Columns;

                DataColumn column;

                foreach (XmlElement field in fieldNodeList)
                {
                    column = new DataColumn(field.GetAttribute("name"));
                    // Type codes not listed here fall through with the DataColumn default type,
                    // String. "-98" columns hold this library's Geometry objects.
                    switch (field.GetAttribute("type"))
                    {
                        case "-99":
                            column.DataType = System.Type.GetType("System.String");
                            break;
                        case "-98":
                            column.DataType = typeof(ESRI.ArcGIS.ADF.IMS.Geometry.Geometry);
                            break;
                        case "-7":
                            column.DataType = System.Type.GetType("System.Boolean");
                            break;
                        case "-5":
                            column.DataType = System.Type.GetType("System.Int64");
                            break;
                        case "1":
                            column.DataType = System.Type.GetType("System.Char");
                            break;
                        case "4":
                            column.DataType = System.Type.GetType("System.Int32");
                            break;
                        case "5":
                            column.DataType = System.Type.GetType("System.Int16");
                            break;
                        case "6":
                            column.DataType = System.Type.GetType("System.Single");
                            break;
                        case "8":
                            column.DataType = System.Type.GetType("System.Double");
                            break;
                        case "12":
                            column.DataType = System.Type.GetType("System.String");
                            break;
                        case "91":
                            column.DataType = System.Type.GetType("System.DateTime");
                            break;
                    }
                    dcc.Add(column);
                }
            }
            return dcc;
        }
    }
}
