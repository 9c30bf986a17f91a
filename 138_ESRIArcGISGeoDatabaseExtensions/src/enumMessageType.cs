/*
 * Kinds of message, shared with COM by Guid, with explicit values 10 to 13.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("987A7D72-54DF-11D6-B841-00010265ADC5")]
	public enum enumMessageType
	{
		msgtypeCOMMAND = 10,
		msgtypeDATA = 11,
		msgtypeRESPONSE = 12,
		msgtypeSTATUS = 13
	}
}
