namespace ESRI.ReviewerServer.Framework
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// An exception raised by the reviewer server, carrying an error id.
    /// </summary>
    public class ReviewerServerException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the ReviewerServerException class.
        /// </summary>
        /// <param name="errorId">The ID for this exception.It can be either a HTTP Status code or
        /// a ESRI.ServerObject.AGSExceptionIDs.</param>
        /// <param name="message">The message to be returned to the client.</param>
        /// <param name="innerException">The inner exception.</param>
        public ReviewerServerException(int errorId, string message, Exception innerException = null)
            : base(message, innerException)
        {
            // The id is kept apart from the message so callers can choose a status code without
            // parsing text.
            this.ErrorId = errorId;
        }

        /// <summary>
        /// Gets or sets the Error Id for this exception. It can be either a HTTP Status code or
        /// a ESRI.ServerObject.AGSExceptionIDs.
        /// </summary>
        public int ErrorId { get; set; }

        /// <summary>
        /// Builds a string containing all the messages from this exception and any inner exceptions.
        /// </summary>
        public string Messages
        {
            get
            {
                // The outer message comes first, then each inner exception's message down the
                // chain, one per line. For example, "A" wrapping "B" wrapping "C" gives "A\nB\nC".
                StringBuilder messags = new StringBuilder();
                messags.Append(this.Message);
                Exception inner = this.InnerException;
                while (inner != null)
                {
                    messags.Append(Environment.NewLine);
                    messags.Append(inner.Message);
                    inner = inner.InnerException;
                }

                return messags.ToString();
            }
        }
    }
}
