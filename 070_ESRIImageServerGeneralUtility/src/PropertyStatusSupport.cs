using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Base implementation of IPropertyStatusSupport: a table of named properties and a status.</para>
	/// </summary>
	[ComVisible(true)]
	public class PropertyStatusSupport : IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Class constructor for CPropertyStatusSupport.</para>
		/// </summary>
		public PropertyStatusSupport()
		{
			myStatus = new Status();
			myProperties = StringUtility.CreateHashtable();
		}

		/// <summary>
		/// <para>Sets the value of a named property.</para>
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		/// <returns>TRUE if the property was set.</returns>
		public virtual bool SetProperty(string name, string value)
		{
			if (name == null)
				return false;
			myProperties[name] = value;
			return true;
		}

		/// <summary>
		/// <para>Gets the value of a named property.</para>
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <returns>Value of the property, or an empty string if it is not set.</returns>
		public virtual string GetProperty(string name)
		{
			if (name == null || !myProperties.Contains(name) || myProperties[name] == null)
				return "";
			return myProperties[name].ToString();
		}

		/// <summary>
		/// <para>Sets and gets all properties.</para>
		/// </summary>
		public virtual Hashtable Properties
		{
			get
			{
				return myProperties;
			}
			set
			{
				myProperties = value;
			}
		}

		/// <summary>
		/// <para>Returns the status of the object.</para>
		/// </summary>
		public virtual IStatus Status
		{
			get
			{
				return myStatus;
			}
		}

		#region "Member Variables"
		/// <summary>
		/// <para>Status of the object.</para>
		/// </summary>
		protected IStatus myStatus;
		/// <summary>
		/// <para>Named properties of the object.</para>
		/// </summary>
		protected Hashtable myProperties;
		#endregion
	}
}
