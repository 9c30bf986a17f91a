/*
 * Creates a COM object from its CLSID and, when that fails, reports the CLSID's ProgID in the
 * error. GetProgIDFromCLSID is called by CreateObjectFromCLSID only from its catch path, to make
 * the message more readable.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    [ComVisible(false)]
    public class RegistryHelper
    {
        [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        private static extern int ProgIDFromCLSID([In] ref Guid clsid, [Out] out string lplpszProgID);
    
        /// <summary>
        /// Creates an instance of the GUID specified
        /// </summary>
        /// <param name="guidCLSID"></param>
        /// <returns></returns>
        public static object CreateObjectFromCLSID(Guid guidCLSID)
        {
            try
            {
                return Activator.CreateInstance(Type.GetTypeFromCLSID(guidCLSID));
            }
            catch (Exception exp)
            {
                // The original exception is kept as the inner exception. If the ProgID lookup
                // throws, that exception escapes instead of this one.
                throw new Exception("Unable to create instance of object : " + guidCLSID.ToString() + " - " + GetProgIDFromCLSID(guidCLSID), exp);
            }
        }

        public static string GetProgIDFromCLSID(Guid guidCLSID)
        {
            try
            {
                string strProgId = "";
                // The returned HRESULT is discarded, so a failed lookup does not throw here.
                ProgIDFromCLSID(ref guidCLSID, out strProgId);
                return strProgId;
            }
            catch (Exception exp)
            {
                throw new Exception("Unable to retrieve prog id for CLSID : " + guidCLSID.ToString(), exp);
            }
        }
    }
}
