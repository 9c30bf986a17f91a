/*
 * Provides design-time conversion for AttributeDisplay properties. The property grid shows any
 * AttributeDisplay value as the fixed label "(Display Options)". Designer serialization gets an
 * InstanceDescriptor for the parameterless constructor, so generated code recreates the value as a
 * new default instance. Conversion from a string and CreateInstance both return a fresh
 * AttributeDisplay whatever input they receive.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Reflection;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
	internal class AttributeDisplayConverter : TypeConverter
	{
		/// <summary>
		/// Any string, whatever its content, yields a new default AttributeDisplay. An exception
		/// thrown inside is replaced with a localized ArgumentException.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				try
				{
					string arg = (string)value;

					return new AttributeDisplay();
				}
				catch
				{
					throw new ArgumentException(EditorUtilities.GetStringResource("TaskEditorExceptionInvalidParameter"), EditorUtilities.GetStringResource("TaskEditorExceptionInvalidParameterValue"));
				}
			}
			
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value is AttributeDisplay)
			{
				if (destinationType == typeof(string))
				{
					return "(Display Options)";
				}

				// The descriptor names the empty-argument constructor with null arguments. If that
				// constructor cannot be found, null is returned instead of a descriptor.
				if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				{
					MemberInfo mi = null;
					object[] args = null;
					mi = typeof(AttributeDisplay).GetConstructor(new Type[] { });
					if (mi != null)
					{
						return new System.ComponentModel.Design.Serialization.InstanceDescriptor(mi, args);
					}
					return null;
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(String))
			{
				return true;
			}

			return base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// propertyValues is ignored, so a sub-property edit in the grid produces a default
		/// instance.
		/// </summary>
		public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
		{
			return new AttributeDisplay();
		}

		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return true;
		}
	}

}
