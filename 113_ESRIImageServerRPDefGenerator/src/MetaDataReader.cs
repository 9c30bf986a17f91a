/*
 * Parses a colon-separated text metadata file line by line. ReadMetaDataFile passes every line to
 * ExtractTextValues, which fills myMetaDataTable with key-value pairs. It drops pairs that follow
 * a component or tile file name whose file is missing, and appends order-area latitude and
 * longitude values to the shared static Structures.FootPrintvertices list.
 * GetComponentFootprintVertices reopens the file stored in MetaDataFilePath, so ReadMetaDataFile,
 * or setting that field, must come first; it finds one named component's coordinates and returns
 * them as a closed ring of triples. UpdateMetadata works on a caller's open reader and table,
 * copying one matched product's acquisition values.
 */
using System;
using System.IO;
using System.Collections;
using Microsoft.VisualBasic;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Reads key-value pairs and footprint vertices from a metadata file.
	/// </summary>
	public class MetaDataReader
	{
		/// <summary>
		/// Rebuilt by each ReadMetaDataFile call; keys are the trimmed text before the first colon,
		/// so a repeated key makes Hashtable.Add throw and that line is skipped while reading goes
		/// on.
		/// </summary>
		public Hashtable myMetaDataTable;
		public string MetaDataFilePath;
		/// <summary>
		/// Set when the last component or tile file name pointed at a file that does not exist;
		/// while set, following non-file-name pairs are left out of the table until a later
		/// existing file name clears it.
		/// </summary>
		bool MyLastComponentFileISInvalid;
		/// <summary>
		/// Turned on by the order-area heading line and off again once the counter reaches eight
		/// stored values; the counter is reset at each heading.
		/// </summary>
		bool UpdateVetices;
		short MetadataVerticesCounter;

		/// <summary>
		/// Reads the info from the metadata file, and stores it as Key-Value pairs in a Hashtable.
		/// </summary>
		/// <param name="MetaDataFile"></param>
		/// <returns></returns>
		public Hashtable ReadMetaDataFile(string MetaDataFile)
		{
			try
			{
				this.MetaDataFilePath = MetaDataFile;

				string TextL;

				// A missing or unreadable file throws here, and the method returns null rather
				// than a partial table.
				StreamReader sr = new StreamReader(MetaDataFile);

				MyLastComponentFileISInvalid = false;
				myMetaDataTable = new Hashtable();
				myMetaDataTable.Clear();
				// The final null line is passed on too; Regex.Escape throws on it inside
				// ExtractTextValues, which catches it, so reading ends without error.
				do 
				{
					TextL = sr.ReadLine();
					ExtractTextValues(TextL);
				} 
				while (!(TextL == null));

				sr.Close();

				return myMetaDataTable;
			}
			catch (Exception ex)
			{
			    return null;
			}

		}


	    /// <summary>
	    /// Splits a metadata line at the first colon and stores the key-value pair.
	    /// </summary>
	    /// <param name="TextLine"></param>
	    /// <returns></returns>
		private bool ExtractTextValues(string TextLine)
		{
			try
			{
				string RecordLeftvalue;
				string RecordRightvalue;

				// The line itself is escaped and compiled as a pattern but never used.
				System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(TextLine));
				// Only the first colon splits the line, so values that contain colons keep them.
				System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(TextLine, ":");

				// The whole trimmed line is compared case-insensitively, so the heading must stand
				// alone on its line.
				if (TextLine.Trim().ToUpper() == "Product Order Area (Geographic Coordinates)".ToUpper())
				{
					UpdateVetices = true;
					MetadataVerticesCounter = 0;
				}

				if (m.Success)
				{
					RecordLeftvalue = Strings.Trim(Strings.Left(TextLine, m.Index));
					RecordLeftvalue = RecordLeftvalue.Trim();
					// Mid is one-based, so m.Index + 2 starts just past the colon: for "Key:
					// Value" the colon is at index 3, Left gives "Key" and Mid from position 5
					// gives " Value", trimmed to "Value"; double quotes are then removed.
					RecordRightvalue = Strings.Trim(Strings.Mid(TextLine, m.Index + 2, Strings.Len(TextLine)));
					RecordRightvalue = System.Text.RegularExpressions.Regex.Replace(RecordRightvalue, "\"", "");

					if (((UpdateVetices == true) && (RecordLeftvalue.Trim().ToUpper() == "Latitude".ToUpper()) 
						| (RecordLeftvalue.Trim().ToUpper() == "Longitude".ToUpper())))
					{
						// Conversion.Val reads the leading number of the text as a double; the
						// list is static and is not cleared in this class, so values from earlier
						// reads stay in it.
						Structures.FootPrintvertices.Add(Conversion.Val(RecordRightvalue));
						MetadataVerticesCounter = (short)(MetadataVerticesCounter + 1);
					}
					if (MetadataVerticesCounter >= 8)
					{
						UpdateVetices = false;
					}

					// Relative component paths are resolved against the metadata file's own
					// folder.
					string s = Path.GetDirectoryName(MetaDataFilePath);
	                if (((RecordLeftvalue.Trim().ToUpper() == "Component File Name".ToUpper()) 
	                    | (RecordLeftvalue.Trim().ToUpper() == "Tile File Name".ToUpper())))
	                {
	                    // Only the first space-separated token is checked as a file path, but the
	                    // full value, including any later tokens, is what gets stored.
	                    string[] files = Strings.Split(RecordRightvalue, " ");
	                    if (files.Length > 0)
	                    {
	                        string absFile = ESRI.ImageServer.GeneralUtility.StringUtility.GetAbsolutePath(files[files.GetLowerBound(0)], s);
	                        if (File.Exists(absFile))
	                        {
	                            MyLastComponentFileISInvalid = false;
	                            myMetaDataTable.Add(RecordLeftvalue, RecordRightvalue);
	                        }
	                        else
	                        {
	                            MyLastComponentFileISInvalid = true;
	                        }
	                    }
	                }
	                else if (!MyLastComponentFileISInvalid)
	                {
						myMetaDataTable.Add(RecordLeftvalue, RecordRightvalue);
					}
				}
				// Returns false on every path; each line's effect is only the change to the table,
				// the vertex list and the flags.
				return false;
			}
			catch (Exception ex)
			{
				return false;
			}

		}


	    /// <summary>
	    /// Parses the metadata file and gets the component footprint vertices
	    /// </summary>
	    /// <param name="ComponentFile"></param>
	    /// <returns></returns>
		public ArrayList GetComponentFootprintVertices(string ComponentFile)
		{
			try
			{
				string RecordLeftvalue;
				string RecordRightvalue;

				int iter;
				string TextL;

				// Reopens the path saved by ReadMetaDataFile, so that call must have run first;
				// the file is scanned from the top again.
				StreamReader sr = new StreamReader(MetaDataFilePath);

				bool bComponentMatchFound = false;

				ArrayList VerticesTemp = new ArrayList();

	            System.Text.RegularExpressions.Regex r;
	            System.Text.RegularExpressions.Match m;
	            int iTemp = 0;
	            int iCoordCount = 0;
	            bool bVertFlag = false;
				do 
				{
					TextL = sr.ReadLine();

					// On end of file the null line throws here, so a component with no
					// coordinates yields null.
					r = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(TextL));
					m = System.Text.RegularExpressions.Regex.Match(TextL, ":");

					if (m.Success)
					{
						RecordLeftvalue = Strings.Trim(Strings.Left(TextL, m.Index));
						RecordLeftvalue = RecordLeftvalue.Trim();
						RecordRightvalue = Strings.Trim(Strings.Mid(TextL, m.Index + 2, Strings.Len(TextL)));
						RecordRightvalue = System.Text.RegularExpressions.Regex.Replace(RecordRightvalue, "\"", "");

	                      if (((RecordLeftvalue.Trim().ToUpper() == "Component File Name".ToUpper()) 
	                          | (RecordLeftvalue.Trim().ToUpper() == "Tile File Name".ToUpper())))
	                      {
	                          string[] files = Strings.Split(RecordRightvalue, " ");
	                          if (files.Length > 0)
	                          {
	                              string absFile = ESRI.ImageServer.GeneralUtility.StringUtility.GetAbsolutePath(files[files.GetLowerBound(0)], Path.GetDirectoryName(MetaDataFilePath));
	                              // A match needs an existing file and an ordinal, case-sensitive
	                              // equality of the first token, as written in the file, with
	                              // ComponentFile.
	                              if (File.Exists(absFile) && (string.CompareOrdinal(files[files.GetLowerBound(0)], ComponentFile) == 0))
	                                  bComponentMatchFound = true;
	                          }
	                      }
	                      else
	                      {
	                          // Number of Coordinates after the matched component sets the vertex
	                          // count; Val's result is rounded, so a value of 4 expects 8 latitude
	                          // and longitude values.
	                          if (bComponentMatchFound && (RecordLeftvalue.ToUpper() == "Number of Coordinates".ToUpper()))
	                          {
	                              bVertFlag = true;
	                              iCoordCount = System.Convert.ToInt32(System.Math.Round(Conversion.Val(RecordRightvalue)));
	                          }

	                          if (bVertFlag && ((RecordLeftvalue.Trim().ToUpper() == "Latitude".ToUpper()) 
	                              | (RecordLeftvalue.Trim().ToUpper() == "Longitude".ToUpper())))
	                          {
	                              VerticesTemp.Add(Conversion.Val(RecordRightvalue));
	                              iTemp = iTemp + 1;
	                          }
	                          // Once iCoordCount * 2 values are read, for example 8 for 4
	                          // vertices, the scan stops before the next component's coordinates.
	                          if (iTemp >= (iCoordCount * 2) && (iCoordCount > 0))
	                              break;
	                      }

					}
				} 
				while (!(TextL == null));

				sr.Close();

	            ArrayList returnList = new ArrayList();

	            // Walks the values backwards in pairs, emitting the second of each pair first with
	            // a zero third value: lat1, lon1, lat2, lon2 gives lon2, lat2, 0, lon1, lat1, 0,
	            // reversing vertex order. An odd count makes iter - 1 reach -1, which throws and
	            // gives null.
	            for (iter = VerticesTemp.Count - 1; iter >= 0; iter = iter + (-2))
				{
					returnList.Add(VerticesTemp[iter]);
	                returnList.Add(VerticesTemp[iter-1]);
	                returnList.Add(0.0);
	            }

	            // Repeats the first point to close the ring: 2 vertices give 6 entries plus 3, so
	            // 9. With no collected values the list is empty and null is returned.
	            if (returnList.Count > 1)
	            {
	                returnList.Add(returnList[0]);
	                returnList.Add(returnList[1]);
	                returnList.Add(0.0);
	            }
	            else
	            {
	                returnList = null;
	            }


	            return returnList;
			}
			catch (Exception ex)
			{
				return null;
			}

		}

	    /// <summary>
	    /// When the line holds the source image id of the given product, copies the
	    /// product's acquisition values that follow into the table.
	    /// </summary>
	    /// <param name="line"></param>
	    /// <param name="pid"></param>
	    /// <param name="mtable"></param>
	    /// <param name="sr"></param>
	    /// <returns></returns>
	    public bool UpdateMetadata(string line, string pid, ref Hashtable mtable, ref StreamReader sr)
	    {
	        // Called with one line the caller has read; mtable and sr are the caller's, and a
	        // match advances the caller's reader through the whole product block. Every path
	        // returns false, so the effect is only in mtable and in the reader position.
	        try
	        {
	            string RecordLeftvalue;
	            string RecordRightvalue;

	            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(line));
	            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(line, ":");

	            if (m.Success)
	            {
	                RecordLeftvalue = Strings.Trim(Strings.Left(line, m.Index));
	                RecordLeftvalue = RecordLeftvalue.Trim();
	                RecordRightvalue = Strings.Trim(Strings.Mid(line, m.Index + 2, Strings.Len(line)));
	                RecordRightvalue = System.Text.RegularExpressions.Regex.Replace(RecordRightvalue, "\"", "");

	                if (string.CompareOrdinal(RecordLeftvalue, "Source Image ID") == 0)
	                {
	                    string SourceImageId = RecordRightvalue;
	                    // The line right after Source Image ID is taken as the product id,
	                    // whatever its key.
	                    line = sr.ReadLine();
	                    m = System.Text.RegularExpressions.Regex.Match(line, ":");

	                    RecordLeftvalue = Strings.Trim(Strings.Left(line, m.Index));
	                    RecordLeftvalue = RecordLeftvalue.Trim();
	                    RecordRightvalue = Strings.Trim(Strings.Mid(line, m.Index + 2, Strings.Len(line)));
	                    RecordRightvalue = System.Text.RegularExpressions.Regex.Replace(RecordRightvalue, "\"", "");

	                    // On a mismatch mtable is unchanged, but the caller's reader has still
	                    // moved one line on.
	                    if (string.Compare(pid, RecordRightvalue) == 0)
	                    {
	                        // The indexer overwrites values from any earlier match instead of
	                        // throwing like Add.
	                        mtable["Source Image ID"] = SourceImageId;
	                        mtable["Product Image ID"] = pid;

	                        do
	                        {
	                            // Reading past end of file gives null and the Match call throws,
	                            // which ends this loop after the last product; values already
	                            // written to mtable stay.
	                            line = sr.ReadLine();

	                            m = System.Text.RegularExpressions.Regex.Match(line, ":");

	                            RecordLeftvalue = Strings.Trim(Strings.Left(line, m.Index));
	                            RecordLeftvalue = RecordLeftvalue.Trim();
	                            RecordRightvalue = Strings.Trim(Strings.Mid(line, m.Index + 2, Strings.Len(line)));
	                            RecordRightvalue = System.Text.RegularExpressions.Regex.Replace(RecordRightvalue, "\"", "");

	                            // Reading stops at the next product's Source Image ID, so only the
	                            // matched product's values are copied.
	                            if (string.CompareOrdinal(RecordLeftvalue, "Source Image ID") == 0)
	                                break;
	                            // Only these thirteen keys, matched exactly and case-sensitively
	                            // after trimming, are copied; other lines in the block are read
	                            // and ignored.
	                            switch (RecordLeftvalue)
	                            {
	                                case "Pan Cross Scan":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Pan Along Scan":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "MS Cross Scan":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "MS Along Scan":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Scan Azimuth":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Scan(Direction)":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Panchromatic TDI Mode":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Nominal Collection Azimuth":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Nominal Collection Elevation":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Sun Angle Azimuth":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Sun Angle Elevation":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Acquisition Date/Time":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                                case "Percent Cloud Cover":
	                                    mtable[RecordLeftvalue] = RecordRightvalue;
	                                    break;
	                            }
	                        }
	                        while (!(line == null));
	                    }
	                }
	            }
	            return false;
	        }
	        catch (Exception ex)
	        {
	            return false;
	        }

	    }
	}
}
