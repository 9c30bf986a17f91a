using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.Common
{
	/// <summary>
	/// Base sink that writes nothing: Log and Trace only normalise their arguments. Subclasses
	/// override these and fall back to the base methods, which discard, when they cannot write.
	/// CanWrite is always true here.
	/// </summary>
	[ComVisible(false)]
	internal class BaseLogger
	{
		public BaseLogger()
		{ }

		/// <summary>
		/// Can the logger write?  Will be false if there is a problem with the underlying logging mechanism.
		/// </summary>
		public virtual bool CanWrite
		{
			get { return true; }
		}

		/// <summary>
		/// Trace a simple message (no label).  The base implementation discards it.
		/// </summary>
		/// <param name="message">The message.</param>
		public virtual void Trace(string message)
		{
			if (message == null) message = "";
		}

		/// <summary>
		/// Trace a labelled message.  The base implementation discards it.
		/// </summary>
		/// <param name="label">A user defined label to attach to this trace message.</param>
		/// <param name="message">The message.</param>
		public virtual void Trace(string label, string message)
		{
			if (message == null) message = "";
			if (label != null && label.Length > 0)
			{
			}
		}

		/// <summary>
		/// Traces all exception information with the default label
		/// </summary>
		/// <param name="ex">An exception to write </param>
		public virtual void Trace(System.Exception ex)
		{
			Trace(CommonDefs.DefaultLabel, ex);
		}

		/// <summary>
		/// Traces exception information with a label
		/// </summary>
		/// <param name="label">A user defined label to attach to this trace message.</param>
		/// <param name="ex">A exception to write </param>
		public virtual void Trace(string label, System.Exception ex)
		{
			// The exception chain is flattened to one string and passed to Trace(string), so an
			// override of that overload receives it.
			Trace ( ExceptionHelper.WriteInnerToOuter(label, ex) );
		}

		public virtual void Log(string message)
		{
			Log(CommonDefs.DefaultLabel, message);
		}

		public virtual void Log(string label, string message)
		{
			if (message == null) message = "";
			if (label != null && label.Length > 0)
			{
			}
		}

		public virtual void LogException(System.Exception ex)
		{
			LogException(CommonDefs.DefaultLabel, ex);
		}

		public virtual void LogException(string message, System.Exception ex)
		{
			// This calls the virtual Log, so a subclass's Log override receives the formatted
			// exception text.
			Log ( ExceptionHelper.WriteInnerToOuter(message, ex) );
		}
	}
}
