using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.GeneralUtility
{
	/// <summary>
	/// <para>Interface for a status holding a list of status items.</para>
	/// </summary>
	[Guid("1EF5A401-2FEF-4c3d-870E-1881CAA09D62"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IStatus : ICloneable
	{
		/// <summary>
		/// <para>Returns the list of status items.</para>
		/// </summary>
		System.Collections.ArrayList Items
		{
			get;
		}

		/// <summary>
		/// <para>Sets and gets the default source of new status items.</para>
		/// </summary>
		string DefaultSource
		{
			get;
			set;
		}

		/// <summary>
		/// ID is a long to match the numeric StatusID codes used throughout, which fit in 16 bits.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]	bool Append(long ID, string message, string source, string details);
		/// <summary>
		/// This overload appends the code alone, with the default source.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]	bool Append(long ID);
		[return:MarshalAs(UnmanagedType.U1)]	bool Append(IStatusItem statusItem);
		/// <summary>
		/// This overload takes the status serialized as XML text, in contrast to the structured
		/// overloads.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]	bool Append(string statusXml);
		[return:MarshalAs(UnmanagedType.U1)]	bool Append(IStatus status);
		/// <summary>
		/// Prepend mirrors the Append overloads but puts new items before the existing ones.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]	bool Prepend(long ID, string message, string source, string details);
		[return:MarshalAs(UnmanagedType.U1)]	bool Prepend(IStatusItem statusItem);
		[return:MarshalAs(UnmanagedType.U1)]	bool Prepend(string statusXml);
		[return:MarshalAs(UnmanagedType.U1)]	bool Prepend(IStatus status);
		/// <summary>
		/// This overload also resets DefaultSource for items added afterwards.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]	bool Clear(string defaultSource);
		[return:MarshalAs(UnmanagedType.U1)]	bool Clear();
		[return:MarshalAs(UnmanagedType.U1)]	bool Exists(long statusID);
		[return:MarshalAs(UnmanagedType.U1)]	bool Remove(long statusID);
		[return:MarshalAs(UnmanagedType.U1)]	bool Show(string title, StatusType statusType);
		string ToString();
		string ToTextString();
		[return:MarshalAs(UnmanagedType.U1)]	bool SetProperty(string name, string value);
		string GetProperty(string name);
		object Clone();

		/// <summary>
		/// <para>Kind of status shown to the user.</para>
		/// </summary>
		enum StatusType
		{
			/// <summary>
			/// The values order severity from least to most severe, so callers can compare them
			/// numerically.
			/// </summary>
			Information = 0,
			Warning = 1,
			Error = 2,
			/// <summary>
			/// Other names callers use for the same three kinds.
			/// </summary>
			Info = Information, INFORMATION = Information, StatusInformation = Information, eStatusMessage = Information, sTypeOk = Information, MsgBox = Information,
			warning = Warning, StatusWarning = Warning, StatusTypeWarning = Warning,
			error = Error, ERROR = Error, stError = Error, StatusError = Error, StatusTypeError = Error, statusFailed = Error, Failure = Error, Critical = Error, CriticalError = Error,
		}
	}
}
