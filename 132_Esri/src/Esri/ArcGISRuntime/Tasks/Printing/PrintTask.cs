using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Represents an ArcGIS server resource that publishes one or more printable maps.
    /// </summary>
    public sealed class PrintTask : TaskBase
    {
        #region Private Constants

        /// <summary>
        /// Name of the geoprocessing output parameter that holds the printed file;
        /// GetPrintJobResultInternal asks the server for this parameter by name, so it must match
        /// the output name the print service publishes.
        /// </summary>
        private const string OutputParameter = "Output_File";

        #endregion

        /// <summary>
        /// Constructs a new <see cref="PrintTask"/>.
        /// </summary>
        /// <param name="serviceUri">The Uri of a GeoprocessingServer.</param>
        public PrintTask(Uri serviceUri) : base(serviceUri)
        {
        }

        /// <summary>
        /// Returns information about this printing tasks.
        /// </summary>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="PrintServiceInfo"/>.</returns>
        public Task<PrintServiceInfo> GetTaskInfoAsync()
        {
            return GetTaskInfoAsync(CancellationToken.None);
        }

        /// <summary>
        /// Returns information about this printing task.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token allowing operation to be cancelled.</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="PrintServiceInfo"/>.</returns>
        public Task<PrintServiceInfo> GetTaskInfoAsync(CancellationToken cancellationToken)
        {
            return GetTaskInfoInternal(cancellationToken);
        }

        /// <summary>
        /// A new Geoprocessor is built on every call and nothing is cached, so each call makes its
        /// own request to ServiceUri and reflects the current service metadata.
        /// </summary>
        private async Task<PrintServiceInfo> GetTaskInfoInternal(CancellationToken cancellationToken)
        {
            var m_gp = new Geoprocessor(ServiceUri);
            var gpInfo = await m_gp.GetTaskInfoAsync(cancellationToken);
            // The raw geoprocessing task info is wrapped so callers see print-specific information
            // instead of generic geoprocessing parameters.
            var info = new PrintServiceInfo(gpInfo);
            return info;
        }

        /// <summary>
        /// Executes a print task and waits for the server to return printable map.
        /// </summary>
        /// <param name="printParameters">Parameters used as input to a layout task on the geoprocessing server</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="PrintResult"/> that
        /// represents the result of the task.</returns>
        public Task<PrintResult> PrintAsync(PrintParameters printParameters)
        {
            return PrintAsync(printParameters, CancellationToken.None);
        }

        /// <summary>
        /// Executes a geoprocessing task and waits for the server to return
        /// layout produced by a printing service, such as a PDF file.
        /// </summary>
        /// <param name="printParameters">Parameters used as input to a layout task on the geoprocessing server</param>
        /// <param name="cancellationToken">Cancellation token allowing operation to be cancelled.</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="PrintResult"/> that
        /// represents the result of the task.</returns>
        public Task<PrintResult> PrintAsync(PrintParameters printParameters, CancellationToken cancellationToken)
        {
            return ExecuteInternal(printParameters, cancellationToken);
        }

        private async Task<PrintResult> ExecuteInternal(PrintParameters printParameters, CancellationToken cancellationToken)
        {
            // The null check runs before any network work, so a missing argument fails straight
            // away instead of after a round trip.
            if (printParameters == null)
                throw new ArgumentNullException("printParameters", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            var gp = new Geoprocessor(ServiceUri);
            // Print parameters are turned into geoprocessing inputs asynchronously, and the
            // cancellation token does not cover this step; it only takes effect once ExecuteAsync
            // starts.
            var inputParam = await printParameters.GetParametersAsync();
            // This waits for the whole synchronous execution, so the call holds until the server
            // has rendered the output or the token cancels it.
            var result = await gp.ExecuteAsync(inputParam, cancellationToken);

            var printResult = new PrintResult(result);
            return printResult;
        }

        /// <summary>
        /// Submits a print job for asynchronous processing.
        /// </summary>
        /// <param name="printParameters">Parameters used as input to a print task</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="GPJobInfo"/> that represents information about a geoprocessing job.</returns>
        /// <remarks>SubmitPrintJob returns immediately while the generation of the print output continues asynchronously on the server.
        /// Use CheckJobStatus to monitor the status of the print job.</remarks>
        public Task<GPJobInfo> SubmitPrintJobAsync(PrintParameters printParameters)
        {
            return SubmitPrintJobAsync(printParameters, CancellationToken.None);
        }

        /// <summary>
        /// Submits a print job for asynchronous processing.
        /// </summary>
        /// <param name="printParameters">Parameters used as input to a print task</param>
        /// <param name="cancellationToken">Cancellation token allowing operation to be cancelled.</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="GPJobInfo"/> that represents information about a print job.</returns>
        /// <remarks>SubmitPrintJob returns immediately while the generation of the print output (printable map) continues asynchronously on the server.
        /// Use CheckJobStatus to monitor the status of the print job.</remarks>
        public Task<GPJobInfo> SubmitPrintJobAsync(PrintParameters printParameters, CancellationToken cancellationToken)
        {
            return SubmitJobInternal(printParameters, cancellationToken);
        }

        /// <summary>
        /// Same validation and conversion as ExecuteInternal, but the server only queues the job
        /// and returns its ID and initial status, with no output yet.
        /// </summary>
        private async Task<GPJobInfo> SubmitJobInternal(PrintParameters printParameters, CancellationToken cancellationToken)
        {
            if (printParameters == null)
                throw new ArgumentNullException("printParameters", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            var gp = new Geoprocessor(ServiceUri);
            // As in ExecuteInternal, the token is not passed to parameter conversion, only to the
            // submit request.
            var printParametersInput = await printParameters.GetParametersAsync();
            return await gp.SubmitJobAsync(printParametersInput, cancellationToken);
        }

        /// <summary>
        /// Checks that status of print job
        /// </summary>
        /// <param name="jobID">The identifier for the job</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="GPJobInfo"/> that represents the status information about a geoprocessing job.
        /// It describes the job type, state and any submitted parameter values.</returns>
        public Task<GPJobInfo> CheckPrintJobStatusAsync(string jobID)
        {
            return CheckPrintJobStatusAsync(jobID, CancellationToken.None);
        }

        /// <summary>
        /// Checks that status of print job
        /// </summary>
        /// <param name="jobID">The identifier for the job</param>
        /// <param name="cancellationToken">Cancellation token allowing operation to be cancelled.</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="GPJobInfo"/> that represents the status information about a geoprocessing job.
        /// It describes the job type, state and any submitted parameter values.</returns>
        public Task<GPJobInfo> CheckPrintJobStatusAsync(string jobID, CancellationToken cancellationToken)
        {
            return CheckPrintJobStatusInternal(jobID, cancellationToken);
        }

        private Task<GPJobInfo> CheckPrintJobStatusInternal(string jobID, CancellationToken cancellationToken)
        {
            // An empty ID is rejected like a null one and reported with ArgumentNullException in
            // both cases, because an empty string cannot name a job.
            if (string.IsNullOrEmpty(jobID))
                throw new ArgumentNullException("jobID", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            var gp = new Geoprocessor(ServiceUri);
            // This returns the geoprocessor's task directly, without await, so validation errors
            // are thrown synchronously at the call site, not stored in the returned task.
            return gp.CheckJobStatusAsync(jobID, cancellationToken);
        }

        /// <summary>
        /// Cancels a print job.
        /// </summary>
        /// <param name="jobID">The identifier for the job</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="GPJobInfo"/> that represents the status information about a geoprocessing job.
        /// It describes the job type, state and any submitted parameter values.</returns>
        public Task<GPJobInfo> CancelPrintJobAsync(string jobID)
        {
            return CancelPrintJobAsync(jobID, CancellationToken.None);
        }

        /// <summary>
        /// Cancels a print job.
        /// </summary>
        /// <param name="jobID">The identifier for the job</param>
        /// <param name="cancellationToken">Cancellation token allowing operation to be cancelled.</param>
        /// <returns>A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="GPJobInfo"/> that represents the status information about a geoprocessing job.
        /// It describes the job type, state and any submitted parameter values.</returns>
        public Task<GPJobInfo> CancelPrintJobAsync(string jobID, CancellationToken cancellationToken)
        {
            return CancelPrintJobInternal(jobID, cancellationToken);
        }

        /// <summary>
        /// Like the status check, this is not async, so a null or empty jobID throws before any
        /// task is returned.
        /// </summary>
        private Task<GPJobInfo> CancelPrintJobInternal(string jobID, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(jobID))
                throw new ArgumentNullException("jobID", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            var gp = new Geoprocessor(ServiceUri);
            return gp.CancelJobAsync(jobID, cancellationToken);
        }

        /// <summary>
        /// Returns the results of a print job.
        /// </summary>
        /// <param name="jobID">The identifier for the job</param>
        /// <returns>
        /// A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="PrintJobResult"/>.
        /// </returns>
        public Task<PrintJobResult> GetPrintJobResultAsync(string jobID)
        {
            return GetPrintJobResultAsync(jobID, CancellationToken.None);
        }

        /// <summary>
        /// Returns the results of a print job.
        /// </summary>
        /// <param name="jobID">The identifier for the job</param>
        /// <param name="cancellationToken">Cancellation token allowing operation to be cancelled.</param>
        /// <returns>
        /// A task representing the asynchronous operation.
        /// The Result property on the task object returns a <see cref="PrintJobResult"/>.
        /// </returns>
        public Task<PrintJobResult> GetPrintJobResultAsync(string jobID, CancellationToken cancellationToken)
        {
            return GetPrintJobResultInternal(jobID, cancellationToken);
        }

        private async Task<PrintJobResult> GetPrintJobResultInternal(string jobID, CancellationToken cancellationToken)
        {

            if (string.IsNullOrEmpty(jobID))
                throw new ArgumentNullException("jobID", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            var gp = new Geoprocessor(ServiceUri);
            // The status is always fetched first, so a result is only downloaded for a finished
            // job. The cancellation token is not passed to this call, so cancelling has no effect
            // until the download step.
            var jobInfo = await gp.CheckJobStatusAsync(jobID);

            // Any status other than Succeeded, including still running, failed or cancelled, skips
            // the download. The caller then gets a result with no file plus the job info, so it
            // can tell why.
            if (jobInfo.JobStatus == GPJobStatus.Succeeded)
            {
                var outParam = await gp.GetResultDataAsync(jobInfo.JobID, OutputParameter, cancellationToken);
                // If the output parameter is not a GPDataFile, the "as" cast yields null, so a
                // succeeded job can still give a result with no file.
                return new PrintJobResult(outParam as GPDataFile, jobInfo);
            }
            else
            {
                return new PrintJobResult(null, jobInfo);
            }
        }
    }
}
