/*
 * Gives static access to string, path, file, registry, stream, serialization and environment
 * helpers by forwarding each call, with its arguments unchanged, to one COM utility object kept in
 * a static field. No method adds checks, caching or error handling, so null or malformed input is
 * handled or rejected entirely by that object, and a failing COM call surfaces to the caller as an
 * exception. The object is built when the class is first used, so a failure to create it shows up
 * at that first call as a type initialization error.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Utilities
{
    /// <summary>
    /// The SystemUtilities class contains functionality that is commonly used within PLTS and/or the PLTS Tools/Extensions
    /// Please see the PLTS Documentation for a full list of available functions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    public class SystemUtilities
    {
        /// <summary>
        /// The return type is written out in full so it means the IIntegerSet in
        /// ESRI.PLTS.Framework.COM rather than any like-named type from the other imported
        /// namespaces.
        /// </summary>
        public static ESRI.PLTS.Framework.COM.IIntegerSet String_ParseNumberString( string bstrText )
        {
            return m_ipUtils.String_ParseNumberString( bstrText );
        }

        /// <summary>
        /// Takes the same COM IIntegerSet type that String_ParseNumberString returns, so the result
        /// of one can be handed straight to the other.
        /// </summary>
        public static string String_ParseNumberArray( ESRI.PLTS.Framework.COM.IIntegerSet ipIntegerSet )
        {
            return m_ipUtils.String_ParseNumberArray( ipIntegerSet );
        }

        /// <summary>
        /// The anchor directory comes first in both this method and String_CalculateLocalPath; the
        /// second argument is the target directory here but a relative path there.
        /// </summary>
        public static string String_CalculateRelativePath( string bstrAnchorDirectory, string bstrTargetDirectory )
        {
            return m_ipUtils.String_CalculateRelativePath( bstrAnchorDirectory, bstrTargetDirectory );
        }

        public static string String_CalculateLocalPath( string bstrAnchorDirectory, string bstrRelativeDirectory )
        {
            return m_ipUtils.String_CalculateLocalPath( bstrAnchorDirectory, bstrRelativeDirectory );
        }

        public static string String_GetPath( string bstrFullPath )
        {
            return m_ipUtils.String_GetPath( bstrFullPath );
        }

        public static bool File_IsReadOnly( string bsFilePath )
        {
            return m_ipUtils.File_IsReadOnly( bsFilePath );
        }

        public static bool ExtensionManager_IsExtensionEnabled( IExtensionManager ipExtManager, string strCLSIDorName )
        {
            return m_ipUtils.ExtensionManager_IsExtensionEnabled( ipExtManager, strCLSIDorName );
        }

        public static double GetDecimalDate( string sDate )
        {
            return m_ipUtils.GetDecimalDate( sDate );
        }

        public static string System_GetTime()
        {
            return m_ipUtils.System_GetTime();
        }

        public static string System_GetTempPath()
        {
            return m_ipUtils.System_GetTempPath();
        }

        public static string System_GetComputer()
        {
            return m_ipUtils.System_GetComputer();
        }

        public static string System_GetUser()
        {
            return m_ipUtils.System_GetUser();
        }

        public static string System_CreateGUID( bool bWithCurlyBrackets )
        {
            return m_ipUtils.System_CreateGUID( bWithCurlyBrackets );
        }

        /// <summary>
        /// The string goes into a new blob stream returned to the caller;
        /// string_LoadFromMemoryBlobStream below reads one back.
        /// </summary>
        public static IMemoryBlobStream BSTR_SaveToMemoryBlobStream( string sString )
        {
            return m_ipUtils.BSTR_SaveToMemoryBlobStream( sString );
        }

        /// <summary>
        /// The public name starts with lower-case string, but the call goes to the object's
        /// BSTR_LoadFromMemoryBlobStream, the read counterpart of BSTR_SaveToMemoryBlobStream.
        /// </summary>
        public static string string_LoadFromMemoryBlobStream( IMemoryBlobStream ipMemBlobStream )
        {
            return m_ipUtils.BSTR_LoadFromMemoryBlobStream( ipMemBlobStream );
        }

        /// <summary>
        /// Pairs with IXMLSerialize_FromMemoryBlobStream, which takes the same kind of stream and
        /// returns an IXMLSerialize.
        /// </summary>
        public static IMemoryBlobStream IXMLSerialize_ToMemoryBlobStream( IXMLSerialize ipXMLSerialize )
        {
            return m_ipUtils.IXMLSerialize_ToMemoryBlobStream( ipXMLSerialize );
        }

        public static IXMLSerialize IXMLSerialize_FromMemoryBlobStream( IMemoryBlobStream ipMemBlobStream )
        {
            return m_ipUtils.IXMLSerialize_FromMemoryBlobStream( ipMemBlobStream );
        }

        public static void Win32_HardBreak()
        {
            m_ipUtils.Win32_HardBreak();
        }

        /// <summary>
        /// The result comes back as a plain Object, so callers cast it to the interface they need.
        /// </summary>
        public static Object CreateObjectFromCLSIDString( string strCoClassGUID )
        {
            return m_ipUtils.CreateObjectFromCLSIDString( strCoClassGUID );
        }

        public static void Registry_CreateComponentCategory( string strCategoryGUID, string strCategoryNameIn )
        {
            m_ipUtils.Registry_CreateComponentCategory( strCategoryGUID, strCategoryNameIn );
        }

        public static void Registry_DestroyComponentCategory( string strCategoryGUIDIn )
        {
            m_ipUtils.Registry_DestroyComponentCategory( strCategoryGUIDIn );
        }

        /// <summary>
        /// The coclass GUID comes first and the category GUID second, the same order
        /// Registry_UnRegisterCLSIDInComponentCategory expects.
        /// </summary>
        public static void Registry_RegisterCLSIDInComponentCategory( string strCoClassGUIDIn, string strComponentCategoryGUIDIn )
        {
            m_ipUtils.Registry_RegisterCLSIDInComponentCategory( strCoClassGUIDIn, strComponentCategoryGUIDIn );
        }

        public static void Registry_UnRegisterCLSIDInComponentCategory( string strCoClassGUIDIn, string strComponentCategoryGUIDIn )
        {
            m_ipUtils.Registry_UnRegisterCLSIDInComponentCategory( strCoClassGUIDIn, strComponentCategoryGUIDIn );
        }

        /// <summary>
        /// Both this method and ObjectStream_LoadObject return a plain Object that callers must
        /// cast.
        /// </summary>
        public static Object ObjectStream_ResetAndLoadObject( IObjectStream pObjectStream )
        {
            return m_ipUtils.ObjectStream_ResetAndLoadObject( pObjectStream );
        }

        public static string CreateTempDir()
        {
            return m_ipUtils.CreateTempDir();
        }

        /// <summary>
        /// Takes the directory as a path string, the same form CreateTempDir returns.
        /// </summary>
        public static void RemoveTempDir( string strDestroyDir )
        {
            m_ipUtils.RemoveTempDir( strDestroyDir );
        }

        public static string Registry_GetArcInfo8InstallPath()
        {
            return m_ipUtils.Registry_GetArcInfo8InstallPath();
        }

        public static string Registry_GetPLTSInstallPath()
        {
            return m_ipUtils.Registry_GetPLTSInstallPath();
        }

        public static string Registry_GetArcGISInstallPath()
        {
            return m_ipUtils.Registry_GetArcGISInstallPath();
        }

        public static Object ObjectStream_LoadObject( IObjectStream pObjectStream )
        {
            return m_ipUtils.ObjectStream_LoadObject( pObjectStream );
        }

        public static void Stream_SeekStreamToBeginning( IStream ipStream )
        {
            m_ipUtils.Stream_SeekStreamToBeginning( ipStream );
        }

        /// <summary>
        /// The size comes back as a long, so values past the int range are not cut off here.
        /// </summary>
        public static long Stream_GetStreamSize( IStream ipStream )
        {
            return m_ipUtils.Stream_GetStreamSize( ipStream );
        }

        public static string String_GetFileNameWithoutExtension( string bstrFullPath )
        {
            return m_ipUtils.String_GetFileNameWithoutExtension( bstrFullPath );
        }

        public static string String_CleanSQLString( string bstrInputString )
        {
        	return m_ipUtils.String_CleanSQLString( bstrInputString );
        }

		/// <summary>
		/// The value, the source unit and the target unit are forwarded in that order, so swapping
		/// the two esriUnits arguments converts the other way.
		/// </summary>
		public static double Units_ConvertUnits(double dblSource, esriUnits eSource, esriUnits eTarget)
		{
			return m_ipUtils.Units_ConvertUnits(dblSource, eSource, eTarget);
		}

		public static string	System_GetEnvironmentVariable( string strName )
		{
			return m_ipUtils.System_GetEnvironmentVariable( strName );
		}

		public static string XMLFile_GetLogFileName( string sSolutionName, string sToolName, string sProduct )
		{
			return m_ipUtils.XMLFile_GetLogFileName( sSolutionName, sToolName, sProduct );
		}

		/// <summary>
		/// The window handle stays an int exactly as given; no conversion to IntPtr happens here.
		/// </summary>
		public static void DoEvents( int oleHWnd ) 
		{
			m_ipUtils.DoEvents( oleHWnd );
		}

        /// <summary>
        /// Created once by the static initializer and shared by every method in this class;
        /// SystemUtilities keeps no other state.
        /// </summary>
        private static IPLTSUtils m_ipUtils = new PLTSUtilsClass();
    }
}
