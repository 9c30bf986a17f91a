/*
 * Collects every trace line written through it, optionally echoing each to the console.
 */
namespace CrmServerExample
{
    using System.Collections.Generic;
    using System.Globalization;
    using Microsoft.Xrm.Sdk;

    /// <summary>
    /// Keeps the plug-in trace lines, as the server's trace log does.
    /// </summary>
    public class TracingService : ITracingService
    {
        public List<string> Lines { get; private set; }

        /// <summary>
        /// Off by default, so lines are only kept.
        /// </summary>
        public bool Echo { get; set; }

        public TracingService()
        {
            Lines = new List<string>();
        }

        public void Trace(string format, params object[] args)
        {
            // With no arguments the format is kept as is, braces included; with arguments it is
            // formatted with the invariant culture.
            var line = args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
            Lines.Add(line);
            if (Echo)
            {
                System.Console.WriteLine("  trace: " + line);
            }
        }
    }
}
