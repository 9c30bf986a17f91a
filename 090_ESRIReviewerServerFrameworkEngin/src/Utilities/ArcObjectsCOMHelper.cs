using System.Runtime.InteropServices;

namespace ESRI.ReviewerServer.Framework.Engine.Utilities
{
    /// <summary>
    /// Helpers that release COM references and clear the caller's variable.
    /// </summary>
    public static class ArcObjectsCOMHelper
    {
        /// <summary>
        /// Releases an ArcObjects COM object.
        /// </summary>
        /// <typeparam name="T">The type of object. Must be a COM object type.</typeparam>
        /// <param name="objArcObjectsCOM">The COM object to release.</param>
        public static void ReleaseComObject<T>(ref T objArcObjectsCOM) where T: class
        {
            // The finally block clears the reference even when the release throws, so the caller
            // never keeps a released wrapper.
            try
            {
                // Null and managed objects are skipped, so it can be called on any reference.
                if ((objArcObjectsCOM != null) && (Marshal.IsComObject(objArcObjectsCOM)))
                    Marshal.ReleaseComObject(objArcObjectsCOM);
            }
            finally
            {
                objArcObjectsCOM = null;
            }
        }

        /// <summary>
        /// Final-releases a COM object by calling FinalReleaseComObject.
        /// </summary>
        /// <typeparam name="T">The type of object.</typeparam>
        /// <param name="objArcObjectsCOM">The COM object to final release.</param>
        public static void FinalReleaseComObject<T>(ref T objArcObjectsCOM) where T : class
        {
            // Unlike ReleaseComObject, this drops every reference count on the wrapper, so other
            // holders of the same object lose it as well.
            try
            {
                if ((objArcObjectsCOM != null) && (Marshal.IsComObject(objArcObjectsCOM)))
                    Marshal.FinalReleaseComObject(objArcObjectsCOM);
            }
            finally
            {
                objArcObjectsCOM = null;
            }
        }
    }
}
