using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
	/// <summary>
	/// Renderer appropriate for graphics created in the context of a symbol dictionary.
	/// </summary>
	public class DictionaryRenderer : Renderer
	{
		/// <summary>
		/// Every property lives in this bag under a fixed key; the getters cast or convert on each
		/// read, so a missing key throws KeyNotFoundException rather than returning a default.
		/// </summary>
		private readonly Dictionary<string, object> m_properties;

		internal DictionaryRenderer(IDictionary<string, object> properties)
		{
			// Copies the incoming properties so later changes to the caller's dictionary do not
			// reach this renderer, and setters here do not write back to it.
			m_properties = new Dictionary<string, object>(properties);
		}

		/// <summary>
		/// Gets or sets a value determining if the labels of dictionary graphics governed by the renderer will be displayed
		/// in the map (when applicable, i.e. for symbols that have registered labels).
		/// </summary>
		public bool LabelsVisible
		{
			// Direct cast, so the stored value must already be a boxed bool; unlike the scale
			// properties it is not converted.
			get { return (bool) m_properties["labelsVisible"]; }
			set
			{
				// Skips the write and the change notification when the value is unchanged, so
				// bindings see one event per real change.
				if (LabelsVisible == value)
				{
					return;
				}

				m_properties["labelsVisible"] = value;
				OnPropertyChanged("LabelsVisible");
			}
		}

		/// <summary>
		/// Gets the symbol scale factor governed by this renderer (i.e. the scale multiplier value that is
		/// taken into account when rendering symbols on a map).
		/// </summary>
		public double SymbolScaleFactor
		{
			get { return Convert.ToDouble(m_properties["symbolScaleFactor"]); }
		}

		/// <summary>
		/// Gets or sets the minimum scale value at which labels will display.
		/// </summary>
		/// <remarks>
		/// Labels are typically geometry modifier symbols that may or may not display above symbols. Symbols are
		/// intended to be visible when a map is viewed at a scale for which the symbol is designed. However, labels
		/// generally appear for viewing scales less than the symbol scale. They ensure that labels don’t apply when
		/// users are at scales for which the symbol was not designed.
		/// </remarks>
		public double MinLabelScale
		{
			get { return Convert.ToDouble(m_properties["minLabelScale"]); }
			set
			{
				// Exact double comparison: only a bit-identical value suppresses the notification,
				// so 0.1+0.2 versus 0.3 still raises it.
				if (MinLabelScale == value)
				{
					return;
				}

				m_properties["minLabelScale"] = value;
				OnPropertyChanged("MinLabelScale");
			}
		}

		/// <summary>
		/// Gets or sets the maximum scale value at which labels will display.
		/// </summary>
		/// <remarks>
		/// Labels are typically geometry modifier symbols that may or may not display above symbols. Symbols are
		/// intended to be visible when a map is viewed at a scale for which the symbol is designed. However, labels
		/// generally appear for viewing scales less than the symbol scale. They ensure that labels don’t apply when
		/// users are at scales for which the symbol was not designed.
		/// </remarks>
		public double MaxLabelScale
		{
			get { return Convert.ToDouble(m_properties["maxLabelScale"]); }
			set
			{
				if (MaxLabelScale == value)
				{
					return;
				}

				m_properties["maxLabelScale"] = value;
				OnPropertyChanged("MaxLabelScale");
			}
		}
	}
}
