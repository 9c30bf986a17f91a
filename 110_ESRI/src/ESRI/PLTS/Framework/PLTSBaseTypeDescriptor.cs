using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace ESRI.PLTS.Framework
{
	/// <summary>
	/// Summary description for PLTSBaseTypeDescriptor.
	/// </summary>

	#region Class Attributes

	[ClassInterface(ClassInterfaceType.None)]
	[Guid("db242775-9e81-409b-b98c-e55ddb917e67")]
	[ProgId("ESRI.PLTS.Framework.PLTSBaseTypeDescriptor")]

	#endregion //Class Attributes

	public class PLTSBaseTypeDescriptor: ICustomTypeDescriptor
	{
		#region Private Members

		/// <summary>
		/// This is the object whose type metadata is reported. It defaults to this instance, and
		/// SetObject replaces it.
		/// </summary>
		private Object			m_oOwner;

		#endregion // Private Members

		/// <summary>
		/// Constructor.  Sets the object it operates on to itself.  It if gets overwritten, it gets overwritten with 
		/// the input object instead.
		/// </summary>
		public PLTSBaseTypeDescriptor()
		{
			// Starting with this instance means an unconfigured descriptor describes itself.
			m_oOwner = this;
		}

		#region "ICustomTypeDescriptor" Members
		public  virtual AttributeCollection GetAttributes()
		{
			// The result of this call is thrown away, and the next line makes the same call again
			// to get the return value.
			TypeDescriptor.GetAttributes(m_oOwner.GetType());
			
			return TypeDescriptor.GetAttributes(m_oOwner.GetType());
		}

		public virtual string GetClassName()
		{
			// The result is discarded, and the following call produces the return value.
			TypeDescriptor.GetClassName(m_oOwner.GetType());
			
			return TypeDescriptor.GetClassName(m_oOwner.GetType());
		}

		public virtual string GetComponentName()
		{
			// Unlike most members here, this passes the instance rather than its type.
			return TypeDescriptor.GetComponentName(m_oOwner, ReferenceEquals(m_oOwner, this));
		}

		/// <summary>
		/// The result is discarded, and the next identical call supplies the converter.
		/// </summary>
		public  virtual TypeConverter GetConverter()
		{
			TypeDescriptor.GetConverter(m_oOwner.GetType());
			
			return TypeDescriptor.GetConverter(m_oOwner.GetType());
		}

		public virtual EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(m_oOwner.GetType());
		}

		public  virtual PropertyDescriptor GetDefaultProperty()
		{
			// The result is discarded, and the next identical call supplies the default property.
			TypeDescriptor.GetDefaultProperty(m_oOwner.GetType());
			
			return TypeDescriptor.GetDefaultProperty(m_oOwner.GetType());
		}

		public virtual object GetEditor(Type editorBaseType)
		{
			// The result is discarded, and the next identical call supplies the editor.
			TypeDescriptor.GetEditor(m_oOwner.GetType(), editorBaseType);
			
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

		public  virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// Properties are looked up by type, not by instance, so the set is the same for every
			// object of that type.
			return TypeDescriptor.GetProperties(m_oOwner.GetType(), attributes);
		}

		public  virtual PropertyDescriptorCollection GetProperties()
		{
			return TypeDescriptor.GetProperties(m_oOwner.GetType());
		}

		public virtual object GetPropertyOwner(PropertyDescriptor pd)
		{
			// The owner is returned for every descriptor, so edits are applied to the owner object
			// rather than to the descriptor.
			return m_oOwner;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Sets the object it operates on from 'this' to the object provided.
		/// </summary>
		/// <param name="obj">Class instance to set as default object for which to perform
		/// custom typedescriptor operations.</param>
		public void SetObject(Object obj)
		{
			// This replaces the owner used by every ICustomTypeDescriptor member. If null is
			// passed, later GetType calls will throw.
			m_oOwner = obj;
		}

		#endregion
	}
}
