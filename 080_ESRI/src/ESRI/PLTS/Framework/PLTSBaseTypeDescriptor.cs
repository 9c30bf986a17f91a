/*
 * Supplies ICustomTypeDescriptor metadata for a property browser on behalf of an owner object,
 * which is the instance itself until SetObject names another. Every member except GetPropertyOwner
 * answers by calling TypeDescriptor. Most of them pass the owner's runtime type, so the answers
 * reflect that type's declared members and attributes rather than any per-instance customization.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Summary description for PLTSBaseTypeDescriptor.
/// </summary>
namespace ESRI.PLTS.Framework
{
    [Guid("db242775-9e81-409b-b98c-e55ddb917e67")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.PLTS.Framework.PLTSBaseTypeDescriptor")]
    public class PLTSBaseTypeDescriptor : ICustomTypeDescriptor
    {
        private object m_oOwner;
	
        public PLTSBaseTypeDescriptor() 
        {
            // Owning itself makes the descriptor describe the concrete subclass.
            m_oOwner = this;
        }

        public virtual AttributeCollection GetAttributes()
        {
            AttributeCollection colCollection = TypeDescriptor.GetAttributes(m_oOwner.GetType());
            return TypeDescriptor.GetAttributes(m_oOwner.GetType());
        }

        public virtual string GetClassName()
        {
            string sClassName = TypeDescriptor.GetClassName(m_oOwner.GetType());
            return TypeDescriptor.GetClassName(m_oOwner.GetType());
        }

        public virtual string GetComponentName()
        {
            // The second argument turns off custom-descriptor lookup when the owner is this
            // instance. Otherwise TypeDescriptor would call back into this ICustomTypeDescriptor
            // and recurse.
            return TypeDescriptor.GetComponentName(m_oOwner, ReferenceEquals(m_oOwner, this));
        }

        public virtual TypeConverter GetConverter()
        {
            TypeConverter oTypeConv = TypeDescriptor.GetConverter(m_oOwner.GetType());
            return TypeDescriptor.GetConverter(m_oOwner.GetType());
        }

        public virtual EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(m_oOwner.GetType());
        }

        public virtual PropertyDescriptor GetDefaultProperty()
        {
            PropertyDescriptor oPropDesc = TypeDescriptor.GetDefaultProperty(m_oOwner.GetType());
            return TypeDescriptor.GetDefaultProperty(m_oOwner.GetType());
        }

        public virtual object GetEditor(Type editorBaseType)
        {
            object oEditor = TypeDescriptor.GetEditor(m_oOwner.GetType(), editorBaseType);
            return TypeDescriptor.GetEditor(m_oOwner.GetType(), editorBaseType);
        }

        public virtual EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(m_oOwner.GetType(), attributes);
        }

        public virtual EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(m_oOwner.GetType());
        }

        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Querying by type instead of by instance keeps TypeDescriptor from routing the call
            // back into this method.
            return TypeDescriptor.GetProperties(m_oOwner.GetType(), attributes);
        }

        public virtual PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(m_oOwner.GetType());
        }

        public virtual object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Property descriptors read and write values on the object returned here, so after
            // SetObject, edits go to that object.
            return m_oOwner;
        }		
		
        public void SetObject(object obj)
        {
            // Takes effect for every later query, which then describes obj's type. A null obj
            // makes each type-based member throw when it calls GetType.
            m_oOwner = obj;
        }			
    }
}
