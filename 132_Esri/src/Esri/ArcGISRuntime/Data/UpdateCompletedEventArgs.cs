using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Represents the event arguments generated when an edit performed on a <see cref="Feature"/> 
    /// or <see cref="Table"/> is completed.
    /// </summary>
    public sealed class UpdateCompletedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets the error which caused the failure of the edit.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1716", Justification = ArcGISRuntimeConsts.ErrorSuppressMessage)]
        public Exception Error
        {
            get;
            private set;
        }

        internal UpdateCompletedEventArgs(Exception exception = null)
        {
            // With no exception, Error stays null, which is how a successful edit is signalled.
            if (exception != null)
            {
                // Aggregates from task-based edits are flattened and reduced to their innermost
                // exception, so subscribers see the real cause rather than a wrapper.
                var agg = exception as System.AggregateException;
                if (agg != null)
                    exception = agg.Flatten().GetBaseException();
                this.Error = exception;
            }
        }
    }
}
