/*
 * Creates COM objects from a class ID and looks up a class ID's ProgID through ole32; a failed
 * creation is rethrown with the CLSID and its ProgID in the message.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Lib
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RegistryHelper
    {
        public static object CreateObjectFromCLSID(Guid guidCLSID)
        {
            try
            {


                            System.Type oType = Type.GetTypeFromCLSID(guidCLSID);
            return Activator.CreateInstance(Type.GetTypeFromCLSID(guidCLSID));
            }
            catch (Exception ex)
            {
                // If the ProgID lookup throws here as well, its exception propagates in place of
                // this one.
                throw new Exception("Unable to create instance of object : " + guidCLSID.ToString() + " - " + GetProgIDFromCLSID(guidCLSID), ex);
            }

        }

        /// <summary>
        /// Binds the native ProgIDFromCLSID; CharSet.Unicode marshals the returned wide string into
        /// a .NET string.
        /// </summary>
        [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        static extern int ProgIDFromCLSID([In]ref Guid clsid, out string lplpszProgID);

        public static string GetProgIDFromCLSID(Guid guidCLSID)
        {
            try
            {

                string progID = "";
                ProgIDFromCLSID(ref guidCLSID, out progID);
                return progID;
            }
            catch (Exception ex)
            {


                throw new Exception("Unable to retrieve prog id for CLSID : " + guidCLSID.ToString(), ex);

            }
        }
    }
}
