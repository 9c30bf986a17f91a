/*
 * Declares three COM interfaces marked with CoClass, so C# code can write new
 * ExtractBandFunctionArguments(), new ExtractBandFunction() or new FileCrawler() and get the
 * matching Class object.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster
{

	/// <summary>
	/// Empty body: all members come from the two base interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.CoClass(typeof(ExtractBandFunctionArgumentsClass))]
	[System.Runtime.InteropServices.Guid("12D47AD2-476C-4094-B9C2-E50B1BEC4CE1")]
	public interface ExtractBandFunctionArguments : IRasterFunctionArguments2, IExtractBandFunctionArguments2
	{
	}

	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.CoClass(typeof(ExtractBandFunctionClass))]
	[System.Runtime.InteropServices.Guid("45FC7128-412B-46E0-AD43-929B706C9B15")]
	public interface ExtractBandFunction : IRasterFunction
	{
	}

	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.CoClass(typeof(FileCrawlerClass))]
	[System.Runtime.InteropServices.Guid("5e6e15c5-8294-4287-b865-72f54b5bbf87")]
	public interface FileCrawler : IFileCrawler3, IItemPaths2
	{
	}
}
#pragma warning restore 1591
