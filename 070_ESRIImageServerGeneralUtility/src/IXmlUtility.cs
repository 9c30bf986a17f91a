/*
 * Declares a dual COM interface holding only a nested enum of XML-handling status codes, numbered
 * consecutively from 40961, with OK as zero.
 */
namespace ESRI.ImageServer.GeneralUtility
{
	using System;
	using System.Runtime.InteropServices;
	using Microsoft.Win32;

	[Guid("6B5919A9-7589-4800-BB77-85B72508AB75")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXmlUtility
	{
		public enum StatusID
		{
			Undefined = 41215,

			XmlLoad = 40961,

			CantSaveXmlToFile = 40962,

			NoXmlDocument = 40963,

			GetTextAsHashtableFailed = 40964,

			NoTable = 40965,

			NoNode = 40966,

			NodeXPathSelectFailed = 40967,

			EmptyXml = 40968,

			OK = 0
		}
	}
}
