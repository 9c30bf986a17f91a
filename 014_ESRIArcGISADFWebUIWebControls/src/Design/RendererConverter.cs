namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    using ESRI.ArcGIS.ADF.Web.Display.Renderer;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.Reflection;

    /// <summary>
    /// Converts renderers to and from JSON text for the designer and for generated code. A string
    /// becomes a renderer through Renderer.CreateFromJson. A renderer is written out either as its
    /// JSON string or as an InstanceDescriptor that tells the code serializer to rebuild it by
    /// calling CreateFromJson with that same JSON. Values that are neither strings nor renderers
    /// fall through to the base TypeConverter.
    /// </summary>
    public class RendererConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if ((destinationType == typeof(InstanceDescriptor)) || (destinationType == typeof(string)))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                try
                {
                    // Any exception from parsing is discarded here, so the caller sees only the
                    // single ArgumentException below.
                    return Renderer.CreateFromJson(value as string);
                }
                catch
                {
                }
                throw new ArgumentException("The arguments were not valid.");
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is IRenderer)
            {
                if (destinationType == typeof(string))
                {
                    // The cast requires the renderer to also implement IJsonSerializable;
                    // otherwise it throws InvalidCastException.
                    IJsonSerializable serializable = (IJsonSerializable) value;
                    return serializable.ToJson();
                }
                if (destinationType == typeof(InstanceDescriptor))
                {
                    MethodInfo member = null;
                    object[] arguments = null;
                    if (value is IRenderer)
                    {
                        IJsonSerializable serializable2 = (IJsonSerializable)value;
                        string json = serializable2.ToJson();
                        Type[] types = new Type[] { typeof(string) };
                        // Looks up the CreateFromJson overload that takes one string, so the
                        // descriptor mirrors ConvertFrom: generated code calls
                        // Renderer.CreateFromJson(json) to recreate an equivalent renderer.
                        member = typeof(Renderer).GetMethod("CreateFromJson", types);
                        arguments = new object[] { json };
                    }
                    if (member != null)
                    {
                        return new InstanceDescriptor(member, arguments);
                    }
                    return null;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
