/*
 * Turns an exception chain into one text block for logging. WriteInnerToOuter recurses through
 * InnerException before formatting the current exception, so lines come out innermost first, each
 * tagged with a caller name found by walking the stack.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.Common
{
	[ComVisible(false)]
	public class ExceptionHelper
	{
		private ExceptionHelper()
		{
		}

		////////////////////////////////////////////////////
		// Simple Exception Helper Public Static Methods
		////////////////////////////////////////////////////
		public static string WriteInnerToOuter(Exception ex)
		{
			return WriteInnerToOuter("",ex);
		}

		public static string WriteInnerToOuter(string message, Exception ex)
		{
			if (message == null) message = "";
			// End of recursion: the message itself is returned, so the final text is the message
			// followed by one formatted line per exception. An outer exception with one inner
			// gives the message, then the inner line, then the outer line.
			if (ex == null) return message;

			string inner = WriteInnerToOuter(message, ex.InnerException);

			string ExceptionMessage = GetSoapExceptionMessage(ex);
			string ExceptionType = "[" + ex.GetType().Name + "]";
			
			return inner + 
						String.Format("Project Info: {0}, Source: {1}, Description: {2}, Stack Trace: {3}, Caller: {4}, Type: {5}\n",
						message,
						ex.Source,
						ExceptionMessage,
                        ex.StackTrace,
						getCallerName(),
						ExceptionType);
		}

		public static string GetSoapExceptionMessage(Exception exception)
		{
            string soapExceptionMessage = exception.Message;

			return soapExceptionMessage;
		}

		private static string getCallerName()
		{
			string sReturn = "Unable to get method name";

			try
			{
				StackTrace trace = new StackTrace();

				// Frame 0 is this method and frame 1 is WriteInnerToOuter, so frame 2 is whatever
				// called WriteInnerToOuter, which for inner exceptions is WriteInnerToOuter
				// itself.
				if (trace.FrameCount > 2)
				{
					StackFrame frame = trace.GetFrame(2);
					MethodBase method = frame.GetMethod();
					sReturn = method.Name;

					if (trace.FrameCount > 3)
					{
						frame = trace.GetFrame(3);
						method = frame.GetMethod();
						sReturn = sReturn + " called from: " + method.Name;
					}
				}
			}
			catch (Exception)
			{
			}

			return sReturn;
		}
	}
}
