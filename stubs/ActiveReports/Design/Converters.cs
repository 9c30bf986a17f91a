// Stands in for the reporting library's designer type converters (ActiveReports 3): the property grid lists
// of field names, style class names and summary groups of the report an item belongs to, and PointF/SizeF text.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DataDynamics.ActiveReports.Design
{
    internal static class ConverterContext
    {
        public static ActiveReport3 ReportOf(ITypeDescriptorContext context)
        {
            object o = context == null ? null : context.Instance;
            if (o is ARControl && ((ARControl)o).Parent != null) return ((ARControl)o).Parent.Report;
            if (o is Section) return ((Section)o).Report;
            return o as ActiveReport3;
        }
    }

    public class ReportFieldNameConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            ArrayList names = new ArrayList();
            ActiveReport3 r = ConverterContext.ReportOf(context);
            if (r != null)
            {
                foreach (Field f in r.Fields) names.Add(f.Name);
                foreach (Field f in r.CalculatedFields) names.Add(f.Name);
            }
            return new StandardValuesCollection(names);
        }
    }

    public class ReportClassNameConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            ArrayList names = new ArrayList();
            ActiveReport3 r = ConverterContext.ReportOf(context);
            if (r != null) foreach (DDCssLib.StyleSheetRule rule in r.StyleSheet) names.Add(rule.Name);
            return new StandardValuesCollection(names);
        }
    }

    public class SummaryGroupConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            ArrayList names = new ArrayList();
            ActiveReport3 r = ConverterContext.ReportOf(context);
            if (r != null) foreach (Section s in r.Sections) if (s is GroupHeader) names.Add(s.Name);
            return new StandardValuesCollection(names);
        }
    }

    public class ReportFormatStringConverter : StringConverter
    {
        private static readonly string[] Formats = { "", "#,##0", "#,##0.00", "0%", "0.00%", "d", "D", "t", "T", "g", "G" };
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return new StandardValuesCollection(Formats); }
    }

    public class PointFConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null) return base.ConvertFrom(context, culture, value);
            string[] p = s.Split(new[] { (culture ?? CultureInfo.CurrentCulture).TextInfo.ListSeparator[0] });
            return new PointF(float.Parse(p[0].Trim(), culture), float.Parse(p[1].Trim(), culture));
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is PointF)
            {
                PointF pt = (PointF)value;
                string sep = (culture ?? CultureInfo.CurrentCulture).TextInfo.ListSeparator + " ";
                return pt.X.ToString(culture) + sep + pt.Y.ToString(culture);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public class SizeFConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null) return base.ConvertFrom(context, culture, value);
            string[] p = s.Split(new[] { (culture ?? CultureInfo.CurrentCulture).TextInfo.ListSeparator[0] });
            return new SizeF(float.Parse(p[0].Trim(), culture), float.Parse(p[1].Trim(), culture));
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is SizeF)
            {
                SizeF sz = (SizeF)value;
                string sep = (culture ?? CultureInfo.CurrentCulture).TextInfo.ListSeparator + " ";
                return sz.Width.ToString(culture) + sep + sz.Height.ToString(culture);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
