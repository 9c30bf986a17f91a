/*
 * Converts renderer objects to AXL XML elements and back. On the write side, WriteAxl picks a
 * writer by the renderer's runtime type. Each writer builds its element in a fresh XmlDocument,
 * then deep-imports what nested calls return: child renderers, value entries, and symbols from
 * SymbolSerializer. On the read side, ReadAxl finds the renderer element and RendererToAxl picks a
 * reader by element name, recursing for group and scale-dependent renderers. Writers leave out
 * attributes whose value equals the one tested against, and readers skip empty attributes, so
 * those properties keep whatever the new object starts with. Nothing is shared between calls.
 */
using System;
using System.Globalization;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Display.Renderer;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
	internal class RendererSerializer
	{
		/// <summary>
		/// Returns null for a null renderer or one of no listed type, since every is-test fails.
		/// The first matching test wins, so if any listed type derives from one tested later,
		/// reordering these tests changes which writer runs.
		/// </summary>
		public static XmlElement WriteAxl(ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer ren)
		{
			XmlElement axlElement = null;
			if (ren is GroupRenderer)
			{
				axlElement = GroupRendererToAxl(ren as GroupRenderer);
			}
			else if (ren is SimpleLabelRenderer)
			{
				axlElement = SimpleLabelRendererToAxl(ren as SimpleLabelRenderer);
			}
			else if (ren is ScaleDependentRenderer)
			{
				axlElement = ScaleDependentRendererToAxl(ren as ScaleDependentRenderer);
			}
			else if (ren is ValueMapLabelRenderer)
			{
				axlElement = ValueMapLabelRendererToAxl(ren as ValueMapLabelRenderer);
			}
			else if (ren is SimpleRenderer)
			{
				axlElement = SimpleRendererToAxl(ren as SimpleRenderer);
			}
			else if (ren is ValueMapRenderer)
			{
				axlElement = ValueMapRendererToAxl(ren as ValueMapRenderer);
			}
			return axlElement;
		}
		private static XmlElement GroupRendererToAxl(GroupRenderer ren)
		{
			// An empty group throws, but a group whose entries are all null or of unknown types
			// still yields an empty GROUPRENDERER. Such entries are skipped below.
			if (ren.Renderers.Count <= 0)
			{
				throw new Exception("GroupRenderer should have at least one Renderer.");
			}
			// Each writer owns its own XmlDocument. Elements returned by other writers belong to
			// different documents, and AppendChild rejects nodes from another document, so every
			// child is copied in with ImportNode(node, true) before it is appended.
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("GROUPRENDERER");
			for (int i = 0; i < ren.Renderers.Count; i++)
			{
				if (ren.Renderers[i] != null)
				{
					// Recursion handles nesting: a group inside a group becomes a nested
					// GROUPRENDERER.
					XmlElement axlRend = RendererSerializer.WriteAxl(ren.Renderers[i]);
					if (axlRend != null)
					{
						axl.AppendChild(doc.ImportNode(axlRend, true));
					}
				}
			}
			return axl;
		}
		private static XmlElement SimpleLabelRendererToAxl(SimpleLabelRenderer ren)
		{
			// Both checks run before any XML is built, so a missing field or symbol produces no
			// partial element.
			if (ren.LabelField == null || ren.Symbol == null)
			{
				throw new Exception("Symbol and Field properties of SimpleLabelRenderer are required.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("SIMPLELABELRENDERER");
			// The symbol is the first child element, and AxlToSimpleLabelRenderer reads it back
			// through FirstChild, so no other child may be inserted before it.
			axl.AppendChild(doc.ImportNode(SymbolSerializer.WriteAxl(ren.Symbol), true));
			axl.SetAttribute("field", ren.LabelField);
			if (ren.FeatureWeight != Weight.None)
			{
				// The enum name is lowercased, for example a value named High becomes "high". The
				// readers parse with ignoreCase true, so the value still round-trips.
				axl.SetAttribute("featureweight", ren.FeatureWeight.ToString().ToLower());
			}
			if (ren.LabelOccurrencePreference != LabelOccurrencePreference.OneLabel)
			{
				axl.SetAttribute("howmanylabels", ren.LabelOccurrencePreference.ToString().ToLower());
			}
			// Uses an exact comparison with 0.0. The invariant culture keeps the decimal separator
			// a dot, for example "0.5", whatever the thread culture. The readers parse with the
			// same culture.
			if (ren.LabelBufferRatio != 0.0)
			{
				axl.SetAttribute("labelbufferratio", ren.LabelBufferRatio.ToString(CultureInfo.InvariantCulture));
			}
			// Three cases. If the priority is the PlaceOnTopHorizontal case, that name is written
			// instead of the list. Otherwise, if ToString gives exactly "2,2,1,4,5,3,2,4", nothing
			// is written. Any other list is written as its ToString text.
			if (ren.LabelPriority.ToString() != "2,2,1,4,5,3,2,4" && !ren.LabelPriority.IsLE_PlaceOnTopHorizontal())
			{
				axl.SetAttribute("labelpriorities", ren.LabelPriority.ToString());
			}
			else if (ren.LabelPriority.IsLE_PlaceOnTopHorizontal())
			{
				axl.SetAttribute("labelpriorities", "LE_PlaceOnTopHorizontal");
			}
			if (ren.LabelWeight != Weight.None)
			{
				axl.SetAttribute("labelweight", ren.LabelWeight.ToString().ToLower());
			}
			if (ren.LineLabelPosition != LineLabelPosition.OnTop)
			{
				axl.SetAttribute("linelabelposition", ren.LineLabelPosition.ToString().ToLower());
			}
			if (ren.RotationalAngles != null)
			{
				// Written only when angles are set. The string form comes from AxlHelper, and the
				// readers pass it back through AxlHelper.StringToRotationalAngles.
				axl.SetAttribute("rotationalangles", AxlHelper.RotationalAnglesToString(ren.RotationalAngles));
			}
			return axl;
		}
		private static XmlElement ScaleDependentRendererToAxl(ScaleDependentRenderer ren)
		{
			if (ren.Renderer == null)
			{
				// Only the inner renderer is required. The scale bounds are optional strings,
				// written unchanged as lower and upper.
				throw new Exception("Renderer property of ScaleDependentRenderer is required.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("SCALEDEPENDENTRENDERER");
			// The inner renderer goes through WriteAxl, so any renderer kind, including another
			// scale-dependent one, can be nested.
			axl.AppendChild(doc.ImportNode(RendererSerializer.WriteAxl(ren.Renderer), true));
			if (ren.MinScale != null)
			{
				axl.SetAttribute("lower", ren.MinScale);
			}
			if (ren.MaxScale != null)
			{
				axl.SetAttribute("upper", ren.MaxScale);
			}
			return axl;
		}
		private static XmlElement ValueMapLabelRendererToAxl(ValueMapLabelRenderer ren)
		{
			if (ren.LabelField == null || ren.ValueField == null)
			{
				// ValueField is the property written as the lookupfield attribute below.
				throw new Exception("LabelField and LookupField properties of ValueMapLabelRenderer are required.");
			}
			// At least one value entry is required here. ValueMapRendererToAxl has no such check.
			if (ren.Values.Count <= 0)
			{
				throw new Exception("ValueMapLabelRenderer should have at least one LabelUniqueValue or LabelValueRange object.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("VALUEMAPLABELRENDERER");
			axl.SetAttribute("labelfield", ren.LabelField);
			axl.SetAttribute("lookupfield", ren.ValueField);
			// These optional label attributes follow the same omission rules as in
			// SimpleLabelRendererToAxl.
			if (ren.FeatureWeight != Weight.None)
			{
				axl.SetAttribute("featureweight", ren.FeatureWeight.ToString().ToLower());
			}
			if (ren.LabelOccurrencePreference != LabelOccurrencePreference.OneLabel)
			{
				axl.SetAttribute("howmanylabels", ren.LabelOccurrencePreference.ToString().ToLower());
			}
			if (ren.LabelBufferRatio != 0.0)
			{
				axl.SetAttribute("labelbufferratio", ren.LabelBufferRatio.ToString(CultureInfo.InvariantCulture));
			}
			if (ren.LabelPriority.ToString() != "2,2,1,4,5,3,2,4" && !ren.LabelPriority.IsLE_PlaceOnTopHorizontal())
			{
				axl.SetAttribute("labelpriorities", ren.LabelPriority.ToString());
			}
			else if (ren.LabelPriority.IsLE_PlaceOnTopHorizontal())
			{
				axl.SetAttribute("labelpriorities", "LE_PlaceOnTopHorizontal");
			}
			if (ren.LabelWeight != Weight.None)
			{
				axl.SetAttribute("labelweight", ren.LabelWeight.ToString().ToLower());
			}
			if (ren.LineLabelPosition != LineLabelPosition.OnTop)
			{
				axl.SetAttribute("linelabelposition", ren.LineLabelPosition.ToString().ToLower());
			}
			if (ren.RotationalAngles != null)
			{
				axl.SetAttribute("rotationalangles", AxlHelper.RotationalAnglesToString(ren.RotationalAngles));
			}
			// Entries keep their list order. An entry of neither tested type is skipped without
			// error.
			for (int i = 0; i < ren.Values.Count; i++)
			{
				if (ren.Values[i] is UniqueLabelValue)
				{
					axl.AppendChild(doc.ImportNode(RendererSerializer.LabelUniqueValueToAxl(ren.Values[i] as UniqueLabelValue), true) as XmlElement);
				}
				if (ren.Values[i] is LabelValueRange)
				{
					axl.AppendChild(doc.ImportNode(RendererSerializer.LabelValueRangeToAxl(ren.Values[i] as LabelValueRange), true) as XmlElement);
				}
			}
			// OTHER is appended after all value entries. Its label is optional and is passed
			// through even when null.
			if (ren.DefaultSymbol != null)
			{
				axl.AppendChild(doc.ImportNode(RendererSerializer.OtherElementToAxl(ren.DefaultSymbol, ren.DefaultLabel), true) as XmlElement);
			}
			return axl;
		}
		private static XmlElement SimpleRendererToAxl(SimpleRenderer ren)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("SIMPLERENDERER");
			// No null check is made on Symbol here, so the result for a missing symbol depends on
			// SymbolSerializer.
			axl.AppendChild(doc.ImportNode(SymbolSerializer.WriteAxl(ren.Symbol), true));
			return axl;
		}
		private static XmlElement ValueMapRendererToAxl(ValueMapRenderer ren)
		{
			// Unlike the label variant, an empty Values list is accepted. It produces an element
			// with only lookupfield, plus OTHER if a default symbol is set.
			if (ren.ValueField == null)
			{
				throw new Exception("LookupField property of ValueMapRenderer is required.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("VALUEMAPRENDERER");
			axl.SetAttribute("lookupfield", ren.ValueField);
			// Each entry is tested against both UniqueValue and ValueRange. Entries of other types
			// are left out.
			for (int i = 0; i < ren.Values.Count; i++)
			{
				if (ren.Values[i] is UniqueValue)
				{
					axl.AppendChild(doc.ImportNode(RendererSerializer.UniqueValueToAxl(ren.Values[i] as UniqueValue), true) as XmlElement);
				}
				if (ren.Values[i] is ValueRange)
				{
					axl.AppendChild(doc.ImportNode(RendererSerializer.ValueRangeToAxl(ren.Values[i] as ValueRange), true) as XmlElement);
				}
			}
			if (ren.DefaultSymbol != null)
			{
				axl.AppendChild(doc.ImportNode(RendererSerializer.OtherElementToAxl(ren.DefaultSymbol, ren.DefaultLabel), true) as XmlElement);
			}
			return axl;
		}
		private static XmlElement LabelUniqueValueToAxl(UniqueLabelValue uniqueValue)
		{
			// The symbol is mandatory, but value and label are optional. An EXACT element without
			// a value attribute is still produced.
			if (uniqueValue.Symbol == null)
			{
				throw new Exception("Exact object must have a Symbol object.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("EXACT");
			axl.AppendChild(doc.ImportNode(SymbolSerializer.WriteAxl(uniqueValue.Symbol), true));
			if (uniqueValue.SymbolLabel != null)
			{
				axl.SetAttribute("label", uniqueValue.SymbolLabel);
			}
			// The method attribute is omitted for IsExact. Any other value is written as its
			// lowercased enum name, which AxlToUniqueLabelValue parses back case-insensitively.
			if (uniqueValue.ComparisonMethod != ComparisonMethod.IsExact)
			{
				axl.SetAttribute("method", uniqueValue.ComparisonMethod.ToString().ToLower());
			}
			if (uniqueValue.Value != null)
			{
				axl.SetAttribute("value", uniqueValue.Value);
			}
			return axl;
		}
		private static XmlElement LabelValueRangeToAxl(LabelValueRange range)
		{
			if (range.Symbol == null)
			{
				throw new Exception("Range object must have a Symbol object.");
			}
			// Both bounds must be present. They are written as the given strings with no numeric
			// check or ordering check between lower and upper.
			if (range.MinValue == null || range.MaxValue == null)
			{
				throw new Exception("Lower and Upper properties of Range are required.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("RANGE");
			axl.AppendChild(doc.ImportNode(SymbolSerializer.WriteAxl(range.Symbol), true));
			axl.SetAttribute("lower", range.MinValue);
			axl.SetAttribute("upper", range.MaxValue);
			if (range.SymbolLabel != null)
			{
				axl.SetAttribute("label", range.SymbolLabel);
			}
			// The equality attribute is omitted for RangeBounds.Lower. Other values become their
			// lowercased enum name.
			if (range.Bounds != RangeBounds.Lower)
			{
				axl.SetAttribute("equality", range.Bounds.ToString().ToLower());
			}
			return axl;
		}
		/// <summary>
		/// Builds the same EXACT layout as LabelUniqueValueToAxl, but for the non-label value type
		/// used by ValueMapRenderer.
		/// </summary>
		private static XmlElement UniqueValueToAxl(UniqueValue uniqueValue)
		{
			if (uniqueValue.Symbol == null)
			{
				throw new Exception("Exact object must have a Symbol object.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("EXACT");
			axl.AppendChild(doc.ImportNode(SymbolSerializer.WriteAxl(uniqueValue.Symbol), true));
			if (uniqueValue.SymbolLabel != null)
			{
				axl.SetAttribute("label", uniqueValue.SymbolLabel);
			}
			if (uniqueValue.ComparisonMethod != ComparisonMethod.IsExact)
			{
				axl.SetAttribute("method", uniqueValue.ComparisonMethod.ToString().ToLower());
			}
			if (uniqueValue.Value != null)
			{
				axl.SetAttribute("value", uniqueValue.Value);
			}
			return axl;
		}
		/// <summary>
		/// Builds the same RANGE layout and applies the same checks as LabelValueRangeToAxl, but
		/// for ValueRange entries.
		/// </summary>
		private static XmlElement ValueRangeToAxl(ValueRange range)
		{
			if (range.Symbol == null)
			{
				throw new Exception("Range object must have a Symbol object.");
			}
			if (range.MinValue == null || range.MaxValue == null)
			{
				throw new Exception("Lower and Upper properties of Range are required.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("RANGE");
			axl.AppendChild(doc.ImportNode(SymbolSerializer.WriteAxl(range.Symbol), true));
			axl.SetAttribute("lower", range.MinValue);
			axl.SetAttribute("upper", range.MaxValue);
			if (range.SymbolLabel != null)
			{
				axl.SetAttribute("label", range.SymbolLabel);
			}
			if (range.Bounds != RangeBounds.Lower)
			{
				axl.SetAttribute("equality", range.Bounds.ToString().ToLower());
			}
			return axl;
		}
		private static XmlElement OtherElementToAxl(ESRI.ArcGIS.ADF.IMS.Display.Symbol.Symbol DefaultSymbol, string DefaultLabel)
		{
			// Both callers test DefaultSymbol before calling, so this check matters only for other
			// callers.
			if (DefaultSymbol == null)
			{
				throw new Exception("Other object must have a Symbol object.");
			}
			XmlDocument doc = new XmlDocument();
			XmlElement axl = doc.CreateElement("OTHER");
			axl.AppendChild(doc.ImportNode(SymbolSerializer.WriteAxl(DefaultSymbol), true));
			if (DefaultLabel != null)
			{
				axl.SetAttribute("label", DefaultLabel);
			}
			return axl;
		}
		/// <summary>
		/// Scans only the direct children of axl and returns the first whose name ends in RENDERER.
		/// Later renderer children are ignored, and the result is null if none matches. Each child
		/// is cast to XmlElement, so a text, comment or whitespace node before the match throws
		/// InvalidCastException.
		/// </summary>
		public static ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer ReadAxl(XmlElement axl)
		{
			for (int i = 0; i < axl.ChildNodes.Count; i++)
			{
				XmlElement axlElement = (XmlElement)axl.ChildNodes[i];
				if (axlElement.Name.EndsWith("RENDERER"))
				{
					ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer ren = RendererSerializer.RendererToAxl(axlElement);
					return ren;
				}
			}
			return null;
		}
		/// <summary>
		/// Despite its name, this reads XML into a renderer. Names must match exactly and in upper
		/// case. Any other name returns null.
		/// </summary>
		private static ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer RendererToAxl(XmlElement axl)
		{
			if (axl.Name == "GROUPRENDERER")
			{
				return RendererSerializer.AxlToGroupRenderer(axl);
			}
			if (axl.Name == "SIMPLERENDERER")
			{
				return RendererSerializer.AxlToSimpleRenderer(axl);
			}
			if (axl.Name == "SIMPLELABELRENDERER")
			{
				return RendererSerializer.AxlToSimpleLabelRenderer(axl);
			}
			if (axl.Name == "VALUEMAPRENDERER")
			{
				return RendererSerializer.AxlToValueMapRenderer(axl);
			}
			if (axl.Name == "SCALEDEPENDENTRENDERER")
			{
				return RendererSerializer.AxlToScaleDependentRenderer(axl);
			}
			if (axl.Name == "VALUEMAPLABELRENDERER")
			{
				return RendererSerializer.AxlToValueMapLabelRenderer(axl);
			}
			return null;
		}
		/// <summary>
		/// Every child is cast to XmlElement and converted. A child with an unrecognized name adds
		/// a null entry to Renderers, which GroupRendererToAxl later skips on write.
		/// </summary>
		private static ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer AxlToGroupRenderer(XmlElement axl)
		{
			GroupRenderer ren = new GroupRenderer();
			for (int i = 0; i < axl.ChildNodes.Count; i++)
			{
				XmlElement axlRend = (XmlElement)axl.ChildNodes[i];
				ren.Renderers.Add(RendererSerializer.RendererToAxl(axlRend));
			}
			return ren;
		}
		private static ESRI.ArcGIS.ADF.IMS.Display.Renderer.Renderer AxlToScaleDependentRenderer(XmlElement axl)
		{
			ScaleDependentRenderer ren = new ScaleDependentRenderer();
			// GetAttribute returns an empty string for a missing attribute, so an empty value and
			// an absent one both leave the property unset.
			if (axl.GetAttribute("lower") != string.Empty)
			{
				ren.MinScale = axl.GetAttribute("lower");
			}
			if (axl.GetAttribute("upper") != string.Empty)
			{
				ren.MaxScale = axl.GetAttribute("upper");
			}
			// Only the first child is read as the inner renderer. It must be an element, or the
			// cast throws.
			ren.Renderer = RendererSerializer.RendererToAxl((XmlElement)axl.FirstChild);
			return ren;
		}
		private static SimpleRenderer AxlToSimpleRenderer(XmlElement axl)
		{
			SimpleRenderer ren = new SimpleRenderer();
			// The symbol must be the first child. The as-cast leaves Symbol null if
			// SymbolSerializer returns a symbol that is not a FeatureSymbol.
			ESRI.ArcGIS.ADF.IMS.Display.Symbol.Symbol axlSymb = SymbolSerializer.ReadAxl((XmlElement)axl.FirstChild);
			ren.Symbol = (axlSymb as FeatureSymbol);
			return ren;
		}
		private static SimpleLabelRenderer AxlToSimpleLabelRenderer(XmlElement axl)
		{
			SimpleLabelRenderer ren = new SimpleLabelRenderer();
			if (axl.GetAttribute("field") != string.Empty)
			{
				ren.LabelField = axl.GetAttribute("field");
			}
			if (axl.GetAttribute("labelweight") != string.Empty)
			{
				// Enum.Parse ignores case, so "high" and "HIGH" both parse. An unknown name throws
				// ArgumentException.
				ren.LabelWeight = (Weight)Enum.Parse(typeof(Weight), axl.GetAttribute("labelweight"), true);
			}
			if (axl.GetAttribute("labelbufferratio") != string.Empty)
			{
				// Parsed with the invariant culture, matching the writer. A malformed number
				// throws FormatException.
				ren.LabelBufferRatio = Convert.ToDouble(axl.GetAttribute("labelbufferratio"), CultureInfo.InvariantCulture);
			}
			if (axl.GetAttribute("linelabelposition") != string.Empty)
			{
				ren.LineLabelPosition = (LineLabelPosition)Enum.Parse(typeof(LineLabelPosition), axl.GetAttribute("linelabelposition"), true);
			}
			if (axl.GetAttribute("labelpriorities") != string.Empty)
			{
				// The attribute text, whether a number list or the PlaceOnTopHorizontal name, goes
				// unchanged to the LabelPriority constructor.
				ren.LabelPriority = new LabelPriority(axl.GetAttribute("labelpriorities"));
			}
			if (axl.GetAttribute("featureweight") != string.Empty)
			{
				ren.FeatureWeight = (Weight)Enum.Parse(typeof(Weight), axl.GetAttribute("featureweight"), true);
			}
			if (axl.GetAttribute("howmanylabels") != string.Empty)
			{
				ren.LabelOccurrencePreference = (LabelOccurrencePreference)Enum.Parse(typeof(LabelOccurrencePreference), axl.GetAttribute("howmanylabels"), true);
			}
			if (axl.GetAttribute("rotationalangles") != string.Empty)
			{
				ren.RotationalAngles = AxlHelper.StringToRotationalAngles(axl.GetAttribute("rotationalangles"));
			}
			// Read after all attributes. The symbol must be the first child, and a non-label
			// symbol leaves Symbol null.
			ESRI.ArcGIS.ADF.IMS.Display.Symbol.Symbol axlSymb = SymbolSerializer.ReadAxl((XmlElement)axl.FirstChild);
			ren.Symbol = (axlSymb as LabelSymbol);
			return ren;
		}
		private static ValueMapLabelRenderer AxlToValueMapLabelRenderer(XmlElement axl)
		{
			ValueMapLabelRenderer ren = new ValueMapLabelRenderer();
			if (axl.GetAttribute("lookupfield") != string.Empty)
			{
				ren.ValueField = axl.GetAttribute("lookupfield");
			}
			if (axl.GetAttribute("labelfield") != string.Empty)
			{
				ren.LabelField = axl.GetAttribute("labelfield");
			}
			if (axl.GetAttribute("labelweight") != string.Empty)
			{
				ren.LabelWeight = (Weight)Enum.Parse(typeof(Weight), axl.GetAttribute("labelweight"), true);
			}
			if (axl.GetAttribute("labelbufferratio") != string.Empty)
			{
				ren.LabelBufferRatio = Convert.ToDouble(axl.GetAttribute("labelbufferratio"), CultureInfo.InvariantCulture);
			}
			if (axl.GetAttribute("linelabelposition") != string.Empty)
			{
				ren.LineLabelPosition = (LineLabelPosition)Enum.Parse(typeof(LineLabelPosition), axl.GetAttribute("linelabelposition"), true);
			}
			if (axl.GetAttribute("labelpriorities") != string.Empty)
			{
				ren.LabelPriority = new LabelPriority(axl.GetAttribute("labelpriorities"));
			}
			if (axl.GetAttribute("featureweight") != string.Empty)
			{
				ren.FeatureWeight = (Weight)Enum.Parse(typeof(Weight), axl.GetAttribute("featureweight"), true);
			}
			if (axl.GetAttribute("howmanylabels") != string.Empty)
			{
				ren.LabelOccurrencePreference = (LabelOccurrencePreference)Enum.Parse(typeof(LabelOccurrencePreference), axl.GetAttribute("howmanylabels"), true);
			}
			if (axl.GetAttribute("rotationalangles") != string.Empty)
			{
				ren.RotationalAngles = AxlHelper.StringToRotationalAngles(axl.GetAttribute("rotationalangles"));
			}
			// Children named RANGE, EXACT and OTHER are handled, and other names are ignored. If
			// several OTHER elements appear, the last one sets the default label and symbol. Every
			// child must be an element, or the cast throws.
			for (int i = 0; i < axl.ChildNodes.Count; i++)
			{
				XmlElement axlValue = (XmlElement)axl.ChildNodes[i];
				if (axlValue.Name == "RANGE")
				{
					ren.Values.Add(RendererSerializer.AxlToLabelValueRange(axlValue));
				}
				if (axlValue.Name == "EXACT")
				{
					ren.Values.Add(RendererSerializer.AxlToUniqueLabelValue(axlValue));
				}
				if (axlValue.Name == "OTHER")
				{
					if (axlValue.GetAttribute("label") != string.Empty)
					{
						ren.DefaultLabel = axlValue.GetAttribute("label");
					}
					// The default symbol must be the first child of OTHER. A symbol that is not a
					// LabelSymbol becomes null.
					ren.DefaultSymbol = (SymbolSerializer.ReadAxl((XmlElement)axlValue.FirstChild) as LabelSymbol);
				}
			}
			return ren;
		}
		/// <summary>
		/// Reading does not enforce what LabelValueRangeToAxl requires: missing lower or upper
		/// values are left unset here and only fail if the object is written again.
		/// </summary>
		private static LabelValueRange AxlToLabelValueRange(XmlElement axl)
		{
			LabelValueRange range = new LabelValueRange();
			if (axl.GetAttribute("label") != string.Empty)
			{
				range.SymbolLabel = axl.GetAttribute("label");
			}
			if (axl.GetAttribute("lower") != string.Empty)
			{
				range.MinValue = axl.GetAttribute("lower");
			}
			if (axl.GetAttribute("upper") != string.Empty)
			{
				range.MaxValue = axl.GetAttribute("upper");
			}
			if (axl.GetAttribute("equality") != string.Empty)
			{
				range.Bounds = (RangeBounds)Enum.Parse(typeof(RangeBounds), axl.GetAttribute("equality"), true);
			}
			// The symbol is read from the first child. A non-label symbol leaves the range's
			// Symbol null.
			range.Symbol = (SymbolSerializer.ReadAxl((XmlElement)axl.FirstChild) as LabelSymbol);
			return range;
		}
		private static UniqueLabelValue AxlToUniqueLabelValue(XmlElement axl)
		{
			UniqueLabelValue uniqueLabel = new UniqueLabelValue();
			if (axl.GetAttribute("label") != string.Empty)
			{
				uniqueLabel.SymbolLabel = axl.GetAttribute("label");
			}
			if (axl.GetAttribute("value") != string.Empty)
			{
				uniqueLabel.Value = axl.GetAttribute("value");
			}
			if (axl.GetAttribute("method") != string.Empty)
			{
				uniqueLabel.ComparisonMethod = (ComparisonMethod)Enum.Parse(typeof(ComparisonMethod), axl.GetAttribute("method"), true);
			}
			// An EXACT element without a value attribute yields an entry with Value unset.
			uniqueLabel.Symbol = (SymbolSerializer.ReadAxl((XmlElement)axl.FirstChild) as LabelSymbol);
			return uniqueLabel;
		}
		private static ValueMapRenderer AxlToValueMapRenderer(XmlElement axl)
		{
			ValueMapRenderer ren = new ValueMapRenderer();
			// A missing lookupfield leaves ValueField unset, so writing the renderer back would
			// throw.
			if (axl.GetAttribute("lookupfield") != string.Empty)
			{
				ren.ValueField = axl.GetAttribute("lookupfield");
			}
			// Handles the same child names as the label variant, but builds ValueRange and
			// UniqueValue entries with feature symbols.
			for (int i = 0; i < axl.ChildNodes.Count; i++)
			{
				XmlElement axlValue = (XmlElement)axl.ChildNodes[i];
				if (axlValue.Name == "RANGE")
				{
					ren.Values.Add(RendererSerializer.AxlToValueRange(axlValue));
				}
				if (axlValue.Name == "EXACT")
				{
					ren.Values.Add(RendererSerializer.AxlToUniqueValue(axlValue));
				}
				if (axlValue.Name == "OTHER")
				{
					if (axlValue.GetAttribute("label") != string.Empty)
					{
						ren.DefaultLabel = axlValue.GetAttribute("label");
					}
					// A default symbol that is not a FeatureSymbol ends up null.
					ren.DefaultSymbol = (SymbolSerializer.ReadAxl((XmlElement)axlValue.FirstChild) as FeatureSymbol);
				}
			}
			return ren;
		}
		/// <summary>
		/// Reads the same attributes as AxlToLabelValueRange, but expects a FeatureSymbol as the
		/// first child.
		/// </summary>
		private static ValueRange AxlToValueRange(XmlElement axl)
		{
			ValueRange range = new ValueRange();
			if (axl.GetAttribute("label") != string.Empty)
			{
				range.SymbolLabel = axl.GetAttribute("label");
			}
			if (axl.GetAttribute("lower") != string.Empty)
			{
				range.MinValue = axl.GetAttribute("lower");
			}
			if (axl.GetAttribute("upper") != string.Empty)
			{
				range.MaxValue = axl.GetAttribute("upper");
			}
			if (axl.GetAttribute("equality") != string.Empty)
			{
				// Parses equality case-insensitively, so "upper" written by ValueRangeToAxl
				// round-trips to its enum value.
				range.Bounds = (RangeBounds)Enum.Parse(typeof(RangeBounds), axl.GetAttribute("equality"), true);
			}
			range.Symbol = (SymbolSerializer.ReadAxl((XmlElement)axl.FirstChild) as FeatureSymbol);
			return range;
		}
		/// <summary>
		/// Mirrors AxlToUniqueLabelValue for feature symbols. The label, value and method
		/// attributes are optional.
		/// </summary>
		private static UniqueValue AxlToUniqueValue(XmlElement axl)
		{
			UniqueValue uniqueValue = new UniqueValue();
			if (axl.GetAttribute("label") != string.Empty)
			{
				uniqueValue.SymbolLabel = axl.GetAttribute("label");
			}
			if (axl.GetAttribute("value") != string.Empty)
			{
				uniqueValue.Value = axl.GetAttribute("value");
			}
			if (axl.GetAttribute("method") != string.Empty)
			{
				uniqueValue.ComparisonMethod = (ComparisonMethod)Enum.Parse(typeof(ComparisonMethod), axl.GetAttribute("method"), true);
			}
			// The as-cast makes a symbol of another kind silently null instead of throwing.
			uniqueValue.Symbol = (SymbolSerializer.ReadAxl((XmlElement)axl.FirstChild) as FeatureSymbol);
			return uniqueValue;
		}
	}
}
