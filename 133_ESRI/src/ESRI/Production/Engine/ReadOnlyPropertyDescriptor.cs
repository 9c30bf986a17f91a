/*
 * Makes property grids and similar designers show a component's properties, and the properties
 * nested under them, as read-only. ReadOnlyPropertyDescriptor wraps a descriptor, reports
 * IsReadOnly as true and hands out a ReadOnlyConverter built around the original converter. That
 * converter forwards every call unchanged except GetProperties, which wraps each child descriptor
 * again. Wrapping happens lazily, one level each time GetProperties is asked, so nested objects at
 * any depth are covered without building the whole tree up front.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace ESRI.Production.Engine
{
    #region ReadOnlyConverter class
    
    /// <summary>
    /// This class is to demonstrate how column readonlyness can be handled
    /// via TypeConverters. This TypeConverter wraps another TypeConverter
    /// and returns property descriptors for those properties. However, those
    /// property descriptors return the format ReadOnlyPropertyDescriptor via
    /// the GetProperies method. The readonly property descriptor then returns true
    /// for IsReadOnly.
    /// </summary>
    internal class ReadOnlyConverter : TypeConverter
    {
        /// <summary>
        /// The converter being wrapped. Every override except GetProperties delegates to it, so
        /// conversion, creation and standard-value answers match the original converter exactly.
        /// </summary>
        private TypeConverter m_IncomingConv;

        public ReadOnlyConverter(TypeConverter Conv)
        {
            m_IncomingConv = Conv;
        }

        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {

            return m_IncomingConv.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            return m_IncomingConv.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            return m_IncomingConv.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return m_IncomingConv.ConvertTo(context, culture, value, destinationType);
        }

        public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return m_IncomingConv.CreateInstance(context, propertyValues);
        }

        public override bool GetCreateInstanceSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return m_IncomingConv.GetCreateInstanceSupported(context);
        }

        /// <summary>
        /// Builds a parallel array the same size as the incoming collection and wraps each
        /// descriptor in order. Three incoming properties give three read-only descriptors at the
        /// same positions. Each new descriptor builds its own ReadOnlyConverter, which is what
        /// carries read-only display one level further down when the grid expands that child.
        /// </summary>
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, object value, Attribute[] attributes)
        {

            PropertyDescriptorCollection IncomingProps = m_IncomingConv.GetProperties(context, value, attributes);

            PropertyDescriptor[] newProps = new PropertyDescriptor[IncomingProps.Count];

            for (int i = 0; i < IncomingProps.Count; i++)
            {
                newProps[i] = new ReadOnlyPropertyDescriptor(IncomingProps[i]);
            }

            return new PropertyDescriptorCollection(newProps);

        }

        public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {

            return m_IncomingConv.GetPropertiesSupported(context);
        }
        /// <summary>
        /// Standard values still come from the wrapped converter. A drop-down list of choices can
        /// therefore still be populated, while IsReadOnly governs whether the designer lets a value
        /// be picked.
        /// </summary>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            return m_IncomingConv.GetStandardValues(context);
        }

        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            return m_IncomingConv.GetStandardValuesExclusive(context);
        }

        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return m_IncomingConv.GetStandardValuesSupported(context);
        }

        public override bool IsValid(System.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return m_IncomingConv.IsValid(context, value);
        }
    }
    #endregion

    #region ReadOnlyPropertyDescriptor class
    /// <summary>
    /// This class is used to wrap the original PropertyDescriptor. It overrides the IsReadOnly
    /// to always return true. It also overrides Converter to return a TypeConverter wrapperthat wraps 
    /// the original converter and returns these ReadOnlyPropertyDescriptors as the ones for the props of 
    /// the original converter.
    /// </summary>
    internal class ReadOnlyPropertyDescriptor : PropertyDescriptor
    {
        private PropertyDescriptor m_InnerDesc;
        private ReadOnlyConverter m_ReadOnlyConv;

        /// <summary>
        /// The base constructor copies the name and attributes from descr, so the wrapper shows
        /// under the same name. The wrapping converter is created once here and returned by every
        /// Converter call.
        /// </summary>
        public ReadOnlyPropertyDescriptor(PropertyDescriptor descr)
            : 
            base(descr)
        {
            m_InnerDesc = descr;
            m_ReadOnlyConv = new ReadOnlyConverter(descr.Converter);
        }

        /// <summary>
        /// Returning the wrapping converter instead of the original is what makes expanded child
        /// properties read-only as well.
        /// </summary>
        public override TypeConverter Converter
        {
            get
            {
                return m_ReadOnlyConv;
            }
        }

        public override bool CanResetValue(object component)
        {
            return m_InnerDesc.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get { return m_InnerDesc.ComponentType; }
        }

        /// <summary>
        /// Reads pass straight through, so the displayed values always come from the wrapped
        /// descriptor.
        /// </summary>
        public override object GetValue(object component)
        {
            return m_InnerDesc.GetValue(component);
        }

        /// <summary>
        /// Designers check this flag to decide whether to allow editing.
        /// </summary>
        public override bool IsReadOnly
        {
            get { return true; }
        }

        public override Type PropertyType
        {
            get { return m_InnerDesc.PropertyType; }
        }

        public override void ResetValue(object component)
        {
            m_InnerDesc.ResetValue(component);
        }

        /// <summary>
        /// Writes still reach the wrapped descriptor. Only the IsReadOnly flag changes, so code
        /// that calls SetValue directly still updates the component.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            m_InnerDesc.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return m_InnerDesc.ShouldSerializeValue(component);
        }

    }
    #endregion
}
