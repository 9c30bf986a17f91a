using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Interface for objects supporting named properties and a status.</para>
	/// </summary>
	[Guid("300B36D2-A659-40b5-BD48-323C5E864FEA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPropertyStatusSupport
	{
		/// <summary>
		/// <para>Sets the value of a named property.</para>
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		/// <returns>TRUE if the property was set.</returns>
		[return:MarshalAs(UnmanagedType.U1)]	bool SetProperty(string name, string value);

		/// <summary>
		/// <para>Gets the value of a named property.</para>
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <returns>Value of the property.</returns>
		string GetProperty(string name);

		/// <summary>
		/// <para>Sets and gets all properties.</para>
		/// </summary>
		System.Collections.Hashtable Properties
		{
			// The setter replaces the whole table rather than merging it.
			get;
			set;
		}

		/// <summary>
		/// <para>Returns the status of the object.</para>
		/// </summary>
		IStatus Status
		{
			// Read-only: callers add to the returned status object but cannot replace it.
			get;
		}
	}
}
