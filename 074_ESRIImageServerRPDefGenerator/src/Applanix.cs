/*
 * Reads a text file of space-separated columns and turns each non-empty row after a marker header
 * line into an AEntry, collected in Data. Set File first, then call Process. The list is created
 * only in the constructor, so repeated calls keep appending to the same Data.
 */
using System;
using System.IO;
using System.Collections;

using Microsoft.VisualBasic.CompilerServices;

namespace ESRI.ImageServer.RPDefGenerator
{
	public class Applanix
	{
		private string sFile;
		
		private ArrayList sCol;
		
		public string File
		{
			get
			{
				return this.sFile;
			}
			set
			{
				this.sFile = value;
			}
		}
		
		
		public ArrayList Data
		{
			get
			{
				return this.sCol;
			}
		}
		
		/// <summary>
		/// Returns false only for an empty path, and true once the file has been read to the end.
		/// Rows before the marker line are never parsed.
		/// </summary>
		public bool Process()
		{
            bool g;
			string h;
			AEntry l;
			bool result = false;
			if ((this.sFile.Length != 0))
			{
				StreamReader streamReader = new StreamReader(this.sFile);
				// Records whether the header has been seen; once set it stays true for the rest of
				// the file.
				g = false;
				do
				{
					h = streamReader.ReadLine();
                    if ((h != null))
                    {
                        // The header line itself is not parsed, because g is tested here before
                        // the check below sets it.
                        if ((g))
                        {
                            if ((h.Length == 0))
                            {
                                // In a do-while, continue jumps to the loop condition, which is
                                // true because h is non-null, so reading goes on.
                                continue;
                            }
                            char[] delimiter = new char[] {
						' '};
					// Runs of spaces give empty tokens, for example "1  2" splits to "1", "", "2";
					// the loop keeps only non-empty ones. Tabs are not delimiters.
					string[] sp = h.Split(delimiter);
					ArrayList arrayList = new ArrayList();
					int num = sp.Length - 1;
					int j = 0;
					while (j <= num)
					{
						if ((sp[j].Length > 0))
						{
							arrayList.Add(sp[j]);
						}
						j++;
					}
					// A row needs at least eleven tokens, or the indexing below throws; any extra
					// tokens are ignored.
					l = new AEntry();
                    l.ID = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[0]);
                    l.EVENT_ = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[1]);
                    l.Time = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[2]);
                    l.EASTING = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[3]);
                    l.NORTHING = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[4]);
                    l.ORTHOMETRIC_HEIGHT = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[5]);
                    l.OMEGA = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[6]);
                    l.PHI = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[7]);
                    l.KAPPA = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[8]);
                    l.LAT = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[9]);
                    l.LON = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(arrayList[10]);
					this.sCol.Add(l);
					Console.WriteLine(h);
                        }
					if ((!g))
					{
						// The marker must start after position 0, so a line that begins with this
						// text does not switch parsing on.
						bool flag2 = h.IndexOf("(position in Meters, orientation in Degrees, lat, long in Deg)") > 0;
						if ((flag2))
						{
							g = true;
						}
					}
                    }
				}
				while (h != null);
				streamReader.Close();
				return true;
			}
			return result;
		}
		
		public Applanix()
		{
			this.sCol = new ArrayList();
		}
	}
}
