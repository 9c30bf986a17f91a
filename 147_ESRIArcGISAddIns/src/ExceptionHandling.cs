namespace ESRI.ArcGIS.AddIns
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// A utility class used by auto-generated code to enhance the debugging experience.
    /// </summary>
    [DebuggerNonUserCode]
    internal static class ExceptionHandling
    {
        /// <summary>
        /// Allow for hooking to put breakpoints in your error handling routines
        /// </summary>
        /// <param name="e">The exception to log.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Some exceptions produce a first chance exception and no inner exception inside visual studio but it's within the acceptable guidelines for .Net Exceptions")]
        private static void LogException(Exception e)
        {
        }

        /// <summary>
        /// Invokes the expression and catches all exceptions if they occur.
        /// </summary>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="expression">The expression.</param>
        /// <param name="onError">The result to return when an error occurs.</param>
        /// <returns>A result or in the case of an error, an exception is caught and the value of onError is returned.</returns>
        public static TResult Invoke<TResult>(Func<TResult> expression, TResult onError)
        {
            // With a debugger attached, the expression runs unguarded so that exceptions stop the
            // debugger where they are thrown.
            if (Debugger.IsAttached)
                return expression();

            try
            {
                return expression();
            }
            catch (Exception ex)
            {
                // The exception goes only to LogException, and the caller sees just onError.
                LogException(ex);
            }

            // Reached only when the expression threw, so onError can never stand for a successful
            // result.
            return onError;
        }

        /// <summary>
        /// Invokes the specified expression.
        /// </summary>
        /// <param name="expression">The expression.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Some expected exceptions produce a first chance exception in visual studio but it's within the acceptable guidelines for .Net Exceptions")]
        public static void Invoke(Action expression)
        {
            // Same rule as the generic overload: nothing is caught while a debugger is attached.
            if (Debugger.IsAttached)
            {
                expression();
                return;
            }

            try
            {
                expression();
            }
            catch (Exception ex)
            {
                // Failures are swallowed, so the caller cannot tell whether the action ran to the
                // end.
                LogException(ex);
            }
        }
    }
}
