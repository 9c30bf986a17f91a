namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Severity increases with value, from 0 (informative) to 3 (abort). A test such as severity
	/// &gt;= Warning (1) therefore selects warnings, errors and aborts. These are not the
	/// esriGPMessageType numbers, where warning is 0x32 and error is 0x64.
	/// </summary>
	[Guid("e4d017d9-1cc9-4068-b64d-eea32e2f1f8d")]
	public enum esriGPMessageSeverity
	{
		esriGPMessageSeverityInformative = 000000,
		esriGPMessageSeverityWarning = 0x0001,
		esriGPMessageSeverityError = 0x0002,
		esriGPMessageSeverityAbort = 0x0003,
	}

	/// <summary>
	/// Types of messages.
	/// </summary>
	[Guid("c4dcf5fb-3e19-4e37-8b7e-b5550f4e68b5")]
	public enum esriGPMessageType
	{
		/// <summary>
		/// Informative message.
		/// </summary>
		esriGPMessageTypeInformative = 000000,
		/// <summary>
		/// Process definition message.
		/// </summary>
		esriGPMessageTypeProcessDefinition = 0x0001,
		/// <summary>
		/// Process start message.
		/// </summary>
		esriGPMessageTypeProcessStart = 0x0002,
		/// <summary>
		/// Process stop message.
		/// </summary>
		esriGPMessageTypeProcessStop = 0x0003,
		/// <summary>
		/// Warning message.
		/// </summary>
		esriGPMessageTypeWarning = 0x0032,
		/// <summary>
		/// Error message.
		/// </summary>
		esriGPMessageTypeError = 0x0064,
		/// <summary>
		/// Empty message code. The message may have been deleted or there is no message at that index.
		/// </summary>
		esriGPMessageTypeEmpty = 0x0065,
		/// <summary>
		/// GDB Error message.
		/// </summary>
		esriGPMessageTypeGDBError = 0x0066,
		/// <summary>
		/// Abort message.
		/// </summary>
		esriGPMessageTypeAbort = 0x00c8,
	}
}
