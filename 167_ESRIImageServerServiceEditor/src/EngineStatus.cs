// Written for this part: the one status message its engine calls report.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditor
{
    internal static class EngineStatus
    {
        public const int EngineNotAvailable = 24832;

        /// <summary>
        /// Clears status, notes that the image server's native engine is not here and returns -1.
        /// </summary>
        public static int NotAvailable(PropertyStatusSupport owner, string method)
        {
            string source = owner.GetType().ToString() + "." + method;
            owner.Status.Clear(source);
            owner.Status.Append(EngineNotAvailable, "The image service engine is not available.", source, "");
            return -1;
        }
    }
}
