using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    //  Class responsible for locating publisher registry infomation. 
    // 
    // All methods in this class are safe and sound
    // no unsafe code exsists
    [ComVisible(false)]
    public class RegistryHelper
    {
        /// <summary>
        /// Returns the ProgID associated with a specific CLSID. 
        /// </summary>
        /// <param name="clsid">A reference to the CLSID</param>
        /// <param name="lplpszProgID">The ProgID that the clsid references</param>
        /// <returns>An HRESULT indicates success or failure</returns>
        [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        private static extern int ProgIDFromCLSID([In] ref Guid clsid, out string lplpszProgID);

        /// <summary>
        /// Any failure, such as an unregistered CLSID or a class that cannot be created, becomes an
        /// exception that carries the GUID.
        /// </summary>
        public static object CreateObjectFromCLSID(Guid guidCLSID)
        {
            try
            {
                Type t = System.Type.GetTypeFromCLSID(guidCLSID);

                object o = System.Activator.CreateInstance(t);                               

                return o;
            }
            catch (Exception e)
            {
                // The ProgID is added to the message to help name the class; if that lookup fails
                // too, its exception replaces this one.
                throw new Exception("Unable to create instance of object : " + guidCLSID.ToString() + " - " + RegistryHelper.GetProgIDFromCLSID(guidCLSID), e);
            }
        }


        /// <summary>
        /// The HRESULT from ProgIDFromCLSID is not checked, so an unregistered CLSID gives an empty
        /// or null string rather than an exception.
        /// </summary>
        public static string GetProgIDFromCLSID(Guid guidCLSID)
        {
            string strProgId = "";
            try
            {
                ProgIDFromCLSID(ref guidCLSID, out strProgId);

                return strProgId;
            }
            catch (Exception e)
            {
                throw new Exception("Unable to retrieve prog id for CLSID : " + guidCLSID.ToString(), e);
            }
        }
    }
}
