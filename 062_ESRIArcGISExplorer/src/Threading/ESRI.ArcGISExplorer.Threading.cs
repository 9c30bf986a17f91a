/*
 * Declares three event-handler delegates for work, progress and completion, each taking a sender
 * and its own event-arguments type.
 */
namespace ESRI.ArcGISExplorer.Threading
{
	public delegate void DoWorkEventHandler(object sender, DoWorkEventArgs e);
	public delegate void ProgressChangedEventHandler(object sender, ProgressChangedEventArgs e);
	public delegate void RunWorkerCompletedEventHandler(object sender, RunWorkerCompletedEventArgs e);
}
