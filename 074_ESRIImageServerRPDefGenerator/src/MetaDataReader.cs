/*
 * Parses a plain text file of "Name: Value" lines into a Hashtable keyed by the text before the
 * first colon. ReadMetaDataFile reads the file line by line and passes each line to
 * ExtractTextValues. That method adds the pair to the shared myMetaDataTable and, after the
 * "Product Order Area (Geographic Coordinates)" heading, counts Latitude and Longitude names.
 */
using System;
using System.IO;
using System.Xml.XPath;
using ESRI.ImageServer.GeneralUtility;
using Microsoft.VisualBasic;
using System.Collections;

namespace ESRI.ImageServer.RPDefGenerator
{
    public class MetaDataReader
    {
        public Hashtable myMetaDataTable;
        public string MetaDataFilePath;

        public MetaDataReader()
        {
        }

        public Hashtable ReadMetaDataFile(string MetaDataFile)
        {
            String aTextLine;

            try
            {
                MetaDataFilePath = MetaDataFile;

                // Any failure opening or reading the file makes the method return null instead of
                // a table.
                System.IO.StreamReader myFile = new System.IO.StreamReader(MetaDataFile);

                myMetaDataTable = new System.Collections.Hashtable();
                myMetaDataTable.Clear();
                do
                {
                    // The final ReadLine returns null and is still passed on; Regex.Match then
                    // throws inside ExtractTextValues, the catch swallows it, and no entry is
                    // added.
                    aTextLine = myFile.ReadLine();
                    ExtractTextValues(aTextLine);
                } while (!(aTextLine == null));

                myFile.Close();

                return myMetaDataTable;

            }
            catch (Exception ex)
            {

                return null;
            }

        }
        private Boolean ExtractTextValues(String TextLine)
        {

            try
            {
                string aPropertyName, aPropertyValue;
                System.Text.RegularExpressions.Match m;

                m = System.Text.RegularExpressions.Regex.Match(TextLine, ":");

                // A case-insensitive match of the trimmed line against the heading resets the
                // Latitude/Longitude count to zero.
                if (Strings.Len(TextLine.Trim().ToUpper()) == Strings.Len("Product Order Area (Geographic Coordinates)".ToUpper()) && System.String.Compare(TextLine.Trim().ToUpper(), "Product Order Area (Geographic Coordinates)".ToUpper(), true) == 0)
                {
                    blnPointText = true;

                    intOuter = 0;
                }

                if (m.Success)
                {
                    aPropertyName = Strings.Trim(Strings.Left(TextLine, m.Index));
                    aPropertyName = aPropertyName.Trim();
                    // Strings.Mid is one-based, so m.Index + 2 starts just after the colon: in
                    // "Sensor: ETM" the colon is at index 6, Mid starts at position 8, and the
                    // result " ETM" trims to "ETM".
                    aPropertyValue = Strings.Trim(Strings.Mid(TextLine, m.Index + 2, Strings.Len(TextLine)));

                    aPropertyValue = System.Text.RegularExpressions.Regex.Replace(aPropertyValue, "\"", "");

                    if (blnPointText && (System.String.Compare(aPropertyName.Trim().ToUpper(), "Latitude".ToUpper(), true) == 0 | System.String.Compare(aPropertyName.Trim().ToUpper(), "Longitude".ToUpper(), true) == 0))
                    {
                        intOuter = (short)(intOuter + 1);

                    }
                    // Eight Latitude or Longitude names, that is four coordinate pairs, end the
                    // heading section.
                    if (intOuter >= 8) { blnPointText = false; }

                    // Hashtable.Add throws on a repeated name and the catch ignores the exception,
                    // so the first value for each name is kept.
                    myMetaDataTable.Add(aPropertyName, aPropertyValue);
                }
            }
            catch (Exception ex)
            {

            }

            // Every line returns false, whether or not it was parsed.
            return false;
        }
        #region  CLSID Property Variables and Objects
        private short intOuter;
        private bool blnPointText;
        #endregion
    }
}
