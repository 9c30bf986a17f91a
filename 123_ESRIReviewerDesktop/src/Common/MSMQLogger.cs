using System;
using System.Runtime.InteropServices;
using System.Messaging;

namespace ESRI.Reviewer.Desktop.Common
{
    /// <summary>
    /// Sends each entry to an MSMQ queue, using the label as the message label. When the queue
    /// cannot be written, entries go to BaseLogger and are discarded.
    /// </summary>
    [ComVisible(false)]
    internal class MSMQLogger : BaseLogger
    {
	private System.Messaging.MessageQueue mq;
        /// <summary>
        /// NumTries counts consecutive failures and is reset to 0 by a successful send. MaxAttempts
        /// is the count at which the queue is dropped.
        /// </summary>
        readonly int MaxAttempts = 5;
		private string msQueueName = "";
		private int NumTries = 0;

        /// <summary>
        /// Construct a new MSMQ logger based on the default queue name
        /// </summary>
        public MSMQLogger()
        {
            msQueueName = CommonDefs.DefaultQueueName;
            Connect();
        }

        /// <summary>
        /// Construct a new MSMQ logger based on a path to queue name
        /// </summary>
        /// <param name="queueName">The name of queue.</param>
		public MSMQLogger(string queueName)
		{
            msQueueName = queueName;
            Connect();
		}

		/// <summary>
		/// Overridden to check Can Write.  This flag can be used to determine if logger can be written to.
		/// </summary>
		public override bool CanWrite
		{
			get 
			{
				bool canWrite = false;
				if (mq != null)
				{
					try 
					{
						// Reading mq.CanWrite can throw, and that counts as a failed attempt.
						canWrite = mq.CanWrite;
					}
					catch (Exception ex)
					{
						NumTries ++;
						base.Log(CommonDefs.DefaultLabel, ExceptionHelper.WriteInnerToOuter("MSMQLogger CanWrite", ex));
					}
				}
				return canWrite;
			}
		}

		/// <summary>
		/// Override for trace messages.  No label
		/// </summary>
		/// <param name="message">trace message to log.</param>
		public override void Trace(string message)
		{
			// All four Trace overloads route to Log or LogException, so trace and log output share
			// the queue.
			Log(message);
		}

		/// <summary>
		/// Trace override with label.
		/// </summary>
		/// <param name="label">The user defined trace label.</param>
		/// <param name="message">Trace message to log.</param>
		public override void Trace(string label, string message)
		{
			Log(label, message);
		}

		/// <summary>
		/// Trace an exception with no label
		/// </summary>
		/// <param name="ex">The exception.</param>
		public override void Trace(System.Exception ex)
		{
			LogException(ex);
		}

		/// <summary>
		/// Trace an exception with label
		/// </summary>
		/// <param name="label">The user defined trace label.</param>
		/// <param name="ex">The exception.</param>
		public override void Trace(string label, System.Exception ex)
		{
			LogException( label, ex );
		}

		/// <summary>
		/// Write a message with no label to queue
		/// </summary>
		/// <param name="message">The message to write to queue.</param>
		public override void Log(string message)
		{
			Log(CommonDefs.DefaultLabel, message);
		}

		/// <summary>
		/// Write a message with label to queue
		/// </summary>
		public override void Log(string label, string message)
		{
			if (message == null) message = "";
			if (label == null || label.Length == 0)
				label = CommonDefs.DefaultLabel;

			if (CanWrite)			
			{
				try
				{
					// Send to queue
					mq.Send(message, label);
					NumTries = 0;
				}
				catch (Exception ex)
				{
					NumTries ++;
					// Record failed send
					base.Log(CommonDefs.DefaultLabel, ExceptionHelper.WriteInnerToOuter("Exception sending to queue '" + msQueueName + "'", ex));
				}
			}
			else
			{
				// For example, after five consecutive failures NumTries is 5 and the queue
				// reference is dropped. From then on CanWrite is false, because Connect runs only
				// from the constructors.
				if (NumTries >= MaxAttempts && mq != null) 
                { 
                    mq = null; 
                }
				base.Log(label, message);
			}
		}

		/// <summary>
		/// Log an exception with no label
		/// </summary>
		/// <param name="ex">The exception.</param>
		public override void LogException(System.Exception ex)
		{
			LogException(CommonDefs.DefaultLabel, ex);
		}

		/// <summary>
		/// Log an exception with label
		/// </summary>
		/// <param name="message">The user defined trace label.</param>
		/// <param name="ex">The exception.</param>
		public override void LogException(string message, System.Exception ex)
		{
			Log ( ExceptionHelper.WriteInnerToOuter(message, ex) );
		}

		/// <summary>
		/// Connect or re-connect with MSMQ.
		/// </summary>
		private void Connect()
		{
			try
			{
				mq = new MessageQueue(msQueueName);
			}
			catch (Exception ex)
			{
				mq = null;
                base.LogException("Message Queue Logger Connect", ex);
			}
		}
    }
}
