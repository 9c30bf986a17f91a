/*
 * Declares two internal enumerations with explicit values, one for report layout styles and one
 * for paper orientations.
 */
namespace ESRI.ArcGIS.ReportWriter.Core.Layouts
{
	internal enum esriReportLayout
	{
		Stepped		= 0,
		Outline		= 1,
		Block		= 2,
		MailingLabel= 3
	}
	internal enum esriPaperOrientation
	{
		Portrait = 0,
		Landscape = 1,
		Map = 2
	}
}
