/*
 * Supplies print tasks with shared static helpers and keeps no state between calls. Three readers
 * take page sizes, resolutions and north-arrow font settings from ESRI.ArcGIS.ADF.Tasks.dll.config
 * under the ArcGIS install directory. Each reader loads the file afresh, swallows any read or
 * parse error, and falls back to built-in defaults when nothing usable was read. The remaining
 * methods stamp one bitmap onto the bottom edge of another, render a web control to HTML for a
 * callback, compare a results list with a checkbox list, gather TaskResults controls named by
 * buddy entries, and capitalize text.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web.UI.WebControls;
using System.IO;
using System.Web.UI;
using System.Globalization;
using System.Drawing;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Tasks
{
    #region PrintTaskUtil class

    /// <summary>
    /// Utility class to support common functionality for print tasks.
    /// </summary>
    class PrintTaskUtil
    {
        #region Static methods

        /// <summary>
        /// Wrapper for reading the configuration file values for Print size.
        /// </summary>
        /// <returns>A WidthItemCollection of available print sizes</returns>
        protected internal static WidthItemCollection GetConfigurationSizes()
        {
            // Set as soon as any Size element has produced an item; the check after the catch uses
            // it to decide whether the built-in sizes are added.
            bool foundKeys = false;
            WidthItemCollection retVal = new WidthItemCollection();

            XmlDocument doc = new XmlDocument();
            try
            {
                string tmpName = "";
                double tmpHeight = 0.0;
                double tmpWidth = 0.0;
                WidthUnits tmpUnits = WidthUnits.Inches;

                // The file path is the install directory, then DotNet, then the config file name;
                // a missing file makes Load throw, which ends in the empty catch.
                string aiDir = ESRI.ArcGIS.ADF.Utility.GetArcGISInstallDir();
                string docUri = Path.Combine(aiDir, @"DotNet");
                docUri = Path.Combine(docUri, @"ESRI.ArcGIS.ADF.Tasks.dll.config");
                doc.Load(docUri);

                // GetElementsByTagName matches Size elements at any depth in document order, so
                // the items keep the file's order.
                foreach (XmlNode node in doc.GetElementsByTagName("Size"))
                {
                    // Values are reset for each element so a Size without some attributes does not
                    // inherit them from the previous one; an element with no recognized attributes
                    // still adds an item with an empty name measuring 0 by 0 inches.
                    tmpName = "";
                    tmpHeight = 0.0;
                    tmpWidth = 0.0;
                    tmpUnits = WidthUnits.Inches;

                    foreach (XmlAttribute attribute in node.Attributes)
                    {
                        switch (attribute.Name)
                        {
                            case "ID":
                                // ID is resolved through the string resources only while no name
                                // is set; a later Name overwrites it and an earlier Name blocks
                                // the lookup, so the attribute order does not matter.
                                tmpName = tmpName == "" ? Utility.GetStringResource(attribute.Value) : tmpName;
                                break;
                            case "Name": // if both ID and Name, then Name takes priority
                                tmpName = attribute.Value;
                                break;
                            case "SizeHeight":
                                // Parsed with the invariant culture, so "8.5" reads as eight and a
                                // half on any server locale; a malformed number throws and stops
                                // reading the remaining elements.
                                tmpHeight = Convert.ToDouble(attribute.Value, CultureInfo.InvariantCulture);
                                break;
                            case "SizeWidth":
                                tmpWidth = Convert.ToDouble(attribute.Value, CultureInfo.InvariantCulture);
                                break;
                            case "Unit":
                                // Enum.Parse here is case-sensitive and throws on an unknown unit
                                // name, which also stops the read.
                                tmpUnits = (WidthUnits)Enum.Parse(typeof(WidthUnits), attribute.Value);
                                break;
                            default:
                                break;
                        }
                    }

                    retVal.Add(new WidthItem(tmpName,tmpHeight,tmpWidth, tmpUnits));

                    foundKeys = true;
                }
            }
            catch
            {
            }

            // Defaults are added only when no item was added at all; an error after the first Size
            // keeps the items read so far and adds no defaults.
            if (!foundKeys)
            {
                // The fallback is three square sizes of 3, 5 and 7 inches, named from string
                // resources.
                retVal.Add(new WidthItem(Utility.GetStringResource("PrintTaskSize0"), 3, 3, WidthUnits.Inches));
                retVal.Add(new WidthItem(Utility.GetStringResource("PrintTaskSize1"), 5, 5, WidthUnits.Inches));
                retVal.Add(new WidthItem(Utility.GetStringResource("PrintTaskSize2"), 7, 7, WidthUnits.Inches));
            }
            return retVal;
        }

        /// <summary>
        /// Wrapper for reading the configuration file values for Print resolution.
        /// </summary>
        /// <returns>A QualityItemCollection of available print resolutions</returns>
        protected internal static QualityItemCollection GetConfigurationQualities()
        {
            bool foundKeys = false;
            QualityItemCollection retVal = new QualityItemCollection();
            XmlDocument doc = new XmlDocument();

            try
            {
                string tmpName = "";
                int tmpDPI = 0;

                string aiDir = ESRI.ArcGIS.ADF.Utility.GetArcGISInstallDir();
                string docUri = Path.Combine(aiDir, @"DotNet");
                docUri = Path.Combine(docUri, @"ESRI.ArcGIS.ADF.Tasks.dll.config");
                doc.Load(docUri);

                // Follows the same pattern as the sizes: each Resolution element becomes one item,
                // and Name overrides a name looked up by ID.
                foreach (XmlNode node in doc.GetElementsByTagName("Resolution"))
                {
                    tmpName = "";
                    tmpDPI = 0;
                    foreach (XmlAttribute attribute in node.Attributes)
                    {
                        switch (attribute.Name)
                        {
                            case "ID":
                                tmpName = tmpName == "" ? Utility.GetStringResource(attribute.Value) : tmpName;
                                break;
                            case "Name":// if both ID and Name, then Name takes priority
                                tmpName = attribute.Value;
                                break;
                            case "DPI":
                                // Unlike the size values, this uses the current culture; a
                                // non-integer DPI throws and ends the read.
                                tmpDPI = Convert.ToInt32(attribute.Value);
                                break;
                            default:
                                break;
                        }
                    }
                    retVal.Add(new QualityItem(tmpName, tmpDPI));
                    foundKeys = true;
                }
            }
            catch
            {
            }
            // The fallback of 96 and 200 DPI is used only when no Resolution element yielded an
            // item.
            if (!foundKeys)
            {
                retVal.Add(new QualityItem(Utility.GetStringResource("PrintTaskResolution0"), 96));
                retVal.Add(new QualityItem(Utility.GetStringResource("PrintTaskResolution1"), 200));
            }
            return retVal;
        }

        /// <summary>
        /// Wrapper for reading the configuration file values for North Arrow.
        /// </summary>
        protected internal static void GetNorthArrowConfiguration(out string fontName, out int fontCharacter)
        {
            // Outputs start empty and zero so the checks after the catch can tell which values the
            // file supplied.
            fontName = "";
            fontCharacter = 0;

            XmlDocument doc = new XmlDocument();

            try
            {
                string aiDir = ESRI.ArcGIS.ADF.Utility.GetArcGISInstallDir();
                string docUri = Path.Combine(aiDir, @"DotNet");
                docUri = Path.Combine(docUri, @"ESRI.ArcGIS.ADF.Tasks.dll.config");
                doc.Load(docUri);

                // The relative path is evaluated from the document node, so it matches only when
                // PrintTask is the root element; otherwise node is null and both defaults apply.
                XmlNode node = doc.SelectSingleNode("PrintTask/NorthArrow");
                if (node != null)
                {
                    foreach (XmlAttribute attribute in node.Attributes)
                    {
                        switch (attribute.Name)
                        {
                            case "FontName":
                                fontName = attribute.Value;
                                break;
                            case "FontCharacter":
                                fontCharacter = Convert.ToInt32(attribute.Value);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
            // Each value falls back on its own: a file giving only FontName keeps that font but
            // gets the default character, and a FontCharacter of 0 counts as missing.
            if (fontName == "")
            {
                fontName = "ESRI North";
            }
            if (fontCharacter == 0)
            {
                fontCharacter = 176;
            }
        }

        /// <summary>
        /// Wrapper to add two images (typically the map and a callout) into a single image.
        /// </summary>
        /// <param name="mergedImage">the large backdrop</param>
        /// <param name="tmpImage">the smaller image to drop onto the backdrop</param>
        /// <param name="lowerLeft">the quadrant of the backdrop where this image should be placed (lower left or lower right)</param>
        /// <param name="printResolution">the resolution of the map</param>
        protected internal static void MergeImageLocation(ref Bitmap mergedImage, Bitmap tmpImage, bool lowerLeft, double printResolution)
        {
            int PosX;
            int PosY;

            if (lowerLeft)
            {
                PosX = 0;
                // Both placements line up tmpImage's bottom edge with the backdrop's; an image
                // taller than the backdrop gets a negative offset and its top is clipped.
                PosY = mergedImage.Height - tmpImage.Height;
            }
            else
            {// Lower right
                // The right margin is printResolution times 0.05, truncated to whole pixels. For
                // example, at 200 it is 10 pixels, so a 300-pixel-wide image on a 2000-pixel
                // backdrop starts at x = 2000 - (300 + 10) = 1690.
                PosX = mergedImage.Width - (tmpImage.Width + (int)(printResolution * 0.05));
                PosY = mergedImage.Height - tmpImage.Height;
            }

            // The Graphics draws directly into mergedImage's pixels, so the caller's bitmap is
            // changed in place.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(mergedImage);
            g.DrawImageUnscaled(tmpImage, PosX, PosY);
            g.Dispose();
        }

        /// <summary>
        /// Returns the control fully refreshedfor use in a callback.
        /// </summary>
        /// <param name="control">the control to refresh</param>
        /// <returns>a CallbackResult which can be returned by a web event to refresh the control</returns>
        protected internal static CallbackResult RefreshControlHtml(Control control)
        {
            // Packages the rendered markup as a CallbackResult of type "content", with the HTML as
            // its only argument.
            string html = RenderControlHtml(control);
            return new CallbackResult(control, "content", new object[] { html });
        }

        /// <summary>
        /// Renders a control as html.
        /// </summary>
        /// <param name="control">the control to render</param>
        /// <returns>a string rendering of the control</returns>
        protected internal static string RenderControlHtml(Control control)
        {
            // RenderControl writes through the HtmlTextWriter into this StringWriter; the buffer
            // is read before the writer is closed.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            HtmlTextWriter hw = new HtmlTextWriter(sw);
            control.RenderControl(hw);
            string renderedHtml = sw.ToString();
            sw.Close();
            return renderedHtml;
        }       

        /// <summary>
        /// Reports a change when the counts differ or any position holds a different Value. The
        /// same values in a different order count as a change, while differing display text with
        /// equal values does not.
        /// </summary>
        internal static bool TaskResultItemsChanged(ListItem[] taskResultsItems, CheckBoxList printTaskList)
        {
            bool hasChanged = false;
            // Checking the lengths first keeps index i valid for both lists in the loop below.
            if (taskResultsItems.Length != printTaskList.Items.Count)
            {
                hasChanged = true;
            }
            else
            {
                for (int i = 0; i < taskResultsItems.Length; i++)
                {
                    if (taskResultsItems[i].Value != printTaskList.Items[i].Value)
                    {
                        hasChanged = true;
                        break;
                    }
                }
            }
            return hasChanged;
        }


        /// <summary>
        /// Looks up each buddy's Name on the page and keeps only controls that resolve to
        /// TaskResults. Names that are not found and other control types are skipped, so the list
        /// can be shorter than the collection.
        /// </summary>
        internal static List<TaskResults> GetTaskResultsControls(BuddyControlCollection taskResultsContainers, Page controlPage)
        {
            List<TaskResults> taskResultsControls = new List<TaskResults>(taskResultsContainers.Count);
            TaskResults taskResults;
            foreach (BuddyControl bc in taskResultsContainers)
            {
                taskResults = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(bc.Name, controlPage) as TaskResults;
                if (taskResults != null)
                {
                    taskResultsControls.Add(taskResults);
                }
            }
            return taskResultsControls;
        }

        /// <summary>
        /// Changes all characters to lower case except for the first character
        /// </summary>
        /// <param name="input">The string to cap</param>
        /// <returns>The formatted string</returns>
        public static string CapText(string input)
        {
            // For example, "hELLO" becomes "Hello", using current-culture casing; an empty input
            // makes Substring throw ArgumentOutOfRangeException.
            return input.Substring(0, 1).ToUpper() + input.Substring(1).ToLower();
        }
        #endregion
    }
    #endregion 
}
