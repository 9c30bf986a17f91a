using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Win32;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;


using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Summary description for SystemUtilities.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable", Justification = "Auto-Generated Code")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SystemUtilities
    {
        /// <summary>
        /// This class's own utilities instance, separate from those in the other classes.
        /// </summary>
        private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        /// <summary>
        /// Create Internal Utilities Object.
        /// </summary>
        static public void InitializeInternalUtilities()
        {
            // Replaces only this class's instance. Later calls in this class use the new object.
            m_ipUtils = new PLTSUtilsClass();
        }

        /// <summary>
        /// This function takes in a string of numbers seperated by commas or seperated by hyphens.
        /// The function will return an IIntegerSet object that will have each one of them represented.   If there is an
        /// error in the string, the function will return an empty IIntegerSet.
        /// </summary>
        /// <param name="bstrText">String that contains linked numbers</param>
        /// <returns>IIntegerSet that correspons with the input numbers</returns>
        static public IIntegerSet String_ParseNumberString(string bstrText)
        {
            // Invalid input yields an empty set, not an exception, so an empty result can mean
            // either a bad string or no numbers.
            return m_ipUtils.String_ParseNumberString(bstrText);
        }

        /// <summary>
        /// This function takes an IIntegerSet and creates a string of numbers seperated by commas or seperated by hyphens that represent all of the number in the
        /// set.
        /// </summary>
        /// <param name="ipIntegerSet">IIntegerSet that contains numbers</param>
        /// <returns>string that corresponds to the input set</returns>
        static public String String_ParseNumberArray(IIntegerSet ipIntegerSet)
        {
            // Produces the comma and hyphen form that String_ParseNumberString reads.
            return m_ipUtils.String_ParseNumberArray(ipIntegerSet);
        }

        /// <summary>
        /// A smart function that resolves a relative path function from the Anchor to the Location.  Both
        /// inputnames must be an absolute path.   For instnace, c:/arcgis/Production1/myfile/etc.mdb and c:/arcgis/Production4/
        /// would return ../../Production4
        /// </summary>
        /// <param name="bstrAnchorDirectory"></param>
        /// <param name="bstrTargetDirectory"></param>
        /// <returns></returns>
        static public string String_CalculateRelativePath(string bstrAnchorDirectory, string bstrTargetDirectory)
        {
            // Both arguments must be absolute paths.
            return m_ipUtils.String_CalculateRelativePath(bstrAnchorDirectory, bstrTargetDirectory);
        }

        /// <summary>
        /// A smart function that resolves a local function from the Anchor to the Location.  Both
        /// inputnames must be an absolute path.   The anchor directory corresponds with the targetdirectory.
        /// For instnace, c:/arcgis/Production1/myfile/ and ../../Production4 returns c:/arcgis/Production4/
        /// </summary>
        /// <param name="bstrAnchorDirectory"></param>
        /// <param name="bstrRelativeDirectory"></param>
        /// <returns></returns>
        static public string String_CalculateLocalPath(string bstrAnchorDirectory, string bstrRelativeDirectory)
        {
            // This is the inverse of String_CalculateRelativePath. The anchor must be absolute.
            return m_ipUtils.String_CalculateLocalPath(bstrAnchorDirectory, bstrRelativeDirectory);
        }

        /// <summary>
        /// Input a file path and return a path without the filename at the end
        /// </summary>
        /// <param name="bstrFullPath"></param>
        /// <returns></returns>
        static public string String_GetPath(string bstrFullPath)
        {
            return m_ipUtils.String_GetPath(bstrFullPath);
        }

        /// <summary>
        /// Check that's set to Readonly by adding the filepath. The function will
        /// return true if the path itself is readonly.  This function will return false
        /// if an error ocurres in checking the non-readonly state.  This is important for
        /// directories or on servers.
        /// </summary>
        /// <param name="bsFilePath"> Path, examine this location to determine if its read only
        /// </param>
        /// <returns></returns>
        static public bool File_IsReadOnly(string bsFilePath)
        {
            // Also returns false when the check itself fails. A false result therefore does not
            // prove the path is writable.
            return m_ipUtils.File_IsReadOnly(bsFilePath);
        }

        /// <summary>
        /// given a synchronized extension manager object,
        /// find if an extension is enable or disabled.   The couldbe the CLSID (use platform.h name like
        ///  {398BF2D1-8F72-11d3-A95D-0060970D0BB4}) or extension name information (use actual name)
        /// </summary>
        /// <param name="ipExtManager"></param>
        /// <param name="strCLSIDorName"></param>
        /// <returns></returns>
        static public bool ExtensionManager_IsExtensionEnabled(IExtensionManager ipExtManager, string strCLSIDorName)
        {
            // Accepts either a CLSID string in braces or the extension's name.
            return m_ipUtils.ExtensionManager_IsExtensionEnabled(ipExtManager, strCLSIDorName);
        }

        /// <summary>
        /// Given a string containing a date in YYYYMMDD format, convert to a decimal date, like 1992.117 or whatnot
        /// in YYYY.DDD format
        /// </summary>
        /// <param name="sDate"></param>
        /// <returns></returns>
        static public double GetDecimalDate(string sDate)
        {
            // The input is expected in YYYYMMDD form, and the result has the form YYYY.DDD.
            return m_ipUtils.GetDecimalDate(sDate);
        }

        /// <summary>
        /// Get The System Time
        /// </summary>
        /// <returns></returns>
        static public string System_GetTime()
        {
            return m_ipUtils.System_GetTime();
        }

        /// <summary>
        /// Get temporary path at runtime
        /// </summary>
        static public string System_GetTempPath()
        {
            return m_ipUtils.System_GetTempPath();
        }

        /// <summary>
        /// Get the current Computer Name
        /// </summary>
        /// <returns></returns>
        static public string System_GetComputer()
        {
            return m_ipUtils.System_GetComputer();
        }

        /// <summary>
        /// Get the system's login user name
        /// </summary>
        /// <returns></returns>
        static public string System_GetUser()
        {
            return m_ipUtils.System_GetUser();
        }

        /// <summary>
        /// Create a GUID string
        /// </summary>
        static public string System_CreateGUID(bool bWithCurlyBrackets)
        {
            // bWithCurlyBrackets controls whether the GUID string is wrapped in braces.
            return m_ipUtils.System_CreateGUID(bWithCurlyBrackets);
        }

        /// <summary>
        /// Save string to a memory blob, for persistence or other tasks
        /// </summary>
        /// <param name="sString"></param>
        /// <returns></returns>
        static public IMemoryBlobStream BSTR_SaveToMemoryBlobStream( string sString)
        {
            return m_ipUtils.BSTR_SaveToMemoryBlobStream(sString);
        }

        /// <summary>
        /// Load string contents from a memory blob, for persistence or other tasks
        /// </summary>
        /// <param name="ipMemBlobStream"></param>
        /// <returns></returns>
        static public string string_LoadFromMemoryBlobStream(IMemoryBlobStream ipMemBlobStream)
        {
            // Reads back a string written by BSTR_SaveToMemoryBlobStream.
            return m_ipUtils.BSTR_LoadFromMemoryBlobStream(ipMemBlobStream);
        }

        /// <summary>
        /// Save IXMLSerialize object to a memory blob, for persistence to the 
        /// registry.
        /// </summary>
        /// <param name="ipXMLSerialize"></param>
        /// <returns></returns>
        static public IMemoryBlobStream IXMLSerialize_ToMemoryBlobStream(IXMLSerialize ipXMLSerialize)
        {
            return m_ipUtils.IXMLSerialize_ToMemoryBlobStream(ipXMLSerialize);
        }

        /// <summary>
        /// Load IXMLSerialize object contents from memory blob, from has been persisted to the 
        /// registry.
        /// </summary>
        /// <param name="ipMemBlobStream"></param>
        /// <returns></returns>
        static public IXMLSerialize IXMLSerialize_FromMemoryBlobStream(IMemoryBlobStream ipMemBlobStream)
        {
            // Reads back an object written by IXMLSerialize_ToMemoryBlobStream.
            return m_ipUtils.IXMLSerialize_FromMemoryBlobStream(ipMemBlobStream);
        }

        /// <summary>
        /// This is defective, so we determined we will stop using it.
        /// while ((GetMessage(TRUE)) != FALSE);
        /// </summary>
        static public void Win32_HardBreak()
        {
            m_ipUtils.Win32_HardBreak();
        }

        /// <summary>
        /// The platform's Create Instance Function must support different LICENSING suites
        /// this function will be used so that Solution native standalone
        /// apps will work.
        /// </summary>
        /// <param name="strCoClassGUID"></param>
        /// <returns></returns>
        static public object CreateObjectFromCLSIDString(string strCoClassGUID)
        {
            return m_ipUtils.CreateObjectFromCLSIDString(strCoClassGUID);
        }

        /// <summary>
        /// Create A component object that can be used to group Component objects
        /// into particular types
        /// </summary>
        /// <param name="strCategoryGUID"></param>
        /// <param name="strCategoryNameIn"></param>
        static public void Registry_CreateComponentCategory(string strCategoryGUID, string strCategoryNameIn)
        {
            m_ipUtils.Registry_CreateComponentCategory(strCategoryGUID, strCategoryNameIn);
        }

        /// <summary>
        /// Delete A component object used to group Component objects
        /// into particular types.   Will not delete the Component Objects.
        /// </summary>
        /// <param name="strCategoryGUIDIn"></param>
        static public void Registry_DestroyComponentCategory(string strCategoryGUIDIn)
        {
            m_ipUtils.Registry_DestroyComponentCategory(strCategoryGUIDIn);
        }

        /// <summary>
        /// Make a component object a type of a Component Object Category.  For instance,
        /// an ArcMap 10.3 individual button can be turned into a StandardToolbarCommand10_3
        /// </summary>
        /// <param name="strCoClassGUIDIn"></param>
        /// <param name="strComponentCategoryGUIDIn"></param>
        static public void Registry_RegisterCLSIDInComponentCategory(string strCoClassGUIDIn, string strComponentCategoryGUIDIn)
        {
            m_ipUtils.Registry_RegisterCLSIDInComponentCategory(strCoClassGUIDIn, strComponentCategoryGUIDIn);
        }

        /// <summary>
        /// Turn off a component object being registered to a Component Object Category.
        /// </summary>
        /// <param name="strCoClassGUIDIn"></param>
        /// <param name="strComponentCategoryGUIDIn"></param>
        static public void Registry_UnRegisterCLSIDInComponentCategory(string strCoClassGUIDIn, string strComponentCategoryGUIDIn)
        {
            m_ipUtils.Registry_UnRegisterCLSIDInComponentCategory(strCoClassGUIDIn, strComponentCategoryGUIDIn);
        }

        static public object ObjectStream_ResetAndLoadObject(IObjectStream pObjectStream)
        {
            return m_ipUtils.ObjectStream_ResetAndLoadObject(pObjectStream);
        }

        static public string CreateTempDir()
        {
            return m_ipUtils.CreateTempDir();
        }

        static public void RemoveTempDir(string strDestroyDir)
        {
            m_ipUtils.RemoveTempDir(strDestroyDir);
        }

        static public object ObjectStream_LoadObject(IObjectStream pObjectStream)
        {
            return m_ipUtils.ObjectStream_LoadObject(pObjectStream);
        }

        static public void Stream_SeekStreamToBeginning(IStream ipStream)
        {
            m_ipUtils.Stream_SeekStreamToBeginning(ipStream);
        }

        static public long Stream_GetStreamSize(IStream ipStream)
        {
            return m_ipUtils.Stream_GetStreamSize(ipStream);
        }

        static public string String_GetFileNameWithoutExtension(string bstrFullPath)
        {
            return m_ipUtils.String_GetFileNameWithoutExtension(bstrFullPath);
        }

        static public string String_CleanSQLString(string bstrInputString)
        {
            return m_ipUtils.String_CleanSQLString(bstrInputString);
        }

        static public double Units_ConvertUnits(double dblSource, esriUnits  eSource, esriUnits eTarget)
        {
            return m_ipUtils.Units_ConvertUnits(dblSource, eSource, eTarget);
        }

        static public string System_GetEnvironmentVariable(string strName)
        {
            return m_ipUtils.System_GetEnvironmentVariable(strName);
        }

        static public string XMLFile_GetLogFileName(string sSolutionName, string sToolName, string sProduct)
        {
            return m_ipUtils.XMLFile_GetLogFileName(sSolutionName, sToolName, sProduct);
        }

        /// <summary>
        /// Wait until Window Message Queue is Empty.   Prevents User from painting or 
        /// pressing keys while the message window is being updated.
        /// </summary>
        /// <param name="oleHWnd"></param>
        static public void DoEvents(int oleHWnd)
        {
            // Blocks until the window message queue is empty.
            m_ipUtils.DoEvents(oleHWnd);
        }

        /// <summary>
        /// This function creates an ISet from an Array.   Only supports pointers to
        /// Microsoft ATL Master interface classes.   It will fail in every other arena.
        /// The input array will be erased.
        /// </summary>
        /// <param name="ipArray"></param>
        /// <param name="pipSet"></param>
        static public void Array_CreateSet(IArray ipArray, ref ISet pipSet)
        {
           // The input array is erased. Only ATL-based COM objects are supported.
           pipSet = m_ipUtils.Array_CreateSet(ipArray);
        }


        /// <summary>
        /// This function creates an IArray from an ISet.   Only supports pointers to
        /// Microsoft ATL Master interface classes.   It will fail in every other arena.
        /// The input ISet will be erased.
        /// </summary>
        /// <param name="ipSet"></param>
        /// <param name="pipArray"></param>
        static public void Set_CreateArray(ISet ipSet, ref IArray pipArray)
        {
            // The input set is erased. Only ATL-based COM objects are supported.
            pipArray = m_ipUtils.Set_CreateArray(ipSet);
        }


        /// <summary>
        /// Returns -1 for null input or for any failure. Otherwise it returns the COM reference
        /// count.
        /// </summary>
        static public int GetObjectRefCount(object ipObject)
        {
            if (ipObject == null)
                return -1;

            try
            {
                 // GetIUnknownForObject adds one reference. Release then removes it and returns
                 // the count left, so a count of 3 before the call gives 3.
                 IntPtr pIUnk = Marshal.GetIUnknownForObject(ipObject);
                 return Marshal.Release(pIUnk);
            }
            catch (Exception)
            {
                return -1;
            }
        }
       
        static public DateTime String_ConvertStringToDate(String strDate)
        {
            // The callee's result is unboxed to DateTime. A value of any other type throws
            // InvalidCastException.
            return (DateTime)m_ipUtils.String_ConvertStringToDate(strDate);
        }

        /// <summary>
        /// System file exists method for geodatabases and files
        /// </summary>
        /// <param name="strPath"></param>
        static public bool System_FileExists(string strPath)
        {
            bool blnResult = false;
            // A file geodatabase with the .gdb extension is a folder, so it is tested with
            // Directory.Exists. The extension is lower-cased so that ".GDB" matches. A null path
            // throws.
            string sFileExtension = System.IO.Path.GetExtension(strPath).ToLower();            
           
            if (sFileExtension == ".gdb")
            {
                blnResult = System.IO.Directory.Exists(strPath);
            }
            else
            {
                blnResult = System.IO.File.Exists(strPath);
            }

            return blnResult;
        }

        /// <summary>
        /// System delete file method for geodatabases and files
        /// </summary>
        /// <param name="strPath"></param>
        static public void System_DeleteFile(string strPath)
        {            
            string sFileExtension = System.IO.Path.GetExtension(strPath).ToLower();
            
            // A .gdb folder is deleted recursively with all of its contents. Any other path is
            // treated as a single file.
            if (sFileExtension == ".gdb")
            {
                System.IO.Directory.Delete(strPath,true);            
            }
            else
            {
                System.IO.File.Delete(strPath);
            }
        }

        /// <summary>
        /// Run Garbage Collector 
        /// </summary>
        static public void RunGC()
        {
            // WaitForPendingFinalizers lets finalizers release COM objects before this method
            // returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();            
        }

        /// <summary>
        /// Returns true only if tVersion is strictly greater than strVersion. Equal versions return
        /// false.
        /// </summary>
        static public bool Version_IsGreaterThan(tagCDBVersionData tVersion, string strVersion)
        {
            //get tagCDBVersionData from solution version info
            string[] sVersionArray;
            // Missing parts count as 0, so "10.7" compares as 10.7.0.0. More than four parts
            // throws IndexOutOfRangeException, and a non-numeric part throws FormatException.
            int[] iVerNum = new int[4];

            tagCDBVersionData tSolutionVersion;
            sVersionArray = strVersion.Split('.');
            
            for (int i = 0; i < sVersionArray.Length ; i++)
            {
               iVerNum[i] = Int32.Parse(sVersionArray[i]);
            }
       
            // A negative part wraps to a large unsigned value when cast to uint.
            tSolutionVersion.Major = (uint)iVerNum[0];
            tSolutionVersion.Minor = (uint)iVerNum[1];
            tSolutionVersion.Edition = (uint)iVerNum[2];
            tSolutionVersion.Revision = (uint)iVerNum[3];

            // Parts are compared in order: major, minor, edition, then revision. The first
            // difference decides the result.
            if (tVersion.Major > tSolutionVersion.Major)
                return true;
            else if (tVersion.Major < tSolutionVersion.Major)
                return false;

            if (tVersion.Minor > tSolutionVersion.Minor)
                return true;
            else if (tVersion.Minor < tSolutionVersion.Minor)
                return false;

            if (tVersion.Edition > tSolutionVersion.Edition)
                return true;
            else if (tVersion.Edition < tSolutionVersion.Edition)
                return false;

            if (tVersion.Revision > tSolutionVersion.Revision)
                return true;

            return false;      
        }

        /// <summary>
        /// Returns true only if tVersion is strictly less than strVersion. Equal versions return
        /// false.
        /// </summary>
        static public bool Version_IsLessThan(tagCDBVersionData tVersion, string strVersion)
        {
            //get tagCDBVersionData from solution version info
            string[] sVersionArray;
            // Parsing follows the same rules as Version_IsGreaterThan: missing parts are 0, and
            // extra or non-numeric parts throw.
            int[] iVerNum = new int[4];

            tagCDBVersionData tSolutionVersion;
            sVersionArray = strVersion.Split('.');

            for (int i = 0; i < sVersionArray.Length; i++)
            {
                iVerNum[i] = Int32.Parse(sVersionArray[i]);
            }

            tSolutionVersion.Major = (uint)iVerNum[0];
            tSolutionVersion.Minor = (uint)iVerNum[1];
            tSolutionVersion.Edition = (uint)iVerNum[2];
            tSolutionVersion.Revision = (uint)iVerNum[3];

            // Parts are compared in order: major, minor, edition, then revision. The first
            // difference decides the result.
            if (tVersion.Major < tSolutionVersion.Major)
                return true;
            else if (tVersion.Major > tSolutionVersion.Major)
                return false;

            if (tVersion.Minor < tSolutionVersion.Minor)
                return true;
            else if (tVersion.Minor > tSolutionVersion.Minor)
                return false;

            if (tVersion.Edition < tSolutionVersion.Edition)
                return true;
            else if (tVersion.Edition > tSolutionVersion.Edition)
                return false;

            if (tVersion.Revision < tSolutionVersion.Revision)
                return true;

            return false;
        }
    }
}
