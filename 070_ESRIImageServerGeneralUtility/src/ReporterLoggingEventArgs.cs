/*
 * Declares the handler delegate for reporter logging events carrying ReporterEventArgs.
 */
namespace ESRI.ImageServer.GeneralUtility
{
	public delegate void ReporterLoggingEventHandler(object sender, ReporterEventArgs e);
}
