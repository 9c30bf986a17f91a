/*
 * Applies polygon renderers to the footprint, seamline and boundary layers of an ISDefLayer, with
 * each renderer described by an XML symbology document embedded as a resource.
 * LoadSymbologyDocument picks a resource by type, copies it to the TEMP folder, loads it into the
 * shared mySymbologyDom and deletes the copy. ApplySymbology then reads that same DOM and passes
 * it to a single-symbol, unique-value or class-break builder. A load must therefore come before
 * each apply, because the apply step uses whatever document was loaded last. Each builder sets the
 * layer's renderer and then refreshes the ArcMap document's view and table of contents.
 */
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ImageServer.GeneralUtility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using System.Collections;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Holds one XML symbology document at a time; load and apply calls share it through
	/// mySymbologyDom, so they should run as strict load-then-apply pairs.
	/// </summary>
	[CLSCompliant(false), Guid("C9D2868D-2B4F-357B-86E7-CB54821AD79D")]
	public class Symbology : PropertyStatusSupport
	{
		/// <summary>
		/// Replaced by each successful LoadSymbologyDocument call, and read by ApplySymbology and
		/// the builders it calls.
		/// </summary>
		public System.Xml.XmlDocument mySymbologyDom;

		/// <summary>
		/// Codes passed to Status.Append. Only Undefined is used in this class, and it is the code
		/// for any caught exception.
		/// </summary>
		public enum StatusID
		{
			OK = 30208,
			UnableToLoacateSymbolFile = 30209,
			Undefined = 30463
		}
		public Symbology()
		{
			this.mySymbologyDom = new System.Xml.XmlDocument();
		}

		/// <summary>
		/// Handles each of the three layers the same way: it skips a null layer and applies
		/// symbology only when its document loads. The result reflects only exceptions thrown here.
		/// A builder that fails returns false, but that value is ignored, so the method can still
		/// return true.
		/// </summary>
		public bool SetDefaultSymbology(ISDefLayer ISDefLayer, bool SetFootPrint = true, bool SetSeamline = true, bool SetBoundary = true)
		{
			try
			{
				ESRI.ArcGIS.Carto.ILayer theLayer;
				if ((SetFootPrint == true))
				{
					theLayer = ISDefLayer.FootprintLayer;
					if (theLayer != null)
					{
						// Loading before every apply matters because each type has its own XML
						// file. Without this reload, the seamline would reuse the footprint's DOM.
						if (this.LoadSymbologyDocument("FootPrint") == true)
						{
							this.ApplySymbology(theLayer);
						}
					}

				}
				if ((SetSeamline == true))
				{

					theLayer = ISDefLayer.SeamlineLayer;

					if (theLayer != null)
					{
						if (this.LoadSymbologyDocument("SeamLine") == true)
						{
							this.ApplySymbology(theLayer);
						}
					}

				}
				if ((SetBoundary == true))
				{

					theLayer = ISDefLayer.BoundaryLayer;

					if (theLayer != null)
					{
						if (this.LoadSymbologyDocument("Boundary") == true)
						{
							this.ApplySymbology(theLayer);
						}
					}

				}
				return true;

			}
			catch (Exception ex)
			{
				return false;
			}

		}
		/// <summary>
		/// Chooses a renderer from the loaded DOM. Any Symbol/Single node takes priority; if none
		/// exists, the first Symbol/Renderer node is used and its RType decides between the
		/// value-map and class-break paths.
		/// </summary>
		public bool ApplySymbology(ESRI.ArcGIS.Carto.ILayer layer)
		{
			try
			{
				Status.Clear(this.GetType().ToString() + ".ApplySymbology");

				if (this.mySymbologyDom == null)
					return false;
				System.Xml.XmlNodeList myRendrerList;

				// A Single node anywhere under any Symbol element is enough to choose the simple
				// renderer, even if Renderer nodes are also present.
				myRendrerList = mySymbologyDom.SelectNodes("//Symbol/Single");
				if (myRendrerList != null)
				{
					if (myRendrerList.Item(0) != null)
					{
						return ApplySingleSymbology(layer, myRendrerList);
					}
				}

				myRendrerList = mySymbologyDom.SelectNodes("//Symbol/Renderer");
				if (myRendrerList != null)
				{
					// If the document has neither Single nor Renderer nodes, Item(0) is null here.
					// The call then throws and ends in the warning path below, returning false.
					if (myRendrerList.Item(0).SelectSingleNode("RType") == null)
					{
						return false;
					}
					// The comparison ignores case because both sides are upper-cased. For example,
					// "valuemap" and "ValueMap" both become "VALUEMAP" and match.
					string RType = myRendrerList.Item(0).SelectSingleNode("RType").InnerText.ToUpper();

					if (string.Compare(RType, "ValueMap".ToUpper()) == 0)
					{
						return ApplyValuMapSymbology(layer, myRendrerList);
					}
					if (string.Compare(RType, "ClassBreak".ToUpper()) == 0)
					{
						return ApplyClassBreakSymbology(layer, myRendrerList);
					}

				}
				// Reached when RType matches neither known kind: nothing is applied, yet the
				// method returns true.
				return true;

			}


			catch (Exception ex)
			{
				// The message is shown to the user as a warning rather than thrown.
				Status.Append((long)StatusID.Undefined, ex.Message.ToString(), "", "");
				General.ReportStatus((ESRI.ImageServer.GeneralUtility.Status)this.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Warning, true, true);
				return false;
			}

		}

		/// <summary>
		/// Builds one hollow fill symbol from the first Single node's Color, OutlineColor and
		/// OutlineWidth. It then sets that symbol on a SimpleRenderer for the whole layer.
		/// </summary>
		private bool ApplySingleSymbology(ESRI.ArcGIS.Carto.ILayer layer, XmlNodeList theRendererList)
		{
			try
			{
				IGeoFeatureLayer theFeatureLayer;
				ISimpleRenderer mySimpleRenderer;
				ISimpleFillSymbol aFillSymbol;


				RgbColor aFillColor = new RgbColor();
				mySimpleRenderer = new SimpleRenderer();
				aFillSymbol = new SimpleFillSymbol();
				aFillSymbol.Style = ESRI.ArcGIS.Display.esriSimpleFillStyle.esriSFSHollow;


				aFillColor.UseWindowsDithering = true;
				// Color is a plain integer fed to IColor.RGB, which packs red in the low byte. For
				// example, 255 gives pure red and 65280 gives pure green. A value that is empty or
				// not numeric makes Conversions.ToInteger throw, and the method returns false.
				aFillColor.RGB = Conversions.ToInteger(theRendererList.Item(0).SelectSingleNode("Color").InnerText);
				aFillSymbol.Color = aFillColor;
				// An empty OutlineColor keeps the symbol's default outline; the outline is only
				// replaced when a color is given.
				if (string.Compare(theRendererList.Item(0).SelectSingleNode("OutlineColor").InnerText, "") != 0)
				{
					ILineSymbol myOutlineSymbol = new SimpleLineSymbol();
					RgbColor myOutlineColor = new RgbColor();

					myOutlineColor.RGB = Conversions.ToInteger(theRendererList.Item(0).SelectSingleNode("OutlineColor").InnerText);
					myOutlineSymbol.Color = (ESRI.ArcGIS.Display.IColor)myOutlineColor;
					if (string.Compare(theRendererList.Item(0).SelectSingleNode("OutlineWidth").InnerText, "") != 0)
					{

						myOutlineSymbol.Width = StringUtility.ToDoubleFromEnglishLocale(theRendererList.Item(0).SelectSingleNode("OutlineWidth").InnerText, 1d);

					}

					aFillSymbol.Outline = (ESRI.ArcGIS.Display.ILineSymbol)myOutlineSymbol;
				}

				mySimpleRenderer.Symbol = (ESRI.ArcGIS.Display.ISymbol)aFillSymbol;

				// The cast throws for a layer that isn't a geo-feature layer; the catch turns that
				// into a false result with no warning.
				theFeatureLayer = (IGeoFeatureLayer)layer;
				theFeatureLayer.Renderer = (ESRI.ArcGIS.Carto.IFeatureRenderer)mySimpleRenderer;

				// The layer itself is already changed. These three calls make the map view and
				// table of contents show the new renderer.
				var ap = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;
				ap.ActiveView.ContentsChanged();
				ap.UpdateContents();
				ap.ActiveView.Refresh();
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Builds a unique-value renderer on RField. Values listed in the XML ValueMap children get
		/// their own configured symbols. Every other distinct value found in the layer gets a
		/// hollow symbol outlined in a random color. Any value not covered by either set falls back
		/// to the default symbol.
		/// </summary>
		private bool ApplyValuMapSymbology(ESRI.ArcGIS.Carto.ILayer layer, XmlNodeList theRendererList)
		{
			try
			{
				RgbColor myRGBColorColor;
				double myOutlineWidth = 1;
				Hashtable môyUniqueValueHash = new Hashtable();
				myRGBColorColor = new RgbColor();
				string theFiedlName;

				// The field name is upper-cased before use, so the layer lookup, the renderer
				// field and the display field all use the upper-case form.
				theFiedlName = theRendererList.Item(0).SelectSingleNode("RField").InnerText.ToUpper();
                string prefix = "";
                môyUniqueValueHash = General.GetUniqueValuesByField(layer, theFiedlName, ref prefix);
                IUniqueValueRenderer theNewRenderer = new UniqueValueRenderer();
				theNewRenderer.FieldCount = 1;
				theNewRenderer.set_Field(0, theFiedlName);

				ISimpleFillSymbol aFillSymbol;
				aFillSymbol = new SimpleFillSymbol();
				aFillSymbol.Style = ESRI.ArcGIS.Display.esriSimpleFillStyle.esriSFSHollow;

				myRGBColorColor.UseWindowsDithering = true;
				// If Color is empty, the default symbol keeps the fill color of a new
				// SimpleFillSymbol. OutlineColor, by contrast, is required here: if it is empty,
				// ToInteger throws and the whole method returns false.
				if (string.Compare(theRendererList.Item(0).SelectSingleNode("Color").InnerText, "") != 0)
				{
					myRGBColorColor.RGB = Conversions.ToInteger(theRendererList.Item(0).SelectSingleNode("Color").InnerText);
					aFillSymbol.Color = myRGBColorColor;
				}

				var myOutlineSymbol = new SimpleLineSymbol();
				var  myOutlineColor = new RgbColor();
				myOutlineColor.RGB = Conversions.ToInteger(theRendererList.Item(0).SelectSingleNode("OutlineColor").InnerText);
				myOutlineSymbol.Color = myOutlineColor;
				if (string.Compare(theRendererList.Item(0).SelectSingleNode("OutlineWidth").InnerText, "") != 0)
				{
					myOutlineSymbol.Width = StringUtility.ToDoubleFromEnglishLocale(theRendererList.Item(0).SelectSingleNode("OutlineWidth").InnerText, 1d);
					// Kept separately so the random-color symbols built below use the same outline
					// width as the default symbol. If OutlineWidth is empty, the width stays 1.
					myOutlineWidth = StringUtility.ToDoubleFromEnglishLocale(theRendererList.Item(0).SelectSingleNode("OutlineWidth").InnerText, 1d);
				}
				aFillSymbol.Outline = myOutlineSymbol;

				theNewRenderer.DefaultSymbol = (ESRI.ArcGIS.Display.ISymbol)aFillSymbol;
				theNewRenderer.UseDefaultSymbol = true;

				// From here on, the list holds the ValueMap children of the first Renderer node,
				// not the Renderer nodes themselves.
				theRendererList = theRendererList.Item(0).SelectNodes("ValueMap");

				var  myColorRamp = new RandomColorRamp();
				var myRedColor = new RgbColor();
				var myGreenColor = new RgbColor();
				myRedColor.Red = 250;
				myRedColor.Green = 50;
				myRedColor.Blue = 0;

				myGreenColor.Red = 0;
				myGreenColor.Green = 150;
				myGreenColor.Blue = 250;

				// The ramp gets one color per distinct layer value, and the loop below takes one
				// color per Hashtable entry. Each value therefore draws a color, even values that
				// end up skipped.
				myColorRamp.Size = môyUniqueValueHash.Count;
                var rdr = (IRandomColorRamp) myColorRamp;
                bool bOK = true;
                rdr.CreateRamp(out bOK); 
                var myEnumColors = myColorRamp.Colors;

                myEnumColors.Reset();

                int intColor;
                // Hashtable enumeration order is not defined, so which random color lands on which
                // value can differ between runs.
                foreach (var je in môyUniqueValueHash)
                {
                    var myValue = Conversions.ToString(((DictionaryEntry)je).Value);
                    intColor = myEnumColors.Next().RGB;
                    bOK = false;
				    for (int x = 0; x <= theRendererList.Count - 1; ++x)
				    {
				        // Matching trims and upper-cases both sides. For example, a layer value "
				        // abc " matches an XML Value "ABC", so it is skipped here and added with
				        // its XML symbol in the next loop.
				        if (string.Compare(myValue.Trim().ToUpper(), theRendererList.Item(x).SelectSingleNode("Value").InnerText.Trim().ToUpper()) == 0)
				        {
						    bOK = true;
				        }
				    }
				    if (bOK == false)
				    {
                        // Both the fill color and the outline use the same random color. With a
                        // hollow fill, only the outline is drawn.
                        aFillSymbol = new SimpleFillSymbol();
					    aFillSymbol.Style = ESRI.ArcGIS.Display.esriSimpleFillStyle.esriSFSHollow;

					    myRGBColorColor.UseWindowsDithering = true;
					    myRGBColorColor.RGB = intColor;
					    aFillSymbol.Color = myRGBColorColor;

					    myOutlineSymbol = new SimpleLineSymbol();
					    myOutlineColor = new RgbColor();
					    myOutlineColor.RGB = intColor;
                        myOutlineSymbol.Color = myOutlineColor;
					    myOutlineSymbol.Width = myOutlineWidth;
					    aFillSymbol.Outline = myOutlineSymbol;
					    theNewRenderer.AddValue(myValue, theFiedlName, (ESRI.ArcGIS.Display.ISymbol)aFillSymbol);
					    theNewRenderer.set_Label(myValue, myValue);
					    theNewRenderer.set_Symbol(myValue, (ESRI.ArcGIS.Display.ISymbol)aFillSymbol);
				    }
                }

				// Adds each XML ValueMap entry under its Value text as given, not trimmed or
				// upper-cased. The label is that same text.
				for (int i = 0; i <= theRendererList.Count - 1; ++i)
				{
					aFillSymbol = new SimpleFillSymbol();
					aFillSymbol.Style = ESRI.ArcGIS.Display.esriSimpleFillStyle.esriSFSHollow;

                    myRGBColorColor.UseWindowsDithering = true;
					// An empty Color or OutlineColor leaves the default of a new fill symbol. Note
					// that myRGBColorColor is the same object for every entry, set again when a
					// color is given.
					if (string.Compare(theRendererList.Item(i).SelectSingleNode("Color").InnerText, "") != 0)
					{
						myRGBColorColor.RGB = Conversions.ToInteger(theRendererList.Item(i).SelectSingleNode("Color").InnerText);
						aFillSymbol.Color = myRGBColorColor;
					}

					if (string.Compare(theRendererList.Item(i).SelectSingleNode("OutlineColor").InnerText, "") != 0)
					{
						myOutlineSymbol = new SimpleLineSymbol();
						myOutlineColor = new RgbColor();
						myOutlineColor.RGB = Conversions.ToInteger(theRendererList.Item(i).SelectSingleNode("OutlineColor").InnerText);
						myOutlineSymbol.Color = myOutlineColor;
						if (string.Compare(theRendererList.Item(i).SelectSingleNode("OutlineWidth").InnerText, "") != 0)
						{
							myOutlineSymbol.Width = StringUtility.ToDoubleFromEnglishLocale(theRendererList.Item(i).SelectSingleNode("OutlineWidth").InnerText, 1d);
						}
						aFillSymbol.Outline = (ESRI.ArcGIS.Display.ILineSymbol)myOutlineSymbol;
					}

					theNewRenderer.AddValue(theRendererList.Item(i).SelectSingleNode("Value").InnerText, theFiedlName, (ESRI.ArcGIS.Display.ISymbol)aFillSymbol);
					theNewRenderer.set_Label(theRendererList.Item(i).SelectSingleNode("Value").InnerText, theRendererList.Item(i).SelectSingleNode("Value").InnerText);
					theNewRenderer.set_Symbol(theRendererList.Item(i).SelectSingleNode("Value").InnerText, (ESRI.ArcGIS.Display.ISymbol)aFillSymbol);
				}

				var theFeatureLayer = (IGeoFeatureLayer)layer;
				theNewRenderer.ColorScheme = "Custom";
				// FieldType true marks field 0 as a string field, so values are matched as text.
				theNewRenderer.set_FieldType(0, true);

				theFeatureLayer.Renderer = (ESRI.ArcGIS.Carto.IFeatureRenderer)theNewRenderer;

				// The display field is set to the classified field, so it becomes the layer's
				// label field.
				theFeatureLayer.DisplayField = theFiedlName;

				ESRI.ArcGIS.ArcMapUI.IMxDocument ap = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;
				ap.ActiveView.ContentsChanged();
				ap.UpdateContents();
				ap.ActiveView.Refresh();
				return true;

			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Builds a class-break renderer on RField. MinimumBreak sets the lower bound, and each
		/// ClassBreak child gives, in document order, a break value, a label and a hollow symbol.
		/// </summary>
		private bool ApplyClassBreakSymbology(ESRI.ArcGIS.Carto.ILayer layer, XmlNodeList theRendererList)
		{
			try
			{
				int i;
				IFeatureClass theFeatureClass;
				IFeatureCursor theFeatureCursor;
				IFeature theFeature;
				IGeoFeatureLayer theFeatureLayer;
				IGeoFeatureLayer myGetRendererPropertiesFromLayer;
				IHistogram theHistogram;
				IClassBreaksRenderer theNewRenderer;
				ISimpleFillSymbol aFillSymbol;
				ITable theTable;
				ITableHistogram myTableHistogram;
				aFillSymbol = new SimpleFillSymbol();

				RgbColor myRGBColorColor;
				RgbColor myRGBColorOutLineColor;
				myRGBColorColor = new RgbColor();
				myRGBColorOutLineColor = new RgbColor();

				object Values=new object();
				object Counts=new object();

				string theFiedlName;
				theFiedlName = theRendererList.Item(0).SelectSingleNode("RField").InnerText.ToUpper();
				double myMinBreak;
				// Conversion.Val reads the leading number and ignores the rest. For example,
				// "12.5m" gives 12.5 and an empty string gives 0.
				myMinBreak = Conversion.Val(theRendererList.Item(0).SelectSingleNode("MinimumBreak").InnerText.ToUpper());

				theRendererList = theRendererList.Item(0).SelectNodes("ClassBreak");

				theFeatureLayer = (IGeoFeatureLayer)layer;
				theFeatureClass = (IFeatureClass)theFeatureLayer.FeatureClass;

				theFeatureCursor = theFeatureClass.Search(null, false);
				theFeature = theFeatureCursor.NextFeature();

				theTable = (ITable)theFeatureClass;
				myGetRendererPropertiesFromLayer = theFeatureLayer;
				theNewRenderer = new ClassBreaksRenderer();

				myTableHistogram = new TableHistogram();
				theHistogram = (IHistogram)myTableHistogram;
				myTableHistogram.Field = theFiedlName;
				myTableHistogram.Table = theTable;
				theHistogram.GetHistogram(out Values, out Counts);

				theNewRenderer = new ClassBreaksRenderer();
				theNewRenderer.Field = theFiedlName;

				// The break count equals the number of ClassBreak nodes, so indices 0 to Count-1
				// in the loop below all line up. Each break is the upper bound of its class. For
				// example, MinimumBreak 0 with breaks 10 and 100 gives the classes 0–10 and
				// 10–100.
				theNewRenderer.BreakCount = theRendererList.Count;
				theNewRenderer.MinimumBreak = myMinBreak;

				double myValue;
				string mylabel;
				for (i = 0; i <= theRendererList.Count - 1; ++i)
				{
					// Breaks are set in document order with no sorting, so the XML has to list
					// them in ascending order to form consecutive ranges.
					myValue = Conversion.Val(theRendererList.Item(i).SelectSingleNode("Value").InnerText);

					mylabel = theRendererList.Item(i).SelectSingleNode("Label").InnerText;

					theNewRenderer.set_Break(i, myValue);
					theNewRenderer.set_Label(i, mylabel);

					aFillSymbol = new SimpleFillSymbol();
					aFillSymbol.Style = ESRI.ArcGIS.Display.esriSimpleFillStyle.esriSFSHollow;

					myRGBColorColor.UseWindowsDithering = true;
					if (string.Compare(theRendererList.Item(i).SelectSingleNode("Color").InnerText, "") != 0)
					{
						myRGBColorColor.RGB = Conversions.ToInteger(theRendererList.Item(i).SelectSingleNode("Color").InnerText);
						aFillSymbol.Color = myRGBColorColor;
					}

					// An empty OutlineColor keeps the symbol's default outline. OutlineWidth is
					// read only when an outline color is present.
					if (string.Compare(theRendererList.Item(i).SelectSingleNode("OutlineColor").InnerText, "") != 0)
					{
						ILineSymbol myOutlineSymbol = new SimpleLineSymbol();
						RgbColor myOutlineColor = new RgbColor();
						myOutlineColor.RGB = Conversions.ToInteger(theRendererList.Item(i).SelectSingleNode("OutlineColor").InnerText);
						myOutlineSymbol.Color = (IColor)myOutlineColor;
						if (string.Compare(theRendererList.Item(i).SelectSingleNode("OutlineWidth").InnerText, "") != 0)
						{
							myOutlineSymbol.Width = StringUtility.ToDoubleFromEnglishLocale(theRendererList.Item(i).SelectSingleNode("OutlineWidth").InnerText, 1d);
						}
						aFillSymbol.Outline = (ESRI.ArcGIS.Display.ILineSymbol)myOutlineSymbol;
					}


					theNewRenderer.set_Symbol(i, (ESRI.ArcGIS.Display.ISymbol)aFillSymbol);
				}


				theFeatureLayer.Renderer = (ESRI.ArcGIS.Carto.IFeatureRenderer)theNewRenderer;

				var ap = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;
				ap.ActiveView.ContentsChanged();
				ap.UpdateContents();
				ap.ActiveView.Refresh();
				return true;

			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Builds a class-break renderer that ignores the XML break values. It uses five fixed
		/// breaks from a minimum of 0 and colors them from a five-step CIELab ramp that runs
		/// between two fixed colors.
		/// </summary>
		private bool ApplyClassBreakSymbology_____Old(ESRI.ArcGIS.Carto.ILayer layer, XmlNodeList theRendererList)
		{
			try
			{
				int i;
				object Values;
				object Counts;
				RgbColor myFromColor;
				RgbColor myToColor;
				IAlgorithmicColorRamp myColorRamp;

				IEnumColors myEnumColors;

				Values = new object();
				Counts = new object();
				string theFiedlName;

				theFiedlName = theRendererList.Item(0).SelectSingleNode("RField").InnerText.ToUpper();
				theRendererList = theRendererList.Item(0).SelectNodes("ValueMap");

				IGeoFeatureLayer theFeatureLayer = (IGeoFeatureLayer)layer;

				IFeatureClass theFeatureClass;
				IFeatureCursor theFeatureCursor;
				IFeature theFeature;

				theFeatureClass = (IFeatureClass)theFeatureLayer.FeatureClass;
				theFeatureCursor = theFeatureClass.Search(null, false);
				theFeature = theFeatureCursor.NextFeature();

				ITable theTable = (ITable)theFeatureClass;
				IGeoFeatureLayer myGetRendererPropertiesFromLayer = theFeatureLayer;
				IClassBreaksRenderer theNewRenderer = new ClassBreaksRenderer();
				ITableHistogram myTableHistogram = new TableHistogram();
				IHistogram theHistogram = (IHistogram)myTableHistogram;
				myTableHistogram.Field = theFiedlName;
				myTableHistogram.Table = theTable;
				theHistogram.GetHistogram(out Values, out Counts);

				theNewRenderer = new ClassBreaksRenderer();
				theNewRenderer.Field = theFiedlName;
				theNewRenderer.BreakCount = 5;
				theNewRenderer.MinimumBreak = 0;

				theNewRenderer.set_Break(0, 10);
				theNewRenderer.set_Break(1, 100);
				theNewRenderer.set_Break(2, 1000);
				theNewRenderer.set_Break(3, 1500);
				theNewRenderer.set_Break(4, 2000);


				myColorRamp = new AlgorithmicColorRamp();
				myColorRamp.Algorithm = esriColorRampAlgorithm.esriCIELabAlgorithm;
				myFromColor = new RgbColor();
				myToColor = new RgbColor();

				myFromColor.Red = 255;
				myFromColor.Green = 210;
				myFromColor.Blue = 210;

				myToColor.Red = 190;
				myToColor.Green = 0;
				myToColor.Blue = 170;
				myColorRamp.FromColor = myFromColor;
				myColorRamp.ToColor = myToColor;
				// The ramp size matches BreakCount, so the five colors fill indices 0 to 4 in the
				// loop below.
				myColorRamp.Size = 5;
				bool bOK = true;
				myColorRamp.CreateRamp(out bOK);
				myEnumColors = myColorRamp.Colors;

				myEnumColors.Reset();

				IClassBreaksUIProperties classBreaksUIProperties = (IClassBreaksUIProperties)theNewRenderer;
				classBreaksUIProperties.ColorRamp = "Custom";
				i = 0;
				// Runs exactly five times, for i from 0 to 4, giving each break one fill symbol
				// colored with the next ramp color.
				do
				{
					ISimpleFillSymbol myBoundarySymbol = new SimpleFillSymbol();

					myBoundarySymbol.Color = myEnumColors.Next();
					theNewRenderer.set_Symbol(i, (ESRI.ArcGIS.Display.ISymbol)myBoundarySymbol);
					i = i + 1;
				}
				while (i <= 4);

				theFeatureLayer.Renderer = (ESRI.ArcGIS.Carto.IFeatureRenderer)theNewRenderer;


				var ap = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;
				ap.ActiveView.ContentsChanged();
				ap.UpdateContents();
				ap.ActiveView.Refresh();
				return true;

			}
			catch (Exception ex)
			{
				return false;
			}
		}



		/// <summary>
		/// Maps a type name, ignoring case, to an embedded XML resource and loads it into
		/// mySymbologyDom. An unrecognized type chooses no file, leaves the DOM unchanged and still
		/// returns true.
		/// </summary>
		public bool LoadSymbologyDocument(string symbologyType)
		{
			try
			{
				Status.Clear(this.GetType().ToString() + ".LoadSymbologyDocument");
				string theSymbolologyFile = "";

				string theTypeLowerCase = symbologyType.ToUpper();
				if (string.Compare(theTypeLowerCase, "FootPrint".ToUpper()) == 0)
				{
					theSymbolologyFile = "FootPrintSymbol.xml";
				}
				else if (string.Compare(theTypeLowerCase, "SeamLine".ToUpper()) == 0)
				{
					theSymbolologyFile = "SeamlineSymbol.xml";
				}
				else if (string.Compare(theTypeLowerCase, "Boundary".ToUpper()) == 0)
				{
					theSymbolologyFile = "BoundarySymbol.xml";
				}
                else if (string.Compare(theTypeLowerCase, "RasterTypeValueMap".ToUpper()) == 0)
                {
                    theSymbolologyFile = "RasterTypeValueMap.xml";
                }
                else if (string.Compare(theTypeLowerCase, "RasterIDValueMap".ToUpper()) == 0)
                {
                    theSymbolologyFile = "RasterIDValueMap.xml";
                }
                else if (string.Compare(theTypeLowerCase, "StatusIdValueMap".ToUpper()) == 0)
                {
                    theSymbolologyFile = "StatusIdValueMap.xml";
                }

				if (string.Compare(theSymbolologyFile.Trim(), "") != 0)
				{
					Stream myStream;
					// The resource name is the assembly's namespace prefix plus the file name. A
					// missing resource makes this return null, so the Length access below throws
					// and the warning path runs.
					myStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp." + theSymbolologyFile);

					// The resource is written to the TEMP folder under its own file name, so each
					// call replaces any earlier copy with that name.
					string SymbolOutputPath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("TEMP"), theSymbolologyFile);
					Byte[] strArray = new byte[(int)(myStream.Length - 1 + 1)];

					myStream.Read(strArray, 0, (int)myStream.Length);

					FileStream outStream = new FileStream(SymbolOutputPath, FileMode.Create);

					BinaryWriter myBinaryWriter = new BinaryWriter(outStream);

					myBinaryWriter.Write(strArray);
					myStream.Close();
					myBinaryWriter.Close();


					// XmlDocument.Load replaces the whole previous document, so no nodes from an
					// earlier symbology type remain.
					if (File.Exists(SymbolOutputPath))
					{
						this.mySymbologyDom.Load(SymbolOutputPath);
					}

					// Failing to delete the temporary copy is ignored, because the document is
					// already in memory.
					try
					{
						File.Delete(SymbolOutputPath);
					}
					catch (Exception ex)
					{
					}

				}
				return true;



			}

			catch (Exception ex)
			{
				Status.Append((long)StatusID.Undefined, ex.Message.ToString(), "", "");
				General.ReportStatus((ESRI.ImageServer.GeneralUtility.Status)this.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Warning, true, true);
				return false;
			}
		}

		/// <summary>
		/// Adds a style file at a fixed path and goes through every item in its "Fill Symbols"
		/// class. Each item's symbol is set as a simple renderer on the footprint layer in turn, so
		/// the last item is the one left on the layer. The method returns false in every case, and
		/// exceptions are not caught here.
		/// </summary>
		public bool UseSymbolFromStyleGallery(ISDefLayer x)
		{
			IStyleGallery myStyleGallery = new StyleGallery();
			string theStyleFile;
			IStyleGalleryStorage myStyleGalleryStorage = (IStyleGalleryStorage)myStyleGallery;
			theStyleFile = "C:\\Program Files\\Common Files\\ESRI\\Image Server\\XADefs\\ServiceEditor.style";
			myStyleGalleryStorage.AddFile(theStyleFile);

			IEnumStyleGalleryItem myEnumStylegalleryItem;

			// The empty category argument leaves the items unfiltered by category.
			myEnumStylegalleryItem = myStyleGallery.get_Items("Fill Symbols", theStyleFile, "");
			myEnumStylegalleryItem.Reset();
			IStyleGalleryItem myStyleGalleryItem;
			myStyleGalleryItem = myEnumStylegalleryItem.Next();
			while (myStyleGalleryItem != null)
			{

				SimpleRenderer myNewRenderer;
				myNewRenderer = new SimpleRendererClass();
				IGeoFeatureLayer myIGeoFeatureLayer = (IGeoFeatureLayer)x.FootprintLayer;

				myNewRenderer.Symbol = (ISymbol)((IStyleGalleryItem2)myStyleGalleryItem).Item;
				myIGeoFeatureLayer.Renderer = (IFeatureRenderer)myNewRenderer;
				myStyleGalleryItem = myEnumStylegalleryItem.Next();
			}

			return false;

		}
	}
}
