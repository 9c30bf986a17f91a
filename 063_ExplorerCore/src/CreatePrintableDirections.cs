/*
 * Turns a directions folder on the map into an XML string for printing. PrintableDirections reads
 * the folder's first three children by position: a note whose popup holds total distance and time,
 * a folder of start and stop points, and a folder of per-step views whose popups carry direction
 * text and distance. It fills a PrintableDirections object from these and passes it to
 * Serialize_Directions, which writes it with XmlSerializer and returns the text. Any exception
 * along the way, including a child of the wrong type at a position, yields an empty string
 * instead.
 */
using System;
using System.Text;
using ESRI.ArcGISExplorer.Mapping;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ExplorerCore;
using Microsoft.Win32;
using ESRI.ArcGISExplorer;

namespace ExplorerCore
{
    class CreatePrintableDirections
    {
        public string PrintableDirections(ESRI.ArcGISExplorer.Mapping.Folder folder)
        {
            string printableDirections;

            try
            {
                MapItemCollection mapItemsColl = ((MapItemCollection)(folder.ChildItems));
                PrintableDirections printDirections = new PrintableDirections();
                // Points the output at the Styles folder beneath the install directory.
                printDirections.SupportFilePath = E3Environment.InstallDirectory + "\\Styles";

                for (int i = 0; i < mapItemsColl.Count; i++)
                {
                    //Total Distance and Total Time note( Note is maitained the same for Directions
                    if (i == 0)
                    {
                        Note totalTimeAndDistance = ((Note)mapItemsColl[i]);

                        // The popup text is split on ':', the part before being the distance and
                        // the part after the time, so 'A:B' gives 'A' and 'B'; text with no ':'
                        // throws on index 1 and ends in the empty result.
                        string[] TotalDistanceAndTime = totalTimeAndDistance.Popup.Content.Split(':');
                        printDirections.TotalDistance = TotalDistanceAndTime[0];
                        // Units are taken as miles when the distance text contains the miles
                        // resource string, otherwise as kilometers.
                        printDirections.Units = printDirections.TotalDistance.Contains(Properties.Resources.DrivingInstructionMilesLowerCase) ? Properties.Resources.DrivingInstructionMilesLowerCase : Properties.Resources.DrivingInstructionKilometersLowerCase;
                        printDirections.TotalTime = TotalDistanceAndTime[1];
                    }
                    else if (i == 1)
                    {
                        //Start and End location folder
                        Folder startAndEndLocations = ((Folder)mapItemsColl[i]);
                        // The first child counts as the start only if its name contains the start
                        // label; the label and ' : ' are stripped to leave the place name.
                        if (((MapItemCollection)startAndEndLocations.ChildItems)[0].Name.Contains(Properties.Resources.DrivingInstructionStart))
                        {
                            printDirections.StartLocation = ((MapItemCollection)startAndEndLocations.ChildItems)[0].Name.Replace(Properties.Resources.DrivingInstructionStart + " : ", "");
                        }
                        // Likewise the last child supplies the end location only when its name
                        // contains the stop label.
                        if (((MapItemCollection)startAndEndLocations.ChildItems)[((MapItemCollection)startAndEndLocations.ChildItems).Count-1].Name.Contains(Properties.Resources.DrivingInstructionStop))
                        {
                            printDirections.EndLocation =((MapItemCollection)startAndEndLocations.ChildItems)[((MapItemCollection)startAndEndLocations.ChildItems).Count-1].Name.Replace(Properties.Resources.DrivingInstructionStop + " : ", "");
                        }
                    }
                    else if (i == 2)
                    {
                        Folder directions = ((Folder)mapItemsColl[i]);
                        // Sized to every child view, but views with empty popups are skipped
                        // without advancing j, so the trailing entries stay null.
                        Segment[] directionsSegment = new Segment[(((MapItemCollection)directions.ChildItems).Count)];
                        int j = 0;
                        foreach (MapItem directionSegment in ((MapItemCollection)directions.ChildItems))
                        {
                            View directionSegmentView = (View)directionSegment;

                            if (!(directionSegmentView.Popup.IsEmpty))
                            {
                                string[] directionSegDetails;
                                Segment segment = new Segment();
                                // The popup content is split on '@', and the first part is always
                                // kept as the direction text.
                                directionSegDetails = directionSegmentView.Popup.Content.Split('@');
                                //directionSegmentView.Popup.IsEmpty is showing true on main thread, so again replace with Empty
                                directionSegmentView.Popup.Content = directionSegmentView.Popup.Content.Replace("@", "");
                                segment.Direction = directionSegDetails[0];

                                // Anything other than exactly three parts keeps only the direction
                                // and leaves Distance unset.
                                if (directionSegDetails.Length != 3)
                                {
                                    directionsSegment[j] = segment;
                                    j = j + 1;
                                    continue;
                                }

                                //Round off to 2 digits after decimal
                                double distanceVal = Convert.ToDouble(directionSegDetails[1]);
                                // Rounds to at most two decimals by formatting and parsing back,
                                // so 3.14159 becomes 3.14; raw text of exactly '0' is set straight
                                // to 0.
                                string distanceValRoundOff = string.Format("{0:0.##}", distanceVal);
                                segment.Distance = (directionSegDetails[1] == "0") ? 0 : Convert.ToDouble(distanceValRoundOff);

                                directionsSegment[j] = segment;
                                j = j + 1;
                            }
                        }
                        printDirections.DirectionsSegments = directionsSegment;

                    }
                }

                printableDirections = Serialize_Directions(printDirections);
            }
            catch
            {
                printableDirections = string.Empty;
            }
            return printableDirections;
        }
        private string Serialize_Directions(PrintableDirections printDirections)
        {
            // Writes through an XmlTextWriter with a null encoding, which defaults to UTF-8, onto
            // a memory stream, then decodes the stream bytes as UTF-8 to give the XML text.
            XmlSerializer directionsSerializer = new XmlSerializer(typeof(PrintableDirections));
            MemoryStream mstream = new MemoryStream();
            XmlTextWriter xtWriter = new XmlTextWriter(mstream, null);
            directionsSerializer.Serialize(xtWriter, printDirections);
            mstream = (MemoryStream)xtWriter.BaseStream;
            UTF8Encoding encoding = new UTF8Encoding();
            string asText = encoding.GetString(mstream.ToArray());
            mstream.Close();
            xtWriter.Close();

            return asText;
        }
    }
}
