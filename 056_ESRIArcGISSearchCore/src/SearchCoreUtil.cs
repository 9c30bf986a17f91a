#define TRACE

using System;
using System.IO;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.UI;
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;
using System.Web;
using System.Net;
using System.Text;
using System.Threading;
using System.Linq;


using Microsoft.Win32; //registry

using Lucene.Net.Search;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Documents;
using Lucene.Net.Store;


using Lucene.Net.Analysis.Standard;
using Lucene.Net.Analysis.Snowball;
using Lucene.Net.Analysis;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using Path = System.IO.Path;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Search;

using ESRI.ArcGIS.SearchCore.BingGeocodeService;
using System.Runtime.InteropServices;

using Directory = System.IO.Directory;

namespace ESRI.ArcGIS.SearchCore
{
	public partial class SearchCoreUtil
	{
		#region constants
		/// <summary>
		/// Default portal address; GetArcGISOnlineURL returns it when the single sign-on lookup
		/// fails, and returns an empty string instead when not connected.
		/// </summary>
		public const string ARCGIS_ONLINE_URL = "http://www.arcgisonline.com/";
		public const string CRAWL_CONFIG_EXT = ".xml";
		public const string CRAWL_OUTPUT_EXT = ".xml";
		/// <summary>
		/// Folder constants that start with a backslash are appended to GetArcGISInstallDir, which
		/// strips its own trailing backslash.
		/// </summary>
		public const string SEARCH_RESOURCES_FOLDER = "\\SearchResources\\";
		public const string ARCGIS_ICONS_FOLDER = "\\Bin\\Icons\\";
        public const string ICONS_FOLDER = "\\SearchResources\\Icons\\";
		public const string SCHEMA_FOLDER = "Schema\\";
		public const string TEMPLATES_FOLDER = "\\SearchResources\\Templates\\";
        public const string SYSTOOL_INDEX_FOLDER = "\\SysTool_Index";
        public const string WORDNET_SYNONYM_FOLDER = "\\WordNetIndex";
        public const string CUSTOM_SYNONYM_FOLDER = "\\UserDefined";
        public const string SYNONYMS_FOLDER = "\\Synonyms";
		public const string SEARCH_INDEX_FOLDER = "\\SearchIndex\\";
		public const string INDEX_GENERAL_NAME = "Index_General\\";
		public const string INDEX_USER_TOOL_NAME = "Index_SystemTools\\";
		public const string THUMBNAILS_FOLDER = "Thumbnails\\";
		public const string ESRI_SEARCH_TEMP = "_esri_search_temp";
		public const string ESRI = "\\ESRI\\";
		public const string SEARCHCACHE = "Local Caches\\SearchCache\\";
		public const string SEARCH_HOME_FILENAME = "SearchHome.xml";
		public const string ADVANCED_SEARCH_PAGE_FILENAME = "AdvancedSearchPage.html";
		public const string ITEMINFO_TEMPLATE_FILENAME = "ItemInfoTemplate.html";
		public const string SEARCH_CONFIGURATION_FILENAME = "Configs\\SearchOptions.cfg";

		//field names
		public const string GUID = "guid";
		public const string CATALOGPATH = "catalogpath";
		public const string NAME = "name";
		public const string TITLE = "title";
		public const string SNIPPET = "snippet";
		public const string ACCESSINFORMATION = "accessinformation";
		public const string DESCRIPTION = "description";
		public const string TYPE = "type";
		public const string TYPEINFO = "typeinfo";
		public const string TYPEKEYWORDS = "typekeywords";
		public const string TAGS = "tags";
		public const string SPATIALREFERENCE = "spatialreference";
		public const string EXTENT = "extent";
		public const string DATE = "datalastmodifiedtime";
		public const string THUMBNAIL = "thumbnail";
		public const string MINX = "minx";
		public const string MINY = "miny";
		public const string MAXX = "maxx";
		public const string MAXY = "maxy";
        public const string MINSCALE = "minscale";
        public const string MAXSCALE = "maxscale";

        public const string OWNER = "owner";
        public const string AVGRATING = "avgrating";
        public const string NUMRATINGS = "numratings";
        public const string NUMVIEWS = "numviews";
        public const string UPLOADED = "uploaded";

		//i18n
		public const int LANG_ENGLISH = 9;
		public const int LANG_GERMAN = 7;
		public const int LANG_FRENCH = 12;
		public const int LANG_ITALIAN = 16;
		public const int LANG_SPANISH = 10;

		public static readonly Dictionary<int, string> SUPPORTED_STEMMING_LANGUAGES = new Dictionary<int, string>
		                                                                              	{
		                                                                              		{ LANG_ENGLISH, "English" },
		                                                                              		{ LANG_FRENCH, "French" },
		                                                                              		{ LANG_GERMAN, "German" },
		                                                                              		{ LANG_ITALIAN, "Italian" },
		                                                                              		{ LANG_SPANISH, "Spanish" }
		                                                                              	};

		#endregion constants

		#region private vars

		/// <summary>
		/// Read once, when the class is first used, so a registry change takes effect only in a new
		/// process.
		/// </summary>
		private static bool _isStemmingForNonEnglishEnabled = ReadStemmingKeyFromRegistry();

		public static string[] AllFieldNames = new string[] { GUID, CATALOGPATH, NAME, TITLE, SNIPPET, ACCESSINFORMATION, DESCRIPTION, TYPE, TYPEINFO, TYPEKEYWORDS, TAGS, SPATIALREFERENCE, EXTENT, DATE, THUMBNAIL, MINX, MINY, MAXX, MAXY, MINSCALE, MAXSCALE };

        // All seven fields used in this simple QueryParser
        public static string[] DEFAULT_SEARCH_FIELDS_HYBRID =
            new string[] { 
            TITLE, 
            NAME,
            TAGS, 
            SNIPPET, 
            DESCRIPTION, 
            CATALOGPATH,
            ACCESSINFORMATION 
        };

        /// <summary>
        /// Lists more fields than the hybrid set, including date, type and raster fields that are
        /// not among the constants above.
        /// </summary>
        public static string[] DEFAULT_SEARCH_FIELDS_OR_AND =
            new string[] { 
            TITLE, 
            NAME,
            TAGS, 
            SNIPPET, 
            DESCRIPTION, 
            CATALOGPATH, 
            DATE,
            ACCESSINFORMATION,
            SPATIALREFERENCE,
            TYPEINFO, 
            TYPE,
            TYPEKEYWORDS,
            "sensorname",
            "productname",
            "rasterdatasettag"
        };

		/// <summary>
		/// Built during static initialisation, so the first use of this class already resolves the
		/// active product and the index path.
		/// </summary>
		private static string _debugSearchLogFolder = GetDefaultSearchIndexPath() + "DebugSearchLog";

		#endregion

		/// <summary>
		/// Fallback FIPS check used by SetLuceneCryptographyFIPSCompliant when the registry policy
		/// value is absent or false.
		/// </summary>
		[DllImport("bcrypt.dll", EntryPoint = "BCryptGetFipsAlgorithmMode")]
		public static extern uint BCryptGetFipsAlgorithmMode([MarshalAs(UnmanagedType.U1)] out bool pfEnabled);

		/// <summary>
		/// Figures out the 2-letter country code of the platform
		/// </summary>
		/// <param name="folderPath"></param>
		/// <returns></returns>
		public static string GetLanguageCountryFolder(string folderPath)
		{
			try
			{
				IArcGISLocale arcGisLoc = new ArcGISLocale() as IArcGISLocale;
				if (arcGisLoc.UILangID == LANG_ENGLISH)
					return "";

				// The full culture name, such as "fr-ca", is tried against the subfolders before
				// the two-letter code, such as "fr". A region-specific folder therefore wins.
				CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
				string[] folders = Directory.GetDirectories(folderPath, "*", System.IO.SearchOption.TopDirectoryOnly);
				foreach (string folder in folders)
				{
					if (folder.ToLower().EndsWith("\\" + ci.Name.ToLower()))
						return ci.Name.ToLower();
				}
				foreach (string folder in folders)
				{
					if (folder.ToLower().EndsWith("\\" + ci.TwoLetterISOLanguageName.ToLower()))
						return ci.TwoLetterISOLanguageName.ToLower();
				}
			}
			catch (Exception e)
			{
				LogTraceException(e.Message);
			}
			return "";
		}

		public static string GetSystemToolIndexFolder()
		{
			string systoolIndexFolder = SearchCoreUtil.GetArcGISInstallDir();
			systoolIndexFolder = systoolIndexFolder + SearchCoreUtil.SEARCH_RESOURCES_FOLDER;

			//if the language is not English, look for the indexes under "SearchResources/<two letter lang code>" folder
			string langCountryCode = GetLanguageCountryFolder(systoolIndexFolder);
			// An empty code means English or no match, so the index is read straight under
			// SearchResources.
			if (langCountryCode.Length > 0)
				systoolIndexFolder += (langCountryCode);

			systoolIndexFolder = systoolIndexFolder + SearchCoreUtil.SYSTOOL_INDEX_FOLDER;
			return systoolIndexFolder;
		}

		public static string GetSynonymsFolder()
		{
			string synonymsFolder = SearchCoreUtil.GetArcGISInstallDir();
			synonymsFolder = synonymsFolder + SearchCoreUtil.SEARCH_RESOURCES_FOLDER;

			string langCountryCode = GetLanguageCountryFolder(synonymsFolder);
			if (langCountryCode.Length > 0)
				synonymsFolder += langCountryCode;

			synonymsFolder = synonymsFolder + SearchCoreUtil.SYNONYMS_FOLDER;
			return synonymsFolder;
		}

		
		public static ISearchConfiguration LoadSearchConfiguration()
		{
			// A missing file gives null, and GetMaxItemsPerPage then falls back to 20.
			string configFile = GetDefaultSearchIndexPath() + SEARCH_CONFIGURATION_FILENAME;
			if (!System.IO.File.Exists(configFile)) 
				return null;

			ISearchConfiguration searchConfiguration = new SearchConfigurationClass();
			if (searchConfiguration == null)
				return null;

			searchConfiguration.LoadFromFile(configFile);

			return searchConfiguration;
		}

		public static int GetMaxItemsPerPage()
		{
			int maxItemsPerPage = 20;
			ISearchConfiguration searchConfiguration = LoadSearchConfiguration();

			if (searchConfiguration == null)
				return maxItemsPerPage;

			// A zero or negative configured page size would break the page arithmetic, so 20 is
			// used instead.
			maxItemsPerPage = 
				searchConfiguration.MaxResultsPerPage <= 0 ?
				20 :
				searchConfiguration.MaxResultsPerPage;

			return maxItemsPerPage;
		}

		#region collection token

		/// <summary>
		/// When not connected, the token and referer are cleared but userName is left as passed in.
		/// A failing sign-on call leaves all three unchanged.
		/// </summary>
		public static void GetToken(ref string strToken, ref string strReferer, ref string userName)
		{
			if (!(new AGOLConnectionStatusClass() as IAGOLConnectionStatus).Connected())
			{
				strToken = "";
				strReferer = "";
				return;
			}

			int expires_in = 0;
			try
			{
				IArcGISSingleSignon sso = new ArcGISSingleSignonClass();
				sso.GetCurrentToken(ref strToken, ref strReferer, ref expires_in, ref userName);
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
		}

		#endregion

		#region AGOL support

		public static string GetArcGISOnlineURL()
		{
			if (!(new AGOLConnectionStatusClass() as IAGOLConnectionStatus).Connected())
				return "";

			string strUrl = SearchCoreUtil.ARCGIS_ONLINE_URL;

			try
			{
				IArcGISSingleSignon sso = new ArcGISSingleSignonClass();
				sso.GetURI(elteLixUri.elteLixWebsite, ref strUrl);
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
			return strUrl;
		}

		#endregion AGOL support

		/// <summary>
		/// Deletes all documents with cat-path attribute pointing to system tools within the toolbox.
		/// </summary>
		/// <param name="toolboxName">The toolbox name to be removed from the Index.</param>
		/// <param name="indexPath">The folder where the index is stored.</param>
		public static void DeleteFromIndex(string toolboxName, string indexPath)
		{
			DirectoryInfo indexFolder = new DirectoryInfo(indexPath);
			if (!indexFolder.Exists)
				return;

			try
			{
				// Opened with create set to false, so the index must already exist; a failure is
				// only logged.
				FSDirectory dir = FSDirectory.Open(indexFolder);
				bool bUseKeywordSepAnalyzer;
				Analyzer analyzer = GetLocaleBasedAnalyzer(out bUseKeywordSepAnalyzer);
				IndexWriter writer = new IndexWriter(dir, analyzer, false);

				QueryParser queryParser = new MultiFieldQueryParser(new string[] { CATALOGPATH }, analyzer);
				queryParser.SetDefaultOperator(QueryParser.AND_OPERATOR);
				queryParser.SetAllowLeadingWildcard(true);

				// Catalog paths are stored URL-encoded, so the path is encoded the same way before
				// it is parsed as a query term.
				string strCatPath = "toolboxes\\system toolboxes\\" + toolboxName + ".tbx";
				strCatPath = HttpUtility.UrlEncode(strCatPath);
				string q = "(" + strCatPath + ")";
				// With AND as the default operator, only documents whose catalog path holds every
				// term of the encoded path are deleted.
				Query pLuceneQuery = queryParser.Parse(q);

				writer.DeleteDocuments(pLuceneQuery);
				writer.Close();
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
		}




		/// <summary>
		/// Check to see if an index is valid
		/// </summary>
		/// <param name="indexPath"></param>
		/// <returns></returns>
		public static bool IsValidIndex(string indexPath)
		{
			DirectoryInfo dirInfo = new DirectoryInfo(indexPath);
			if (!dirInfo.Exists)
				return false;

			Lucene.Net.Store.Directory directory;
			try
			{
				directory = FSDirectory.Open(dirInfo);
			}
			catch (IOException exc)
			{
				LogTraceException(exc.Message);
				return false;
			}

			// An index counts as valid only if CheckIndex reports it clean; a folder that cannot
			// be opened counts as invalid.
			CheckIndex checkIndex = new CheckIndex(directory);
			if (checkIndex != null)
				return checkIndex.CheckIndex_Renamed_Method().clean;

			return false;
		}

		#region numeric queries

		/// <summary>
		/// specifically crafted to make range queries possible in our QueryParser (only takes ints)
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string FormulateNumericQuery(string s)
		{
			const string DATE = "acquisitiondate";
			const string DATERANGE = "TO";

			// Kept so that any exception returns the input unchanged instead of a half-rewritten
			// string.
			string test = s;
			try
			{
				double d;
				int loopBreaker = 0;
				int iter;

				int indOf = -1;
				int pos = 0;
				int endpos = 0;
				// A numeric operand ends at the first ")" or space. Without either, it runs to the
				// end of the string.
				char[] deli = ") ".ToCharArray();
				/* If we have less than two character left, we are done with our checking */
				do
				{
					indOf = -1;
					iter = 1;
					endpos = 0;
					loopBreaker++;

					// Only the first "acquisitiondate" occurrence is checked on each pass. Quoted
					// dates that parse become OLE Automation day numbers so they can be compared
					// as plain numbers.
					if ((indOf = s.IndexOf(DATE)) >= 0)
					{
						int begDate = 0;
						int endDate = 0;
						DateTime temp;

						if ((begDate = s.IndexOf('"', indOf)) >= 0)
						{
							if ((endDate = s.IndexOf('"', begDate + 1)) >= 0)
							{
								int byDatePos = s.IndexOf(DATERANGE, endDate);
								int hardByDatePos = byDatePos;
								// A TO is treated as part of a date range only when it starts
								// within two characters of the closing quote of the first date, as
								// in "a" TO "b".
								if (byDatePos >= 0 && hardByDatePos - endDate <= 2)
								{
									int byDate = 0;
									int byDateEnd = 0;

									if ((byDate = s.IndexOf('"', hardByDatePos)) >= 0)
									{
										int temp2 = s.IndexOf('"', byDate + 1);
										byDateEnd = temp2;
										// The second date is replaced first. That leaves the first
										// date's indexes valid for the replacement below.
										if (temp2 >= 0 && DateTime.TryParse(s.Substring(byDate + 1, byDateEnd - byDate - 1), out temp))
										{
											s = s.Substring(0, byDate) + temp.ToOADate().ToString() + (byDateEnd + 1 < s.Length ? s.Substring(byDateEnd + 1) : "");
										}
									}
								}

								if (DateTime.TryParse(s.Substring(begDate + 1, endDate - begDate - 1), out temp))
								{
									s = s.Substring(0, begDate) + temp.ToOADate().ToString() + (endDate + 1 < s.Length ? s.Substring(endDate + 1) : "");
								}
							}
						}
					}

					// Two-character operators are tested before their one-character prefixes.
					// Otherwise ">=" would be read as ">" followed by "=100".
					if ((indOf = s.IndexOf(">=", pos)) >= 0)
					{
						iter = 2;
						endpos = s.IndexOfAny(deli, indOf + iter);
						if (double.TryParse(s.Substring(indOf + iter, endpos >= 0 ? endpos - indOf - iter : s.Length - indOf - iter).Trim(), out d))
						{
							// The field name is kept, and the operator and value become ":[value
							// TO max]". Only one operator is rewritten per pass.
							s = s.Substring(0, indOf) + ":[" + d + " TO " + Int32.MaxValue + "]" + (endpos >= 0 ? s.Substring(endpos) : "");
						}
					}
					else if ((indOf = s.IndexOf("<=", pos)) >= 0)
					{
						iter = 2;

						endpos = s.IndexOfAny(deli, indOf + iter);
						if (double.TryParse(s.Substring(indOf + iter, endpos >= 0 ? endpos - indOf - iter : s.Length - indOf - iter).Trim(), out d))
						{
							s = s.Substring(0, indOf) + ":[" + Int32.MinValue + " TO " + d + "]" + (endpos >= 0 ? s.Substring(endpos) : "");
						}
					}
					else if ((indOf = s.IndexOf(">", pos)) >= 0)
					{
						iter = 1;
						endpos = s.IndexOfAny(deli, indOf + iter);
						if (double.TryParse(s.Substring(indOf + iter, endpos >= 0 ? endpos - indOf - iter : s.Length - indOf - iter).Trim(), out d))
						{
							s = s.Substring(0, indOf) + ":{" + d + " TO " + Int32.MaxValue + "}" + (endpos >= 0 ? s.Substring(endpos) : "");
						}
					}
					else if ((indOf = s.IndexOf("<", pos)) >= 0)
					{
						iter = 1;
						endpos = s.IndexOfAny(deli, indOf + iter);
						if (double.TryParse(s.Substring(indOf + iter, endpos >= 0 ? endpos - indOf - iter : s.Length - indOf - iter).Trim(), out d))
						{
							s = s.Substring(0, indOf) + ":{" + Int32.MinValue + " TO " + d + "}" + (endpos >= 0 ? s.Substring(endpos) : "");
						}
					}
					else if ((indOf = s.IndexOf("=", pos)) >= 0)
					{
						iter = 1;
						endpos = s.IndexOfAny(deli, indOf + iter);
						if (double.TryParse(s.Substring(indOf + iter, endpos >= 0 ? endpos - indOf - iter : s.Length - indOf - iter).Trim(), out d))
						{
							s = s.Substring(0, indOf) + ":[" + d + " TO " + d + "]" + (endpos >= 0 ? s.Substring(endpos) : "");
						}
					}
					else
						break;
					// pos grows only by the operator length, not to the end of the rewrite.
					// Operators that were rewritten no longer match, so the next search finds the
					// next unrewritten one.
					pos += iter;
				} while (indOf >= 0 && pos < s.Length - 1 && loopBreaker < 1000);

				return s;
			}
			catch (Exception) { }

			return test;
		}

		/// <summary>
		/// Turns on FIPS compliant cryptography in Lucene when the system enforces FIPS algorithms.
		/// </summary>
		public static void SetLuceneCryptographyFIPSCompliant()
		{
			try
			{
				bool fipsPolicyEnabled = false;
				// The Windows FIPSAlgorithmPolicy value takes precedence. The bcrypt check is
				// reached only when that value is absent or false.
				RegistryKey lsaKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Lsa");
				if (lsaKey != null && lsaKey.GetValue("FIPSAlgorithmPolicy") != null)
					fipsPolicyEnabled = Convert.ToBoolean(lsaKey.GetValue("FIPSAlgorithmPolicy"));

				if (fipsPolicyEnabled)
				{
					global::SupportClass.Cryptography.FIPSCompliant = true;
					return;
				}

				bool fipsModeEnabled = false;
				BCryptGetFipsAlgorithmMode(out fipsModeEnabled);
				if (fipsModeEnabled)
					global::SupportClass.Cryptography.FIPSCompliant = true;
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
		}

		/// <summary>
		/// Returns "" for no filter, null when there is neither a known relation nor usable scales,
		/// otherwise the spatial part, the scale part or both joined with AND.
		/// </summary>
		public static string ConstructSpatialFilterQueryString(ISearchSpatialFilter spatialFilter)
		{
			if (spatialFilter == null)
				return "";

			IEnvelope tempEnv = spatialFilter.Envelope;
			SearchSpatialRelation relation = spatialFilter.SpatialRelation;


			ISpatialReferenceFactory spatialReferenceFactory = new SpatialReferenceEnvironmentClass();
			IGeographicCoordinateSystem geographicCoordinateSystem = spatialReferenceFactory.CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
			// Items are indexed with WGS 1984 extents, so the filter envelope is projected first.
			// Note that this projects the filter's own envelope object in place.
			tempEnv.Project(geographicCoordinateSystem);

			double minX = 0;
			double minY = 0;
			double maxX = 0;
			double maxY = 0;

			tempEnv.QueryCoords(out minX, out minY, out maxX, out maxY);

			// longs don't throw an exception in numeric query parser
			double envMaxX = long.MaxValue;
			double envMinX = long.MinValue;

			string spatialQueryString = null;
			string queryFormat = "minx:[{0} TO {1}] AND miny:[{2} TO {3}] AND maxx:[{4} TO {5}] AND maxy:[{6} TO {7}]";
			switch (relation)
			{
				case SearchSpatialRelation.esriSearchSpatialContains:
					//minX : [minX_Min to minX] AND minY : [minY_Min to minY] AND maxX : [maxX to maxX_Max] AND maxY : [maxY to maxY_Max]
					spatialQueryString = string.Format(queryFormat, minX, envMaxX, minY, envMaxX, envMinX, maxX, envMinX, maxY);
					break;
				case SearchSpatialRelation.esriSearchSpatialWithin:
					//minX : [minX_Max to maxX_Max] AND minY : [minY_Max to maxY_Max] AND maxX : [to minX] AND maxY : [to minY]
					spatialQueryString = string.Format(queryFormat, envMinX, minX, envMinX, minY, maxX, envMaxX, maxY, envMaxX);
					break;
				case SearchSpatialRelation.esriSearchSpatialEqual:
					//minX : [minX_Max to minX] AND minY : [minY_Max to minY] AND maxX : [maxX to maxX_Max] AND maxY : [maxY to maxY_Max]
					spatialQueryString = string.Format(queryFormat, minX, minX, minY, minY, maxX, maxX, maxY, maxY);
					break;
				case SearchSpatialRelation.esriSearchSpatialIntersects:
					//minX : [minX_Min to maxX] AND minY : [minY_Min to maxY] AND maxX : [minX to minX_Max] AND maxY : [minY to minY_Max]
					spatialQueryString = string.Format(queryFormat, envMinX, maxX, envMinX, maxY, minX, envMaxX, minY, envMaxX);
					break;
				case SearchSpatialRelation.esriSearchSpatialDisjoint:
					//minX : [maxX to maxX_Max] OR minY : [maxY to maxY_Max] OR maxX : [env.minX_Min to minX] OR maxY : [env.minY_Min to minY]
					spatialQueryString = string.Format("minx:[{0} TO {1}] OR miny:[{2} TO {3}] OR maxx:[{4} TO {5}] OR maxy:[{6} TO {7}]", maxX, envMaxX, maxY, envMaxX, envMinX, minX, envMinX, minY);
					break;
				default:
					spatialQueryString = null;
					break;
			}

            string scaleQuery = null;
            // Scale filtering applies only when both scales are numbers. Item minscale must be at
            // most the filter MaxScale, and item maxscale at least the filter MinScale.
            if (spatialFilter.UseScale && !Double.IsNaN(spatialFilter.MinScale) && !Double.IsNaN(spatialFilter.MaxScale))
            {
                scaleQuery = string.Format("{0}:[{1} TO {2}] AND {3}:[{4} TO {5}]", SearchCoreUtil.MINSCALE, envMinX, spatialFilter.MaxScale, SearchCoreUtil.MAXSCALE, spatialFilter.MinScale, envMaxX);
            }


            if (string.IsNullOrEmpty(spatialQueryString))
                return scaleQuery;
            if (string.IsNullOrEmpty(scaleQuery))
                return spatialQueryString;

            return string.Format("{0} AND {1}", spatialQueryString, scaleQuery);
		}

		/// <summary>
		/// Reads whether stemming is used for non English languages from the registry.
		/// Stemming is on unless the setting says otherwise.
		/// </summary>
		/// <returns></returns>
		private static bool ReadStemmingKeyFromRegistry()
		{
			// Stemming stays on when the key is missing, the value is missing, or reading it
			// fails. Only an explicit 0 turns it off.
			bool useStemming = true;
			try
			{
				string activeProduct = GetActiveProduct();
				RegistryKey productKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ESRI\\" + activeProduct, true);
				if (productKey == null)
					return useStemming;

				int stemmingValue = 1;
				if (productKey.GetValue("UseStemmingForNonEnglish") != null)
					stemmingValue = Convert.ToInt32(productKey.GetValue("UseStemmingForNonEnglish"));

				productKey.Close();
				useStemming = stemmingValue != 0;
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.Message, "Reading registry stemming key.");
				return true;
			}
			return useStemming;
		}

		/// <summary>
		/// Reads the stop words of the current language from the StopWords.txt file.
		/// </summary>
		/// <returns></returns>
		private static string[] GetStopWords()
		{
			try
			{
				string stopWordsFolder = GetArcGISInstallDir();
				stopWordsFolder += SEARCH_RESOURCES_FOLDER;

				string langCountryCode = GetLanguageCountryFolder(stopWordsFolder);
				if (langCountryCode.Length > 0)
					stopWordsFolder += langCountryCode;

				// Each non-empty line contributes the text before its first "|", trimmed. A line
				// "und|conj" yields "und".
				IEnumerable<string> stopWords = File.ReadAllLines(stopWordsFolder + "\\StopWords.txt")
					.Where(str => !string.IsNullOrEmpty(str))
					.Select(str => new { str, data = str.Split('|') })
					.Select(entry => entry.data[0].Trim());

				if (stopWords != null)
					return stopWords.ToArray();
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
			// On any failure the result holds one empty string rather than being empty.
			return new string[] { "" };
		}

		/// <summary>
		/// Trys to figure whether a snowball (language based) analyzer or a
		/// standard analyzer should be used.  English always uses the snowball.
		/// The other supported languages use it when stemming for non English
		/// languages is enabled; all else uses the standard analyzer.
		/// </summary>
		/// <param name="bIsSnowballAnaylzer"></param>
		/// <returns></returns>
		public static Analyzer GetLocaleBasedAnalyzer(out bool bIsSnowballAnaylzer)
		{
			Analyzer analyzer = null;
			bIsSnowballAnaylzer = false;

			IArcGISLocale arcGisLoc = new ArcGISLocale() as IArcGISLocale;
			// English always uses the built-in English stop words. Other supported languages read
			// the stop word file of their language folder.
			if (arcGisLoc.UILangID == LANG_ENGLISH)
			{
				analyzer = new SnowballAnalyzer("English", StopAnalyzer.ENGLISH_STOP_WORDS);
				bIsSnowballAnaylzer = true;
			}
			else if (_isStemmingForNonEnglishEnabled && SUPPORTED_STEMMING_LANGUAGES.Keys.Contains(arcGisLoc.UILangID))
			{
				foreach (int langId in SUPPORTED_STEMMING_LANGUAGES.Keys)
					if (arcGisLoc.UILangID == langId)
						analyzer = new SnowballAnalyzer(SUPPORTED_STEMMING_LANGUAGES[langId], GetStopWords());

				bIsSnowballAnaylzer = true;
			}
			else
				analyzer = new StandardAnalyzer();

			return analyzer;
		}

		#endregion numeric queries

		/// <summary> gets the Bing token from the single sign-on service </summary>
		/// <returns></returns>
		public static string GetBingCredentialsAppID()
		{
			string strToken = "";
			string strReferer = "";
			int expires_in = 0;
			try
			{
				IArcGISSingleSignon2 sso = new ArcGISSingleSignonClass() as IArcGISSingleSignon2;
				sso.GetBingToken(ref strToken, ref strReferer, ref expires_in);
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}

			return strToken;
		}

		public static IEnvelope GetLocationEnvelope(int index, ArrayList locations)
		{
			// index is not checked against Count, so it must be in range. The element must be a
			// GeocodeResult.
			if (locations == null || locations.Count == 0 || index < 0)
				return null;

			ESRI.ArcGIS.SearchCore.BingGeocodeService.Rectangle bingRect =
			  (locations[index] as GeocodeResult).BestView;

			ESRI.ArcGIS.Geometry.IEnvelope result = new EnvelopeClass() as ESRI.ArcGIS.Geometry.IEnvelope;
			// The result is built from the southwest and northeast corners and tagged as WGS 1984.
			result.PutCoords(bingRect.Southwest.Longitude,
			  bingRect.Southwest.Latitude, bingRect.Northeast.Longitude, bingRect.Northeast.Latitude);

			IGeographicCoordinateSystem webMercGCS = new SpatialReferenceEnvironmentClass().CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);

			result.SpatialReference = webMercGCS as ISpatialReference;

			return result;
		}

		/// <summary>
		/// create spatial references based off of string WKT param
		/// </summary>
		/// <param name="wkt"></param>
		/// <returns></returns>
		public static ISpatialReference GetSpatialReferenceFromWKT(string wkt)
		{
			ESRI.ArcGIS.Geometry.IESRISpatialReference esriSpatialReference = null;

			// Any WKT containing "PROJCS" is treated as projected; everything else as geographic.
			// The import error code is ignored.
			if (wkt.IndexOf("PROJCS") > -1)
			{
				esriSpatialReference = new ProjectedCoordinateSystemClass() as ESRI.ArcGIS.Geometry.IESRISpatialReference;
			}
			else
			{
				esriSpatialReference = new GeographicCoordinateSystemClass() as ESRI.ArcGIS.Geometry.IESRISpatialReference;
			}

			int error;
			esriSpatialReference.ImportFromESRISpatialReference(wkt, out error);

			return esriSpatialReference as ESRI.ArcGIS.Geometry.ISpatialReference;
		}

		/// <summary>
		/// converts envelope polyline for mapping
		/// </summary>
		/// <param name="pEnvelope"></param>
		/// <param name="ppPolyline"></param>
		public static void EnvelopeToPolyline(
			ESRI.ArcGIS.Geometry.IEnvelope pEnvelope,
			ref ESRI.ArcGIS.Geometry.IPolyline ppPolyline)
		{
			ESRI.ArcGIS.Geometry.IPolygon tmpPoly = new ESRI.ArcGIS.Geometry.PolygonClass();
			EnvelopeToPolygon(pEnvelope, ref tmpPoly);
			ESRI.ArcGIS.Geometry.IPolyline tmpLine =
				(tmpPoly as ESRI.ArcGIS.Geometry.ITopologicalOperator).Boundary as ESRI.ArcGIS.Geometry.IPolyline;

			ppPolyline = tmpLine;
		}

		/// <summary>
		/// converts an envelope polygon for mapping
		/// </summary>
		/// <param name="pEnvelope"></param>
		/// <param name="ppPolygon"></param>
		public static void EnvelopeToPolygon(
			ESRI.ArcGIS.Geometry.IEnvelope pEnvelope,
			ref ESRI.ArcGIS.Geometry.IPolygon ppPolygon)
		{
			// An empty envelope returns early and leaves ppPolygon untouched. EnvelopeToPolyline
			// would then take the boundary of an empty polygon.
			if (pEnvelope.IsEmpty)
				return;

			ESRI.ArcGIS.Geometry.ISegmentCollection pRing =
				new ESRI.ArcGIS.Geometry.RingClass() as ESRI.ArcGIS.Geometry.ISegmentCollection;

			ESRI.ArcGIS.Geometry.IPolygon pPolygon = new ESRI.ArcGIS.Geometry.PolygonClass();
			ESRI.ArcGIS.Geometry.ISpatialReference pSR = pEnvelope.SpatialReference;
			if (pEnvelope.IsEmpty)
				return;

			ESRI.ArcGIS.Geometry.IPoint pUpperLeft = null;
			ESRI.ArcGIS.Geometry.IPoint pUpperRight = null;
			ESRI.ArcGIS.Geometry.IPoint pLowerLeft = null;
			ESRI.ArcGIS.Geometry.IPoint pLowerRight = null;
			pUpperLeft = pEnvelope.UpperLeft;
			pUpperRight = pEnvelope.UpperRight;
			pLowerLeft = pEnvelope.LowerLeft;
			pLowerRight = pEnvelope.LowerRight;

			object o = System.Type.Missing;

			// The four sides run clockwise from the upper left corner, closing the ring back at
			// the start.
			ESRI.ArcGIS.Geometry.ILine pLine = new ESRI.ArcGIS.Geometry.LineClass();
			pLine.PutCoords(pUpperLeft, pUpperRight);
			pRing.AddSegment(pLine as ESRI.ArcGIS.Geometry.ISegment, ref o, ref o);
			ESRI.ArcGIS.Geometry.ILine pLine2 = new ESRI.ArcGIS.Geometry.LineClass();
			pLine2.PutCoords(pUpperRight, pLowerRight);
			pRing.AddSegment(pLine2 as ESRI.ArcGIS.Geometry.ISegment, ref o, ref o);
			ESRI.ArcGIS.Geometry.ILine pLine3 = new ESRI.ArcGIS.Geometry.LineClass();
			pLine3.PutCoords(pLowerRight, pLowerLeft);
			pRing.AddSegment(pLine3 as ESRI.ArcGIS.Geometry.ISegment, ref o, ref o);
			ESRI.ArcGIS.Geometry.ILine pLine4 = new ESRI.ArcGIS.Geometry.LineClass();
			pLine4.PutCoords(pLowerLeft, pUpperLeft);
			pRing.AddSegment(pLine4 as ESRI.ArcGIS.Geometry.ISegment, ref o, ref o);
			(pPolygon as ESRI.ArcGIS.Geometry.IGeometryCollection).AddGeometry(pRing as
				ESRI.ArcGIS.Geometry.IGeometry, ref o, ref o);

			// Simplify runs after the spatial reference is set, so it works in the envelope's
			// reference.
			if (!pPolygon.IsEmpty)
				(pPolygon as ESRI.ArcGIS.Geometry.IGeometry).SpatialReference = pSR;
			(pPolygon as ESRI.ArcGIS.Geometry.ITopologicalOperator).Simplify();
			ppPolygon = pPolygon;
		}

		/// <summary>
		/// Build a RAMDirectory containing distances for all search results
		/// </summary>
		/// <param name="items">All search results</param>
		/// <param name="x">The X coordinate of the reference point.</param>
		/// <param name="y">The Y coordinate of the reference point.</param>
		/// <returns>RAMDirectory</returns>
		public static Lucene.Net.Store.Directory CreateDistanceIndex(List<CatalogItem> items, double x, double y)
		{
			Lucene.Net.Store.Directory sRamDirectory = new Lucene.Net.Store.RAMDirectory();
			IndexWriter writer = new IndexWriter(sRamDirectory, new StandardAnalyzer(), true, IndexWriter.MaxFieldLength.UNLIMITED);
			foreach (CatalogItem item in items)
				AddDistance(writer, item, x, y);

			writer.Commit();
			writer.Close();

			return sRamDirectory;
		}

		private static void AddDistance(IndexWriter writer, CatalogItem item, double x, double y)
		{
			Document doc = new Document();
			doc.Add(new Field("Guid", item.Guid, Lucene.Net.Documents.Field.Store.YES, Lucene.Net.Documents.Field.Index.NOT_ANALYZED_NO_NORMS));
			doc.Add(new Field("Title", item.Title, Lucene.Net.Documents.Field.Store.YES, Lucene.Net.Documents.Field.Index.ANALYZED));
			double distance = GetDistance(item.Extent, x, y);
			// Distances are computed per item here.
			doc.Add(new NumericField("Distance", Field.Store.YES, true).SetDoubleValue(distance));
			writer.AddDocument(doc);
		}

        /// <summary>
        /// Calculate the distance between search item center and map clicked point.
        /// </summary>
        /// <param name="extent">The extent of the search item.</param>
        /// <param name="x">The X coordinate of the map clicked point.</param>
        /// <param name="y">The Y coordinate of the map clicked point.</param>
        /// <returns>The distance calculated.</returns>
        public static double GetDistance(string extent, double x, double y)
        {
            // Extent text is "minx miny maxx maxy" split on spaces. Any other count gives
            // Double.MaxValue, which sorts last in ascending order.
            double distance = Double.MaxValue;

            //"minx, miny, maxx, maxy"
            string[] arrayExtent = extent.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (arrayExtent.Length != 4)
                return distance;

            double minx = Convert.ToDouble(arrayExtent[0], CultureInfo.InvariantCulture);
            double miny = Convert.ToDouble(arrayExtent[1], CultureInfo.InvariantCulture);
            double maxx = Convert.ToDouble(arrayExtent[2], CultureInfo.InvariantCulture);
            double maxy = Convert.ToDouble(arrayExtent[3], CultureInfo.InvariantCulture);

            // y is the latitude and x the longitude of the reference point, both in degrees. They
            // are compared with the centre of the item extent.
            double rx = DegreeToRadian(y);
            double ry = DegreeToRadian(x);

            double rx2 = DegreeToRadian((miny + maxy) / 2);
            double ry2 = DegreeToRadian((minx + maxx) / 2);

            // Spherical law of cosines: the central angle, in radians, is scaled by the constant.
            distance = Math.Acos(Math.Cos(rx) * Math.Cos(rx2) + Math.Sin(rx) * Math.Sin(rx2) * Math.Cos(ry - ry2)) * 40030218;
            return distance;
        }

        private static double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }

		public static double GetItemArea(string extent)
		{
			// A missing or malformed extent gives Double.MaxValue.
			if (string.IsNullOrEmpty(extent))
				return Double.MaxValue;

			string[] coords = extent.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			if (coords.Length != 4)
				return Double.MaxValue;

			double minx = Convert.ToDouble(coords[0], CultureInfo.InvariantCulture);
			double miny = Convert.ToDouble(coords[1], CultureInfo.InvariantCulture);
			double maxx = Convert.ToDouble(coords[2], CultureInfo.InvariantCulture);
			double maxy = Convert.ToDouble(coords[3], CultureInfo.InvariantCulture);

			ESRI.ArcGIS.Geometry.Envelope envelope = new ESRI.ArcGIS.Geometry.EnvelopeClass();
			envelope.SpatialReference = (new ESRI.ArcGIS.Geometry.SpatialReferenceEnvironmentClass()).CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
			envelope.PutCoords(minx, miny, maxx, maxy);
			// Area of the extent taken in WGS 1984 degree units.
			return (envelope as IArea).Area;
		}

		#region Public Static Methods

		/// <summary>
		/// Sort search result by some designated field name.
		/// </summary>
		/// <param name="retArray">The search results array.</param>
		/// <param name="fieldName">The field name in the CatalogItem class to sort.</param>
		/// <param name="bReverse">The order for sorting.</param>
		/// <returns>The sorted array.</returns>
		public static ArrayList SortResultsByField(ArrayList retArray, string fieldName, bool bReverse)
		{
			if (fieldName == null || fieldName.Length == 0)
				return retArray;

			// The comparison follows the UI culture's string sort. Reverse is applied after an
			// ascending sort.
			string strCultureInfoName = Thread.CurrentThread.CurrentUICulture.TextInfo.CultureName; // CurrentCulture
			// Create a caseinsensitive comparer.
			IComparer compareField = new CIFieldComparer(fieldName, CompareInfo.GetCompareInfo(strCultureInfoName), CompareOptions.StringSort);
			retArray.Sort(compareField);

			if (bReverse)
				retArray.Reverse();

			return retArray;
		}

		public static ArrayList SortSpatialSearchResultByDistance(ArrayList retArray, IEnvelope env, bool bReverse)
		{
			if (env == null || env.IsEmpty)
				return retArray;

			double area = (env as IArea).Area;

			double distance = Double.MaxValue;
			double intemArea = Double.MaxValue;

			double minx = 0.0;
			double miny = 0.0;
			double maxx = 0.0;
			double maxy = 0.0;
			env.QueryCoords(out minx, out miny, out maxx, out maxy);

			foreach (CatalogItem result in retArray)
			{
				// The score is distance times the absolute area difference. An item centred on the
				// filter with nearly the same area scores near 0 and comes first.
				distance = GetDistance(result.Extent, ((minx + maxx) / 2), ((miny + maxy) / 2));
				intemArea = GetItemArea(result.Extent);

				result.Distance = distance * Math.Abs(area - intemArea);
			}

			IComparer comparerDistance = new CIDistanceComparer();
			retArray.Sort(comparerDistance);

			if (bReverse)
				retArray.Reverse();

			return retArray;
		}

		public static ArrayList GetExactResultsOnly(ArrayList retArray, Dictionary<string, object[]> exactFieldValues)
		{
			// The values of all fields are collected. An item is kept when its type equals one of
			// those values exactly.
			List<string> selectedTypes = new List<string>();
			foreach (string field in exactFieldValues.Keys)
			{
				foreach (string fieldValue in exactFieldValues[field])
				{
					selectedTypes.Add(fieldValue);
				}
			}

			ArrayList finalres = new ArrayList(retArray.Count);
			foreach (CatalogItem ci in retArray.Cast<CatalogItem>().Where(ci => selectedTypes.Contains(ci.Type)))
			{
				finalres.Add(ci);
			}

			return finalres;
		}

		/// <summary>
		/// Get number of catalog items which are on a specified web page.
		/// </summary>
		/// <param name="catalogItems">List of catalog items.</param>
		/// <param name="pageNum">Specified page number.</param>
		/// <returns>The list of catalog items which are on the specified web page.</returns>
		public static ArrayList SetCatalogItemsOnPage(ArrayList catalogItems, double pageNum)
		{
			ArrayList ciPerPage = new ArrayList();
			int maxItemsPerPage = GetMaxItemsPerPage();
			int curPageNum = (int)pageNum;

			int start = 0;
			int end = catalogItems.Count;

			// For example, 45 items with 20 per page give 3 pages and a remainder of 5. Page 3
			// covers indexes 40 to 44. A page outside 1..numPages returns every item.
			int numPages = (int)Math.Ceiling((double)catalogItems.Count / (double)maxItemsPerPage);
			int remainder = catalogItems.Count % maxItemsPerPage;
			if (curPageNum > 0 && curPageNum <= numPages)
			{
				start = ((curPageNum * maxItemsPerPage) - maxItemsPerPage);
				end = ((curPageNum == numPages && remainder > 0) ? start + remainder : start + maxItemsPerPage);
			}
			for (int i = start; i < end; i++)
				ciPerPage.Add((CatalogItem)catalogItems[i]);

			return ciPerPage;
		}

		#endregion Public Static Methods

		/// <summary>
		/// Convert arraylist to temp xml file for transform
		/// </summary>
		/// <param name="retArray">Different than our native arraylist since it will not contain any webservices apart from local caches.</param>
		/// <param name="pageNum">The page number of the catalog items.</param>
		/// <param name="bIsRemoteSearch"></param>
		/// <returns></returns>
		public static string ArrayList2Xml(ArrayList retArray, double pageNum, bool bIsRemoteSearch)
		{
			int maxItemsPerPage = GetMaxItemsPerPage();
			// The file path is returned even when writing fails, so the file may be missing or
			// partial.
			string newTempXml = SearchCoreUtil.GetTempUniqueFileName();
			try
			{
				XmlTextWriter writer = new XmlTextWriter(newTempXml, System.Text.Encoding.UTF8);
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument();
				writer.WriteStartElement("CatalogItems");

				int curPageNum = (int)pageNum;

				int start = 0;
				int end = retArray.Count;

				int numPages = (int)Math.Ceiling((double)retArray.Count / (double)maxItemsPerPage);
				int remainder = retArray.Count % maxItemsPerPage;
				if (curPageNum > 0 && curPageNum <= numPages)
				{
					start = ((curPageNum * maxItemsPerPage) - maxItemsPerPage);
					end = ((curPageNum == numPages && remainder > 0) ? start + remainder : start + maxItemsPerPage);
				}

				for (int i = start; i < end; i++)
				{
					CatalogItem curItem = (CatalogItem)retArray[i];
					writer.WriteStartElement("CatalogItem");

					writer.WriteElementString(GUID, curItem.Guid);
					writer.WriteElementString(NAME, curItem.Name);
					writer.WriteElementString(TITLE, curItem.Title);

					string catalogPath = curItem.CatalogPath;
					// A catalog path wrapped in single quotes is unwrapped before being
					// URL-decoded for display.
					if (!string.IsNullOrEmpty(catalogPath) && catalogPath[0] == '\'' && catalogPath[catalogPath.Length - 1] == '\'')
						catalogPath = catalogPath.Substring(1, catalogPath.Length - 2);
					writer.WriteElementString(CATALOGPATH, HttpUtility.UrlDecode(catalogPath));

					writer.WriteElementString(TYPE, curItem.Type);
					writer.WriteElementString(TYPEINFO, curItem.TypeInfo);
					writer.WriteElementString(TYPEKEYWORDS, curItem.TypeKeywords);
					writer.WriteElementString(TAGS, curItem.Tags);
					writer.WriteElementString(SNIPPET, curItem.Snippet);

					writer.WriteElementString(ACCESSINFORMATION, curItem.AccessInformation);
					writer.WriteElementString(DESCRIPTION, curItem.Description);
					writer.WriteElementString(DATE, curItem.Date);
					writer.WriteElementString(SPATIALREFERENCE, curItem.SpatialReference);
					writer.WriteElementString(EXTENT, curItem.Extent);
					writer.WriteElementString(MINSCALE, curItem.MinScale);
					writer.WriteElementString(MAXSCALE, curItem.MaxScale);
					writer.WriteElementString(OWNER, curItem.Owner);
					writer.WriteElementString(AVGRATING, curItem.AvgRating);
					writer.WriteElementString(NUMRATINGS, curItem.NumRatings);
					writer.WriteElementString(NUMVIEWS, curItem.NumViews);

					// The thumbnail is written raw as an attribute, so it is escaped first to keep
					// the XML well-formed.
					string encodedURI = System.Security.SecurityElement.Escape(curItem.Thumbnail);
					writer.WriteRaw("<thumbnail src=\"" + encodedURI + "\"/>");
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Close();
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}

			return newTempXml;
		}

		/// <summary>
		/// Transform the XML with the given XSLT file.
		/// </summary>
		/// <param name="xmlFile">The XML file to be transformed.</param>
		/// <param name="xsltFile">The XSLT file to transform the XML.</param>
		/// <returns>The transform result as a html file.</returns>
		public static string TransformXml2Html(string xmlFile, string xsltFile, XsltArgumentList argsList)
		{
			string htmlFile = "";
			try
			{
				XPathDocument xmlDoc = new XPathDocument(xmlFile);
				StringWriter writer = new StringWriter();

				XslCompiledTransform processor = new XslCompiledTransform();
				XsltSettings xs = new XsltSettings();

				// Script and the document() function are enabled because the stylesheet may rely
				// on them; a stylesheet that uses them needs these settings.
				xs.EnableScript = true;
				xs.EnableDocumentFunction = true;
				processor.Load(xsltFile, xs, null);
				processor.Transform(xmlDoc, argsList, writer);

				// Only the unique name is reused. The .tmp path is deleted and the HTML is written
				// to the same name with an .htm extension in the process temp folder.
				string newTempFile = GetTempUniqueFileName();
				htmlFile = newTempFile.Replace(".tmp", ".htm");
				System.IO.File.Delete(newTempFile);
				StreamWriter sw = new StreamWriter(System.IO.File.Open(htmlFile, System.IO.FileMode.Append), Encoding.UTF8);
				sw.Write(writer.ToString());
				sw.Close();
				writer.Close();
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
			// An empty string signals that the transform failed.
			return htmlFile;
		}

		/// <summary>
		/// Transform the XML file with the default stylesheet.
		/// </summary>
		/// <param name="xmlFile">The XML file to be transformed.</param>
		/// <returns>The transform result as a html file.</returns>
		public static string TransformXml(string xmlFile)
		{
			string xsltFile = GetDefaultStyleSheetPath();
			string htmlFile = "";
			try
			{
				XslTransform processor = new XslTransform();
				processor.Load(xsltFile);
				StringWriter writer = new StringWriter();
				XPathDocument xmlDoc = new XPathDocument(xmlFile);
				processor.Transform(xmlDoc, null, writer);

				string newTempFile = GetTempUniqueFileName();
				htmlFile = newTempFile.Replace(".tmp", ".htm");
				System.IO.File.Delete(newTempFile);
				StreamWriter sw = new StreamWriter(System.IO.File.Open(htmlFile, System.IO.FileMode.Append), Encoding.UTF8);
				sw.Write(writer.ToString());
				sw.Close();
				writer.Close();
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
			return htmlFile;
		}

		/// <summary>
		/// Transform the XML document with the default stylesheet.
		/// </summary>
		/// <param name="xmlDoc">The XML document to be transformed.</param>
		/// <returns>The transform result as a html file.</returns>
		public static string TransformXmlDoc(XmlDocument xmlDoc)
		{
			string xsltFile = GetDefaultStyleSheetPath();
			string htmlFile = "";
			try
			{
				XslTransform processor = new XslTransform();
				processor.Load(xsltFile);
				StringWriter writer = new StringWriter();
				processor.Transform(xmlDoc, null, writer);

				string newTempFile = GetTempUniqueFileName();
				htmlFile = newTempFile.Replace(".tmp", ".htm");
				System.IO.File.Delete(newTempFile);
				StreamWriter sw = new StreamWriter(System.IO.File.Open(htmlFile, System.IO.FileMode.Append), Encoding.UTF8);
				sw.Write(writer.ToString());
				sw.Close();
				writer.Close();
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
			return htmlFile;
		}

		#region Grid Search Methods

		/// <summary>
		/// Grid search will keep the xml results in the xmldoc instead of converting them into arraylists.
		/// This is for performance issue of parsing and de-serialziing xml dataial into local objects.
		/// xsl stylesheet was modified so that the results are displayed actually on from a grid search
		/// instead of a full-blast xml stream (for 7000+ results it won't help anyone).
		/// </summary>
		/// <param name="xmlDoc">The xml search results to be tranformed.</param>
		/// <returns>The transformed html file from xml.</returns>
		public static string TransformXmlDoc2Html(XmlDocument xmlDoc, XsltArgumentList argsList)
		{
			string xsltFile = GetDefaultStyleSheetPath();

			string htmlFile = "";
			try
			{
				StringWriter writer = new StringWriter();

				XslCompiledTransform processor = new XslCompiledTransform();
				XsltSettings xs = new XsltSettings();

				xs.EnableScript = true;
				xs.EnableDocumentFunction = true;
				processor.Load(xsltFile, xs, null);
				processor.Transform(xmlDoc, argsList, writer);

				string newTempFile = GetTempUniqueFileName();
				htmlFile = newTempFile.Replace(".tmp", ".htm");
				System.IO.File.Delete(newTempFile);
				StreamWriter sw = new StreamWriter(System.IO.File.Open(htmlFile, System.IO.FileMode.Append), Encoding.UTF8);
				sw.Write(writer.ToString());
				sw.Close();
				writer.Close();
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
			return htmlFile;
		}

		#endregion Grid Search Methods

		public static string GetDefaultSearchIndexPath()
		{
			string catalogFolder = "\\ArcCatalog";
			string activeProduct = GetActiveProduct();
			// Without an active product the path omits the product folder. The ESRI constant
			// already ends in a backslash, so "ArcCatalog" takes no leading one.
			if (activeProduct.Length <= 0)
			{
				activeProduct = "";
				catalogFolder = "ArcCatalog";
			}
			return GetESRIApplicationDataFolder() + activeProduct + catalogFolder + SEARCH_INDEX_FOLDER;
		}

		public static string GetESRIApplicationDataFolder()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + SearchCoreUtil.ESRI;
		}

		/// <summary>
		/// Gets the active runtime's product name followed by its version, binding a runtime if none is bound.
		/// </summary>
		/// <returns></returns>
		public static string GetActiveProduct()
		{
			string activeProduct = string.Empty;
			RuntimeInfo runtimeInfo = RuntimeManager.ActiveRuntime;
			if (runtimeInfo == null)
				return string.Empty;

			string product = runtimeInfo.Product.ToString();
			string version = runtimeInfo.Version.ToString();
			if (product.Length <= 0 || version.Length <= 0)
			{
				// If the active runtime reports no product or version, the code binds Engine and
				// reads it again. An active runtime of null instead returns an empty string
				// without binding.
				RuntimeManager.Bind(ProductCode.Engine);
				runtimeInfo = RuntimeManager.ActiveRuntime;
				product = runtimeInfo.Product.ToString();
				version = runtimeInfo.Version.ToString();
			}

			if (product.Length > 0 && version.Length > 0)
				activeProduct = product + version;

			return activeProduct;
		}

		/// <summary>
		///  Gets the default path of the stylesheet under the SearchResources folder.
		/// </summary>
		/// <returns>The filename of the default stylesheet file.</returns>
		public static string GetDefaultStyleSheetPath()
		{
			return GetArcGISInstallDir() + SEARCH_RESOURCES_FOLDER + @"Templates\CatalogItem.xslt";
		}

		public static string GetArcGISInstallDir()
		{
			string activeProduct = GetActiveProduct();
			// Falls back to the "CoreRuntime" key when no product is active. A missing key gives
			// an empty string, so the paths built from it become relative.
			if (activeProduct.Length <= 0)
				activeProduct = "CoreRuntime";

			RegistryKey installKey = Registry.LocalMachine.OpenSubKey("Software\\ESRI\\" + activeProduct);
			if (installKey == null)
				return string.Empty;

			string installDir = (string)installKey.GetValue("InstallDir");
			// A trailing backslash is removed because every folder constant appended later starts
			// with one.
			if (installDir.LastIndexOf("\\") == installDir.Length - 1)
				installDir = installDir.Substring(0, installDir.Length - 1);

			installKey.Close();
			return installDir;
		}

		/// <summary>
		/// Creates a unique temporary file name in a temp folder specific to the current process
		/// </summary>
		/// <returns>filename for temporary xml file</returns>
		public static string GetTempUniqueFileName()
		{
			//Check Unique Process ID
			int iUniqueProcessId = Process.GetCurrentProcess().Id;
			//Check if Temporary Folder Exists
			if (!Directory.Exists(Path.GetTempPath() + ESRI_SEARCH_TEMP + iUniqueProcessId))
			{
				//Create Temporary Subdirectory that is 'unique' to this process
				Directory.CreateDirectory(Path.GetTempPath() + ESRI_SEARCH_TEMP + iUniqueProcessId);
			}

			// The folder name ends in this process id. ClearHangingSearchTempFolders relies on
			// that suffix to tell which process owns the folder.
			string strNewTempFile = Path.GetTempPath() + ESRI_SEARCH_TEMP + iUniqueProcessId + @"\" + Guid.NewGuid() + ".tmp";

			return strNewTempFile;
		}

		/// <summary>
		/// When the search control is disposed the temp history will be removed.
		/// </summary> 
		public static void ClearSearchTempHistory()
		{
			try
			{
				//Check Unique Process ID
				int iUniqueProcessId = Process.GetCurrentProcess().Id;
				// This process's folder is deleted first. If that throws, the sweep of other
				// folders below is skipped.
				Directory.Delete(Path.GetTempPath() + ESRI_SEARCH_TEMP + iUniqueProcessId, true);

				//Get all the directories in Temp that match '_esri_search_temp'
				//with argument: SearchOption.TopDirectoryOnly to be specific/fast
				string[] arrayDirectories = Directory.GetDirectories(Path.GetTempPath(), "*" + ESRI_SEARCH_TEMP + "*", System.IO.SearchOption.TopDirectoryOnly);
				if (arrayDirectories.Length > 0)
					//Check all the directories to see if their process is not active
					ClearHangingSearchTempFolders(arrayDirectories);
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
		}

		/// <summary>
		/// find out if they are still runnign or not..
		/// </summary>
		/// <param name="processId"></param>
		/// <returns></returns>
		public static bool FindArcGISAppProcessById(string processId)
		{
			bool found = false;
			if (string.IsNullOrEmpty(processId))
				return found;

			Process[] rprocess = Process.GetProcesses();
			string processName = string.Empty;
			foreach (Process process in rprocess)
			{
				processName = process.ProcessName.ToLower();
				// Only these ArcGIS application names count as owners. A folder whose id belongs
				// to any other process is treated as abandoned.
				if (processName == "arcmap" ||
				processName == "arcglobe" ||
				processName == "arccatalog" ||
				processName == "arcscene")
				{
					if (process.Id.ToString() == processId)
					{
						//Found match, return
						return true;
					}
				}
			}

			return found;
		}

		/// <summary>
		/// give the path ending in ..\_esri_search_temp100\ gets the ..\_esri_search_temp100, then get the '100'
		/// and tries to see if the app is running...if it isnt it clobbers the existing path. 
		/// </summary>
		/// <param name="directories"></param>
		public static void ClearHangingSearchTempFolders(string[] directories)
		{
			try
			{
				string localTempPath = Path.GetTempPath() + ESRI_SEARCH_TEMP;
				string processId = string.Empty;
				foreach (string eachDirectory in directories)
				{
					if (eachDirectory.StartsWith(localTempPath))
					{
						//Extract ProcessId
						processId = eachDirectory.Replace(localTempPath, string.Empty);

						if (!string.IsNullOrEmpty(processId))
						{
							//Still foreign directory,remove dir
							if (!FindArcGISAppProcessById(processId))
							{
								// This process's own folder was already deleted, so it is no
								// longer in the list.
								Directory.Delete(localTempPath + processId, true);
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
		}

		/// <summary>
		/// Reads a catalog item from its serialized xml file.
		/// </summary>
		/// <param name="docFile"></param>
		/// <returns></returns>
		public static CatalogItem GetCatalogItem(string docFile)
		{
			CatalogItem catalogItem = null;
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(docFile);
			// The document is loaded first and then re-read from its XML text, with resolvers
			// switched off on both the load and the reader.
			XmlTextReader reader = new XmlTextReader(new StringReader(doc.InnerXml));
			reader.XmlResolver = null;
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(CatalogItem));
				catalogItem = (CatalogItem)serializer.Deserialize(reader);
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}
			return catalogItem;
		}

		/// <summary>
		/// Gets the number of catalog items in the xml document.
		/// </summary>
		/// <param name="xmlDoc"></param>
		/// <returns></returns>
		public static int GetHitsNumberFromFiles(XmlDocument xmlDoc)
		{
			XmlNodeList nodes = xmlDoc.SelectNodes("/CatalogItems/CatalogItem");
			if (nodes == null)
				return 0;

			return nodes.Count;
		}

		/// <summary>
		/// since catalogSearcher can index anything, this now attempts to distinguish between which schemas to fill.
		///if the searcher is indexing results that dont fit in categories, it will exclude non matching tags.
		/// </summary>
		/// <param name="xmlDoc"></param>
		/// <param name="serverIndexPath"></param>
		/// <returns></returns>
		public static ArrayList LoadCIsFromFile(XmlDocument xmlDoc, string serverIndexPath)
		{
			ArrayList results = new ArrayList();

			XmlNodeList nodes = xmlDoc.SelectNodes("/CatalogItems/CatalogItem");
			if (nodes == null)
				return results;

			string thumbNail = string.Empty;
			foreach (XmlNode node in nodes)
			{
				CatalogItem ci = new CatalogItem();
				ci.Title = node.SelectSingleNode(TITLE) == null ? string.Empty : node.SelectSingleNode(TITLE).InnerText;
				// name, type and typekeywords are read without a null check, so every item node
				// must contain them.
				ci.Name = node.SelectSingleNode(NAME).InnerText;
				ci.CatalogPath = node.SelectSingleNode(CATALOGPATH) == null ? string.Empty : node.SelectSingleNode(CATALOGPATH).InnerText;
				ci.Snippet = node.SelectSingleNode(SNIPPET) == null ? string.Empty : node.SelectSingleNode(SNIPPET).InnerText;
				ci.Description = node.SelectSingleNode(DESCRIPTION) == null ? string.Empty : node.SelectSingleNode(DESCRIPTION).InnerText;
				ci.SpatialReference = node.SelectSingleNode(SPATIALREFERENCE) == null ? string.Empty : node.SelectSingleNode(SPATIALREFERENCE).InnerText;
				ci.Extent = node.SelectSingleNode(EXTENT) == null ? string.Empty : node.SelectSingleNode(EXTENT).InnerText;
				ci.Guid = node.SelectSingleNode(GUID) == null ? string.Empty : node.SelectSingleNode(GUID).InnerText;
				thumbNail = node.SelectSingleNode(THUMBNAIL) == null ? string.Empty : node.SelectSingleNode(THUMBNAIL).InnerText;
				ci.Type = node.SelectSingleNode(TYPE).InnerText;
				if (string.IsNullOrEmpty(thumbNail))
				{
					// ci.Type is assigned before the thumbnail is chosen.
					if (IsContainerItem(ci.Type.ToLower()))
						ci.Thumbnail = GetArcGISInstallDir() + ICONS_FOLDER + @"EmptyThumbnail.png";
					else
						ci.Thumbnail = GetArcGISInstallDir() + ICONS_FOLDER + @"NoThumbnail.png";
				}
				else
					//thumbnail will be filled in relative partial file path externally
					ci.Thumbnail = serverIndexPath + thumbNail;

				ci.Type = node.SelectSingleNode(TYPE).InnerText;
				ci.TypeInfo = node.SelectSingleNode(TYPEINFO) == null ? string.Empty : node.SelectSingleNode(TYPEINFO).InnerText;
				ci.Tags = node.SelectSingleNode(TAGS) == null ? string.Empty : node.SelectSingleNode(TAGS).InnerText;
				ci.TypeKeywords = node.SelectSingleNode(TYPEKEYWORDS).InnerText;

				results.Add(ci);
			}

			return results;
		}

		/// <summary>
		/// take a bunch already filtered results and only load the current page indicated by the grid control.
		/// </summary>
		/// <param name="xmlDoc"></param>
		/// <param name="serverIndexPath"></param>
		/// <param name="maxItemRequired"></param>
		/// <param name="startItem"></param>
		/// <param name="iteration"></param>
		/// <param name="originalMaxItemRequired"></param>
		/// <returns></returns>
		public static ArrayList LoadCIsFromFile(XmlDocument xmlDoc, string serverIndexPath, int maxItemRequired,
			int startItem, int iteration, int originalMaxItemRequired)
		{
			ArrayList results = new ArrayList();

			XmlNodeList nodes = xmlDoc.SelectNodes("/CatalogItems/CatalogItem");

			string thumbNail = string.Empty;
			int k = 1;
			int j = 1;

			foreach (XmlNode node in nodes)
			{
				// Nodes are counted from 1. For example, startItem 1, iteration 2 and
				// originalMaxItemRequired 20 skip 40 nodes and start at the 41st.
				if (k < startItem + iteration * originalMaxItemRequired)
				{
					k++;
					continue;
				}
				CatalogItem ci = new CatalogItem();
				ci.Title = node.SelectSingleNode(TITLE) == null ? string.Empty : node.SelectSingleNode(TITLE).InnerText;
				ci.Name = node.SelectSingleNode(NAME).InnerText;
				ci.CatalogPath = node.SelectSingleNode(CATALOGPATH) == null ? string.Empty : node.SelectSingleNode(CATALOGPATH).InnerText;
				ci.Snippet = node.SelectSingleNode(SNIPPET) == null ? string.Empty : node.SelectSingleNode(SNIPPET).InnerText;
				ci.Description = node.SelectSingleNode(DESCRIPTION) == null ? string.Empty : node.SelectSingleNode(DESCRIPTION).InnerText;
				ci.SpatialReference = node.SelectSingleNode(SPATIALREFERENCE) == null ? string.Empty : node.SelectSingleNode(SPATIALREFERENCE).InnerText;
				ci.Extent = node.SelectSingleNode(EXTENT) == null ? string.Empty : node.SelectSingleNode(EXTENT).InnerText;
				ci.Guid = node.SelectSingleNode(GUID) == null ? string.Empty : node.SelectSingleNode(GUID).InnerText;
				thumbNail = node.SelectSingleNode(THUMBNAIL) == null ? string.Empty : node.SelectSingleNode(THUMBNAIL).InnerText;
				ci.Type = node.SelectSingleNode(TYPE).InnerText;
				if (string.IsNullOrEmpty(thumbNail))
				{
					if (IsContainerItem(ci.Type.ToLower()))
						ci.Thumbnail = GetArcGISInstallDir() + ICONS_FOLDER + @"EmptyThumbnail.png";
					else
						ci.Thumbnail = GetArcGISInstallDir() + ICONS_FOLDER + @"NoThumbnail.png";
				}
				else
					//thumbnail will be filled in relative partial file path externally
					ci.Thumbnail = serverIndexPath + thumbNail;

				ci.Type = node.SelectSingleNode(TYPE).InnerText;
				ci.TypeInfo = node.SelectSingleNode(TYPEINFO) == null ? string.Empty : node.SelectSingleNode(TYPEINFO).InnerText;
				ci.Tags = node.SelectSingleNode(TAGS) == null ? string.Empty : node.SelectSingleNode(TAGS).InnerText;
				ci.TypeKeywords = node.SelectSingleNode(TYPEKEYWORDS).InnerText;

				results.Add(ci);
				// At most the smaller of maxItemRequired and originalMaxItemRequired items are
				// returned.
				int requested = maxItemRequired <= originalMaxItemRequired ? maxItemRequired : originalMaxItemRequired;
				if (j == requested)
					break;

				j++;
			}

			return results;
		}

		/// <summary>
		/// If there is a container CI, we will not attach picture files to it.
		/// </summary>
		/// <param name="itemType"></param>
		public static bool IsContainerItem(string itemType)
		{
			// The comparison is case-sensitive against lower-cased resource names, so callers pass
			// the type already lower-cased.
			return (itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.Toolbox.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.Toolset.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.ProjectWorkspace.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.FileGeodatabase.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.PersonalGeodatabase.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.FileGeodatabaseFeatureDataset.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.PersonalGeodatabaseFeatureDataset.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.SpatialDatabaseConnection.ToLower()) ||
						  itemType.Equals(global::ESRI.ArcGIS.SearchCore.Properties.Resources.SDEFeatureDataset.ToLower()));
		}

		/// <summary>
		/// Reads the ItemInfoTypes.xml file and looks for all the types available in type info file
		/// </summary>
		/// <returns>Returns an arraylist of all the types available</returns>
		public static ArrayList GetTypeKeywordsFromXML()
		{
			// The language folder file is preferred, then the root SearchResources file. When
			// neither exists the list is empty.
			string langCountryCode = GetLanguageCountryFolder(GetArcGISInstallDir() + SEARCH_RESOURCES_FOLDER);
			if (langCountryCode != "")
				langCountryCode += "\\";

			string itemInfoXmlRootStart = GetArcGISInstallDir() + SEARCH_RESOURCES_FOLDER + langCountryCode + SCHEMA_FOLDER + "ItemInfoTypes.xml";

			if (!File.Exists(itemInfoXmlRootStart))
			{
				itemInfoXmlRootStart = GetArcGISInstallDir() + SEARCH_RESOURCES_FOLDER + SCHEMA_FOLDER + "ItemInfoTypes.xml";
				if (!File.Exists(itemInfoXmlRootStart))
				{
					LogTraceException("Default English ItemInfoTypes.xml schema file is missing.");
					return new ArrayList();
				}
			}

			ArrayList results = new ArrayList();
			XmlTextReader reader = new XmlTextReader(itemInfoXmlRootStart);
			reader.XmlResolver = null;
			XmlDocument doc = new XmlDocument();
			doc.Load(reader);
			XmlNodeList nodes = doc.SelectNodes("/types/type/DisplayName");
			if (nodes == null)
				return results;

			foreach (XmlNode node in nodes)
				results.Add(node.InnerText.ToLower());

			// Display names come first, then all keywords, all lower-cased. Duplicates are kept.
			nodes = doc.SelectNodes("/types/type/keywords/keyword");
			if (nodes == null)
				return results;

			foreach (XmlNode node in nodes)
				results.Add(node.InnerText.ToLower());

			return results;
		}

		public static string GetBinDirectory()
		{
			return GetArcGISInstallDir() + @"\Bin";
		}

		/// <summary>
		/// adds back quote to query for search terms w/ special chars
		/// </summary>
		/// <param name="inString"></param>
		/// <param name="specialChars"></param>
		/// <returns></returns>
		private static string ProcessSpecialCharacters(string inString, string specialChars)
		{
			return inString.Replace(specialChars, @"\" + specialChars);
		}

		/// <summary>
		/// retrieve javascript variable for web address from a given html string
		/// </summary>
		/// <param name="htmlPageText"></param>
		/// <returns></returns>
		public static string GetURLAddressFromHTMLPage(string htmlPageText)
		{
			string urlAddress = string.Empty;
			if (string.IsNullOrEmpty(htmlPageText))
				return urlAddress;

			string javaScriptVariable = "var urlAddress =";
			int indVariable = htmlPageText.IndexOf(javaScriptVariable);
			if (indVariable == -1)
				return urlAddress;

			// The +2 skips the space and the opening quote. For example, "var urlAddress = 'abc';"
			// gives "abc".
			int indUrlAddressStart = indVariable + javaScriptVariable.Length + 2;
			int indUrlAddressEnd = htmlPageText.IndexOf("'", indUrlAddressStart);
			if (indUrlAddressEnd == -1)
				return urlAddress;

			urlAddress = htmlPageText.Substring(indUrlAddressStart, indUrlAddressEnd - indUrlAddressStart);
			return urlAddress;
		}

		/// <summary>
		/// retrieve javascript variable for url address access (0 == url to file, 1 == url to bing maps, 2 == 'visit service')
		/// </summary>
		/// <param name="htmlPageText"></param>
		/// <returns></returns>
		public static string GetSearchFilterFromHTMLPage(string htmlPageText)
		{
			string searchFilter = string.Empty;
			if (string.IsNullOrEmpty(htmlPageText))
				return searchFilter;

			string javaScriptVariable = "var searchFilter =";
			int indVariable = htmlPageText.IndexOf(javaScriptVariable);
			if (indVariable != -1)
			{
				// Only the single character after "= '" is returned; the filter codes are one
				// digit.
				searchFilter = htmlPageText.Substring(indVariable + javaScriptVariable.Length + 2, 1);
			}

			return searchFilter;
		}

		/// <summary>
		/// Returns the attribute value of a particular element in the given document
		/// </summary>
		/// <param name="doc">
		/// The HTML Document in which a particular element is searched.
		/// </param>
		/// <param name="elementID">
		/// Tells what element to refer.
		/// </param>
		/// <param name="attributeName">
		/// Attribue whose value has to be returned.
		/// </param>
		/// <returns>
		/// Returns the value of the attribute in string format.
		/// </returns>
		public static string GetElementValueFromHTML(HtmlDocument doc, string elementID, string attributeName)
		{
			string elementValue = "";
			if (doc != null && !String.IsNullOrEmpty(elementID) && !String.IsNullOrEmpty(attributeName))
			{
				HtmlElement element = doc.GetElementById(elementID);
				if (element != null)
					elementValue = element.GetAttribute(attributeName);
			}
			return elementValue;
		}

		/// <summary>
		/// Retrieve javascript variable for current page number from a given html string
		/// </summary>
		/// <param name="htmlPageText"></param>
		/// <returns></returns>
		public static int GetPageNumberFromHTMLPage(string htmlPageText, bool isItemInfoPage)
		{
			int pageNum = 1;
			if (string.IsNullOrEmpty(htmlPageText))
				return pageNum;

			string strPageNum = string.Empty;

			if (!isItemInfoPage)
			{
				// The current page is the text between `current">` (9 characters) and the next "<"
				// inside the pagenav cell. The cell must be present.
				int indPagenav = htmlPageText.IndexOf("<td class=\"pagenav\"");
				int indPagenavEnd = htmlPageText.IndexOf("</td>", indPagenav);

				string pageNav = htmlPageText.Substring(indPagenav, indPagenavEnd - indPagenav);
				int startString = pageNav.IndexOf("current\">") + 9;
				int endString = pageNav.IndexOf('<', startString);

				strPageNum = pageNav.Substring(startString, endString - startString);
			}
			else
			{
				// On the item-info page the number follows "pageNum:" (8 characters) up to the
				// next comma.
				int indPageNum = htmlPageText.IndexOf("pageNum:");
				string tempVar = htmlPageText.Substring(indPageNum + 8);
				int indPageNumEnd = tempVar.IndexOf(',');

				strPageNum = tempVar.Substring(0, indPageNumEnd);

			}

			try
			{
				// If parsing fails, the page number stays at 1.
				pageNum = Convert.ToInt16(strPageNum);
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
			}

			return pageNum;
		}

		/// <summary>
		/// Sets the arguements for Complex XML transform
		/// </summary>
		/// <param name="searchText">The serch word that was used to search a particular file.</param>
		/// <param name="dItemCount">The number of items are in the XML file.</param>
		/// <param name="pageNum">The number of page that are present in the XML file.</param>
		/// <param name="isRemoteSearch">The value whether the search is local or remote.</param>
		/// <returns>The arguement list with various variables appended for Complex transform.</returns>
		public static XsltArgumentList GetArgsList(string searchText, string searchAddress, double dItemCount,
			double pageNum, bool isRemoteSearch, bool isArcGISOnlineSearch, double searchFilter, string resultsNumber, string brokenServices)
		{
			string SearchText = searchText;
			string SearchResourcesPath = GetArcGISInstallDir() + SearchCoreUtil.SEARCH_RESOURCES_FOLDER;
			string ArcGISIconsPath = GetArcGISInstallDir() + SearchCoreUtil.ARCGIS_ICONS_FOLDER;
			double page = pageNum;
			double pages_to_show = 10;
			// For example, 45 items at 20 per page give pages-max 3.
			double pages_max = Math.Ceiling(dItemCount / GetMaxItemsPerPage());

			//backslashes in the search text are doubled for the stylesheet
			if (SearchText.IndexOf(@"\") != -1)
				SearchText = SearchText.Replace(@"\", @"\\");

			XsltArgumentList argsList = new XsltArgumentList();
			argsList.AddParam("SearchText", "", EscapeSingleQuotes(SearchText));
			argsList.AddParam("URLAddress", "", EscapeSingleQuotes(searchAddress));
			argsList.AddParam("SearchResourcesPath", "", SearchResourcesPath.Replace(@"\", @"/"));
			argsList.AddParam("SearchFilter", "", searchFilter);
			argsList.AddParam("ResultsNumber", "", resultsNumber);
			argsList.AddParam("BrokenServices", "", EscapeSingleQuotes(brokenServices));
			argsList.AddParam("ArcGISIconsPath", "", ArcGISIconsPath);

			// Pagination
			argsList.AddParam("page", "", page);
			argsList.AddParam("pages-to-show", "", pages_to_show);
			argsList.AddParam("pages-max", "", pages_max);

			return argsList;
		}

		/// <summary>
		/// Decides if the Token received is a reserved keyword or not.
		/// </summary>
		/// <param name="token">The string token to be decided</param>
		/// <returns>
		/// Returns true if the token is a reserved keyword, else returns false.
		/// </returns>
		public static bool IsALuceneReservedWord(string token)
		{
			if (token.Equals("AND") || token.Equals("OR") || token.Equals(":")
				|| token.Equals("^") || token.Equals("+") || token.Equals("-")
				|| token.Equals("*") || token.Equals("?") || token.Equals("!")
				|| token.Equals("~") || token.Equals("(") || token.Equals(")")
				|| token.Equals("{") || token.Equals("}") || token.Equals("[")
				|| token.Equals("]") || token.Equals("||") || token.Equals("&&")
				|| token.Equals("\"") || token.Equals(@"\") || token.Equals("TO"))
				return true;
			else
				return false;
		}


		/// <summary>
		/// Returns a dictionary of the keywords present in the ItemInfoTypes.xml file in the
		/// language specific SearchResources folder, including the single words of multi word keywords.
		/// </summary>
		/// <returns>A dictionary of keywords present in the ItemInfoTypes.xml file.</returns>
		public static Dictionary<string, int> InitKeywordsDictionary()
		{
			Dictionary<string, int> keywordsIndex = new Dictionary<string, int>();
			ArrayList types = SearchCoreUtil.GetTypeKeywordsFromXML();

			string keyword = string.Empty;

			for (int i = 0; i < types.Count; i++)
			{

				keyword = types[i].ToString();
				if (!keywordsIndex.ContainsKey(keyword))
				{
					keywordsIndex.Add(keyword, 0);
				}

				// Multi-word keywords also add each single word, so "feature class" adds "feature"
				// and "class". The value is always 0.
				string[] words = keyword.Split(' ');

				if (words.Length > 1)
				{
					foreach (string word in words)
					{
						if (!keywordsIndex.ContainsKey(word))
						{
							keywordsIndex.Add(word, 0);
						}
					}
				}
			}
			return keywordsIndex;
		}

		/// <summary>
		/// Function replaces the &quot code from the user entered string to a " symbol
		/// Returns modified dirty string
		/// </summary>
		/// <param name="inString">dirty string</param>
		/// <returns>modified string</returns>
		public static string FixQuoteInString(string inString)
		{
			if (inString.IndexOf("&quot;") != -1)
			{
				inString = inString.Replace("&quot;", "\"");
			}
			return inString;
		}

		/// <summary>
		/// Function replaces the &amp; code from the user entered string to a & symbol
		/// Returns modified dirty string
		/// </summary>
		/// <param name="inString">dirty string</param>
		/// <returns>modified string</returns>
		public static string FixAndSignInString(string inString)
		{
			if (inString.IndexOf("&amp;") != -1)
			{
				inString = inString.Replace("&amp;", "&");
			}
			return inString;
		}

		/// <summary>
		///	Function replaces ' with blank.
		///	Returns modified dirty string
		/// </summary>
		/// <param name="inString">dirty string</param>
		/// <returns>modified string</returns>
		public static string RemoveSingleQuotes(string inString)
		{
			if (inString.IndexOf("'") != -1)
			{
				inString = inString.Replace("'", "");
			}
			return inString;
		}

		/// <summary>
		///	Function replaces ' with \'.
		///	Returns modified dirty string
		/// </summary>
		/// <param name="inString">dirty string</param>
		/// <returns>modified string</returns>
		public static string EscapeSingleQuotes(string inString)
		{
			if (inString.IndexOf("'") != -1)
			{
				inString = inString.Replace("'", "\\'");
			}
			return inString;
		}

		/// <summary>
		/// Invoked to create the filters from the the selected Catalog Items
		/// </summary>
		/// <param name="typeNamesToInclude"></param>
		/// <param name="allTypeNames"></param>
		/// <returns>the string typename filter</returns>
		public static string ConstructTypeNameFilter(string[] typeNamesToInclude, string[] allTypeNames)
		{
			if (typeNamesToInclude == null)
				return "";

			#region Construct lookup for all typenames

			Dictionary<string, HashSet<string>> allTypeNamesDic = new Dictionary<string, HashSet<string>>();
			if (allTypeNames != null)
			{
				foreach (string TypeName in allTypeNames)
				{
					// allTypeNames must not repeat a name once lower-cased, since Add would throw.
					allTypeNamesDic.Add(TypeName.ToLower(), new HashSet<string>(TypeName.ToLower().Split(' ')));
				}
			}

			#endregion

			#region Construct the filter string on typename

			List<string> TypeNamesQueryString = new List<string>();

			foreach (string TypeName in typeNamesToInclude)
			{
				#region Construct this typename's query string

				string typeNameStr = TypeName.ToLower();
				HashSet<string> queryKeyWordsSet = new HashSet<string>(typeNameStr.Split(' '));

				//Compute the Type fields that are additionally included in the query when the field matches all tokens in the hashSet:
				HashSet<string> additionallyIncludeTypeStrSet = new HashSet<string>();
				// Types containing every word of the requested name have their extra words
				// excluded. For example, "feature class" with "shapefile feature class" gives
				// "+type:feature +type:class -type:shapefile".
				foreach (string typeStr in allTypeNamesDic.Keys)
				{
					if (typeStr == typeNameStr) continue;  //if this is the only one, but most likely this won't be hit for any

					bool matchedAll = true;
					// Only a type holding every word of the requested type name adds its other words to the exclusions.
					foreach (string queryKeyWord in queryKeyWordsSet)
					{
						if (!(matchedAll = allTypeNamesDic[typeStr].Contains(queryKeyWord))) break;
					}
					if (matchedAll)
						foreach (string Token in allTypeNamesDic[typeStr])
							if (!queryKeyWordsSet.Contains(Token))
								additionallyIncludeTypeStrSet.Add(Token);
				}

				//Get the tokenized string for this typename
				string typeQueryString = "";
				foreach (string queryKeyWord in queryKeyWordsSet)
					typeQueryString += string.Format(" +{0}:{1}", SearchCoreUtil.TYPE, queryKeyWord);
				foreach (string exceptionType in additionallyIncludeTypeStrSet)
					typeQueryString += string.Format(" -{0}:{1}", SearchCoreUtil.TYPE, exceptionType);


				//Return the result:
				TypeNamesQueryString.Add(typeQueryString.Trim());

				#endregion


			}

			#endregion

			// A single type is returned bare; several are grouped as "((a) OR (b))". An empty
			// input array gives "".
			if (TypeNamesQueryString.Count == 1) return TypeNamesQueryString.ElementAt(0);
			else if (TypeNamesQueryString.Count > 0) return string.Format("(({0}))", string.Join(") OR (", TypeNamesQueryString.ToArray()));
			else return "";
		}

		/// <summary>
		/// Function loads the catalog Items from JSON
		/// </summary>
		/// <param name="strJson"></param>
		/// <param name="sortField"></param>
		/// <param name="totalHits"></param>
		/// <returns>an arraylist of catalog items</returns>
		public static ArrayList LoadCIsFromJson(string strJson, string sortField, bool reverse, out int totalHits)
		{
			ArrayList results = LoadCIsFromJson(strJson, out totalHits);

			if (!string.IsNullOrEmpty(sortField))
				results = SortResultsByField(results, sortField, reverse);

			return results;
		}

		/// <summary>
		/// Function loads the catalog Items from JSON
		/// </summary>
		/// <param name="strJson"></param>
		/// <param name="totalHits"></param>
		/// <returns>an arraylist of catalog items</returns>
		public static ArrayList LoadCIsFromJson(string strJson, out int totalHits)
		{
			ArrayList results = new ArrayList();

			totalHits = 0;
			// Resolved once per call and used as the base of every thumbnail URL.
			string localBaseUrls = GetArcGISOnlineURL();

			JavaScriptSerializer jssDeserializer = new JavaScriptSerializer();
			OnlineSearchResponse rootSearchResponse = jssDeserializer.Deserialize<OnlineSearchResponse>(strJson);
			if (rootSearchResponse == null || rootSearchResponse.Results == null)
				return results;

			totalHits = rootSearchResponse.Total;
			string thumbNail = string.Empty;
            string strToken = string.Empty;
            string strReferer = string.Empty;
            string strUserName = string.Empty;
			// Thumbnail URLs carry the token as a query string only when one was obtained.
			GetToken(ref strToken, ref strReferer, ref strUserName);
			if (!string.IsNullOrEmpty(strToken))
				strToken = "?token=" + strToken;

			foreach (OnlineSearchItem onlineItem in rootSearchResponse.Results)
			{
				CatalogItem ci = new CatalogItem();
				ci.Title = onlineItem.Title == null ? string.Empty : onlineItem.Title;
				ci.Name = onlineItem.Name == null ? string.Empty : onlineItem.Name;
				ci.CatalogPath = String.Empty;
				ci.Snippet = onlineItem.Snippet == null ? string.Empty : onlineItem.Snippet;
				ci.Description = onlineItem.Description == null ? string.Empty : onlineItem.Description;
				// The portal's licenseInfo fills AccessInformation, and its accessInformation
				// fills Credits.
				ci.AccessInformation = onlineItem.LicenseInfo == null ? string.Empty : onlineItem.LicenseInfo;
                ci.Credits = onlineItem.AccessInformation == null ? string.Empty : onlineItem.AccessInformation;
                ci.SpatialReference = onlineItem.SpatialReference == null ? string.Empty : onlineItem.SpatialReference;
				ci.Date = string.IsNullOrEmpty(onlineItem.Uploaded) ? string.Empty : onlineItem.Uploaded;
				string extent = string.Empty;
				if (onlineItem.Extent != null)
				{
					foreach (double[] arrayItem in onlineItem.Extent)
					{
						if (arrayItem == null)
							continue;
						// Each pair becomes "x y ". Two corner pairs give the "minx miny maxx maxy
						// " form that GetDistance and GetItemArea split on spaces.
						extent += (arrayItem[0].ToString(CultureInfo.InvariantCulture) + " " + arrayItem[1].ToString(CultureInfo.InvariantCulture) + " ");
					}
				}
				ci.Extent = extent;
				ci.Guid = onlineItem.ID == null ? string.Empty : onlineItem.ID;
				thumbNail = onlineItem.Thumbnail == null ? string.Empty : onlineItem.Thumbnail;
				ci.Type = onlineItem.Type == null ? string.Empty : onlineItem.Type;
				if (string.IsNullOrEmpty(thumbNail))
				{
					// ci.Type is assigned before the thumbnail is chosen.
					if (IsContainerItem(ci.Type.ToLower()))
						ci.Thumbnail = GetArcGISInstallDir() + ICONS_FOLDER + @"EmptyThumbnail.png";
					else
						ci.Thumbnail = GetArcGISInstallDir() + ICONS_FOLDER + @"NoThumbnail.png";
				}
				else
					ci.Thumbnail = localBaseUrls + @"sharing/content/items/" + onlineItem.ID + "/info/" + thumbNail + strToken;

				ci.Type = onlineItem.Type == null ? string.Empty : onlineItem.Type;
				ci.TypeInfo = string.Empty;
				string temp = string.Empty;
				// Tags and TypeKeywords are iterated before their null checks, so both must be
				// non-null. The constructor defaults them to empty lists.
				foreach (string tag in onlineItem.Tags)
				{
					temp += (tag + " ");
				}
				ci.Tags = onlineItem.Tags == null ? string.Empty : temp;
				string keyTemp = string.Empty;
				foreach (string key in onlineItem.TypeKeywords)
				{
					keyTemp += (key + " ");
				}
				ci.TypeKeywords = onlineItem.TypeKeywords == null ? string.Empty : keyTemp;
				ci.Item = onlineItem.Item == null ? string.Empty : onlineItem.Item;
				ci.ItemType = onlineItem.ItemType == null ? string.Empty : onlineItem.ItemType;
				ci.Owner = onlineItem.Owner == null ? string.Empty : onlineItem.Owner;
				ci.AvgRating = onlineItem.AvgRating == null ? string.Empty : onlineItem.AvgRating;
				ci.NumRatings = onlineItem.NumRatings == null ? string.Empty : onlineItem.NumRatings;
				ci.NumViews = onlineItem.NumViews == null ? string.Empty : onlineItem.NumViews;
				results.Add(ci);
			}
			return results;
		}

		/// <summary>
		/// Logs exception messages to SearchLog.txt when the debug search log folder exists
		/// </summary>
		/// <param name="exception">The exception message to log</param>
		public static void LogTraceException(string exception)
		{
			// Logging happens only when the DebugSearchLog folder already exists. Creating that
			// folder turns logging on.
			if (Directory.Exists(_debugSearchLogFolder))
			{
				if (string.IsNullOrEmpty(exception))
					exception = "";

				DateTime now = DateTime.Now;
				// Frame 1 is the caller, so the log names the method that caught the exception.
				StackFrame stackFrame = new StackTrace(true).GetFrame(1);
				string logText = now.ToShortDateString() + ", " + now.ToShortTimeString() + ", " + exception + ", " + stackFrame.GetMethod().Name + ", " + stackFrame.GetFileName() + ", " + stackFrame.GetFileLineNumber().ToString() + "\n";
				using (StreamWriter w = new StreamWriter(System.IO.File.Open(_debugSearchLogFolder + @"\SearchLog.txt", FileMode.Append)))
				{
					w.WriteLine(logText);
				}
			}
		}

		public static X509Certificate SelectClientAuthenticationCertificate(string title, string message)
		{
			X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			X509Certificate2Collection certificates = null;

			try
			{
				store.Open(OpenFlags.OpenExistingOnly);
				// Only valid certificates with the client-authentication enhanced key usage are
				// offered. Errors opening the store give null.
				certificates = store.Certificates.Find(X509FindType.FindByApplicationPolicy, "1.3.6.1.5.5.7.3.2", true);
			}
			catch (Exception)
			{
			}
			finally
			{
				store.Close();
			}
			if (certificates == null)
				return null;

			certificates = X509Certificate2UI.SelectFromCollection(certificates, title, message, X509SelectionFlag.SingleSelection);
			if (certificates == null || certificates.Count < 1)
				return null;

			return certificates[0];
		}

		/// <summary>
		/// The ws proxy does not care about a good certificate and will still return results to us,
		/// so we catch  here and decide what we'll convey to the user based off a protocol error
		/// </summary>
		/// <param name="webEx"></param>
		/// <param name="xmlReqUrl"></param>
		/// <param name="strReferer"></param>
		/// <returns></returns>
		public static WebResponse GetWebResponseViaProxy(WebException webEx, string xmlReqUrl, string strReferer, X509Certificate certificate, bool isIWA)
		{
			// Only protocol errors are retried through the proxy. Any other failure is shown to
			// the user and returns null.
			if (webEx.Status != WebExceptionStatus.ProtocolError)
			{
				RTLMessageBox.Show(webEx.Message.ToString(), global::ESRI.ArcGIS.SearchCore.Properties.Resources.Error);
				return null;
			}

			WebResponse response = null;

			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(xmlReqUrl);
				if (!string.IsNullOrEmpty(strReferer))
					request.Referer = strReferer;

				if (certificate != null)
					request.ClientCertificates.Add(certificate);

				if (isIWA)
					request.Credentials = CredentialCache.DefaultCredentials;

				IProxyServerInfo proxyInfo = new ProxyServerInfoClass();
				proxyInfo.ReadProxyServerInfo();
				if (!string.IsNullOrEmpty(proxyInfo.ProxyServer))
				{
					string proxyUri = proxyInfo.ProxyServer;
					// A per-protocol proxy list such as "http=host:80;https=host:443" is reduced
					// to its http entry.
					if (proxyUri.Contains("http="))
					{
						proxyUri = proxyUri.Substring(proxyUri.IndexOf("http=") + 5);
						if (proxyUri.Contains(";"))
							proxyUri = proxyUri.Substring(0, proxyUri.IndexOf(';'));
					}

					WebProxy proxy = new WebProxy(proxyUri);
					string userName = proxyInfo.UserName;
					string passWd = proxyInfo.Password;
					// Stored proxy credentials are used only when both user name and password are
					// set. Otherwise the current Windows credentials are sent.
					if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(passWd))
						proxy.Credentials = new NetworkCredential(userName, passWd);
					else
						proxy.Credentials = CredentialCache.DefaultCredentials;

					request.Proxy = proxy;
				}

				response = request.GetResponse();
			}

			catch (System.Exception exc)
			{
				LogTraceException("Proxy server returned: " + exc.Message);
				return null;
			}

			return response;
		}

		#region synonym support

		public static string[] ReadSynonymsFromXml(string text, string xmlFile, string WordsXmlElementPath, string SynonymsXmlElementPath)
		{
			List<string> synonymslist = new List<string>();
			XmlTextReader r = new XmlTextReader(xmlFile);
			r.XmlResolver = null;
			XmlDocument doc = new XmlDocument();
			doc.Load(r);
			r.Close();

			// With no text, every synonym in the file is returned, lower-cased.
			if (string.IsNullOrEmpty(text))
			{
				XmlNodeList AllSynonymsApperance = doc.SelectNodes(SynonymsXmlElementPath);
				foreach (XmlNode node in AllSynonymsApperance)
					synonymslist.Add(node.InnerText.ToLower());

				return synonymslist.ToArray();
			}

			XmlNodeList wordsNodes = doc.SelectNodes(WordsXmlElementPath);
			if (wordsNodes == null)
				return synonymslist.ToArray();

			foreach (XmlNode node in wordsNodes)
			{
				// A match compares trimmed, case-insensitive text. The synonyms element must be
				// the next sibling of the word element.
				if (node.InnerText.Trim().ToLower() == text.ToLower())
				{
					XmlNode synonymsNode = node.NextSibling;
					foreach (XmlNode synonymNode in synonymsNode.ChildNodes)
						synonymslist.Add(synonymNode.InnerText.Trim().ToLower());
				}
			}
			// Remove drops only the first empty entry.
			synonymslist.Remove("");
			return synonymslist.ToArray();
		}

		public static void SaveSynonymsToXml(string text, string xmlFile, string WordsXmlElementPath, string SynonymsXmlElementPath, string[] synonymslist)
		{
			XmlTextReader r = new XmlTextReader(xmlFile);
			r.XmlResolver = null;
			XmlDocument doc = new XmlDocument();
			doc.Load(r);
			r.Close();

			XmlNodeList wordsNodes = doc.SelectNodes(WordsXmlElementPath);
			if (wordsNodes == null)
				return;

			foreach (XmlNode node in wordsNodes)
			{
				// Unlike the read, this match does not trim, so whitespace around the stored word
				// prevents a match and appends a second entry.
				if (node.InnerText.ToLower() == text.ToLower())
				{
					node.ParentNode.RemoveChild(node.NextSibling);
					XmlNode synonymNodes = doc.CreateNode("element", "synonyms", "");
					foreach (string synonym in synonymslist)
					{
						XmlNode synonymNode = doc.CreateNode("element", "synonym", "");
						synonymNode.InnerText = synonym;
						synonymNodes.AppendChild(synonymNode);
					}
					// The new synonyms element is appended at the end of the parent, which still
					// follows the word's id as its next sibling.
					node.ParentNode.AppendChild(synonymNodes);
					XmlTextWriter writer = new XmlTextWriter(xmlFile, System.Text.Encoding.UTF8);
					writer.Formatting = Formatting.Indented;
					doc.Save(writer);
					writer.Close();

					return;
				}
			}

			// An unknown word is appended as a new word/id/synonyms entry under the root.
			XmlElement root = doc.DocumentElement;
			XmlNode wordNode = doc.CreateNode("element", "word", "");
			root.AppendChild(wordNode);

			XmlNode idNode = doc.CreateNode("element", "id", "");
			idNode.InnerText = text;
			wordNode.AppendChild(idNode);

			XmlNode synonymsNode = doc.CreateNode("element", "synonyms", "");
			foreach (string synonym in synonymslist)
			{
				XmlNode synonymNode = doc.CreateNode("element", "synonym", "");
				synonymNode.InnerText = synonym;
				synonymsNode.AppendChild(synonymNode);
			}
			wordNode.AppendChild(synonymsNode);
			doc.Save(xmlFile);
		}

		/// <summary>
		/// This method is called when a word is to be removed from the User defined synonyms xml file
		/// </summary>
		/// <param name="text"> The word/phrase that needs to be removed from xml</param>
		/// <param name="xmlFile">xml file of user defined synonyms</param>
		/// <param name="WordsXmlElementPath">element path in the 'words' xml</param>
		public static void RemoveWordFromXml(string text, string xmlFile, string WordsXmlElementPath)
		{
			XmlTextReader r = new XmlTextReader(xmlFile);
			r.XmlResolver = null;
			XmlDocument doc = new XmlDocument();
			doc.Load(r);
			r.Close();

			XmlNodeList wordsNodes = doc.SelectNodes(WordsXmlElementPath);
			if (wordsNodes == null)
				return;

			foreach (XmlNode node in wordsNodes)
			{
				if (node.InnerText.ToLower() == text.ToLower())
				{
					// The id's parent word element is removed as a whole, taking its synonyms with
					// it. Only the first match is removed.
					node.ParentNode.ParentNode.RemoveChild(node.ParentNode);
					XmlTextWriter writer = new XmlTextWriter(xmlFile, System.Text.Encoding.UTF8);
					writer.Formatting = Formatting.Indented;
					doc.Save(writer);
					writer.Close();
					break;
				}
			}

		}
		/// <summary>
		/// Gets the user defined synonyms file, creating it with a template when it does not exist yet.
		/// </summary>
		/// <returns></returns>
		public static string GetUserDefinedSynonymsFile()
		{
			string newFolder = GetDefaultSearchIndexPath() + "\\Synonyms" + "\\" + "UserDefined";
			string filetoOpenForSynonyms = newFolder + "\\" + "UserDefinedSynonyms.xml";

			if (File.Exists(filetoOpenForSynonyms))  //if the file already exists, open it (that's all that is required)
				return filetoOpenForSynonyms;

			// The template has one word entry with comment placeholders, so the file loads with
			// the expected words/word/id/synonyms shape.
			Directory.CreateDirectory(GetDefaultSearchIndexPath() + "\\Synonyms" + "\\" + "UserDefined");     //Create the main folders first

			try
			{
				XmlTextWriter newXmlFile = new XmlTextWriter(filetoOpenForSynonyms, Encoding.UTF8);
				newXmlFile.Formatting = Formatting.Indented;
				newXmlFile.WriteStartDocument();
				newXmlFile.WriteStartElement("words");
				newXmlFile.WriteStartElement("word");
				newXmlFile.WriteStartElement("id");
				newXmlFile.WriteComment("Type word here");
				newXmlFile.WriteEndElement();
				newXmlFile.WriteStartElement("synonyms");
				newXmlFile.WriteStartElement("synonym");
				newXmlFile.WriteComment("Type word synonyms here");
				newXmlFile.WriteEndElement();
				newXmlFile.WriteStartElement("synonym");
				newXmlFile.WriteComment("Type word synonyms here");
				newXmlFile.WriteEndElement();
				newXmlFile.WriteEndElement();
				newXmlFile.WriteEndElement();
				newXmlFile.WriteEndElement();
				newXmlFile.WriteEndDocument();
				newXmlFile.Close();
			}
			catch (System.Exception exc)
			{
				LogTraceException(exc.Message);
			}

			return filetoOpenForSynonyms;
		}


		#endregion

		#region ArcGIS Online results support

		#region json serialization classes

		public class OnlineSearchResponse
		{
			public string Query { get; set; }
			public int Total { get; set; }
			public int Start { get; set; }
			public int Num { get; set; }
			public int NextStart { get; set; }
			public List<OnlineSearchItem> Results { get; set; }
		}

		public class OnlineSearchItem
		{
			public string ID { get; set; }
			public string Item { get; set; }
			public string ItemType { get; set; }
			public string Owner { get; set; }
			public string Uploaded { get; set; }
			public string GUID { get; set; }
			public string Name { get; set; }
			public string Title { get; set; }
			public string Type { get; set; }
			public List<string> TypeKeywords { get; set; }
			public string Description { get; set; }
			public List<string> Tags { get; set; }
			public string Snippet { get; set; }
			public string Thumbnail { get; set; }
			public double[][] Extent { get; set; }
			public string LastModified { get; set; }
			public string SpatialReference { get; set; }
			public string LicenseInfo { get; set; }
			public string AccessInformation { get; set; }
			public string Size { get; set; }
			public string AvgRating { get; set; }
			public string NumRatings { get; set; }
			public string NumViews { get; set; }

			public OnlineSearchItem()
			{
				TypeKeywords = new List<string>();
				Tags = new List<string>();
				// Extent defaults to two empty rows. When the portal sends no extent, the loop in
				// LoadCIsFromJson skips those null rows.
				Extent = new double[2][];
			}
		}

		#endregion json serialization classes

		#region geocoding support classes

		public class EsriGeocodeLocation
		{
			public string Name { get; set; }
			public Dictionary<string, string> Extent { get; set; }
			public EsriGeocodeLocation()
			{
				Extent = new Dictionary<string, string>();
			}
		}
		public class EsriGeocodeResponse
		{
			public Dictionary<string, string> SpatialReference { get; set; }
			public List<EsriGeocodeLocation> Locations { get; set; }
			public EsriGeocodeResponse()
			{
				SpatialReference = new Dictionary<string, string>();
			}
		}

		#endregion geocoding support classes


		#endregion ArcGIS Online results support

		[ComImport]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Guid("DD79FA5B-13A3-4ae2-A9F0-FFF9912D5897")]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		internal interface IAGOLConnectionStatus
		{
			void StartMonitor();
			bool Connected();
		}

		#region QUERY ANALYSIS

		public static string ParseText(string text)
		{
			if (string.IsNullOrEmpty(text))
				return string.Empty;

			Query query = null;
			try
			{
				QueryParser queryParser = new MultiFieldQueryParser(new string[] { TITLE }, new StandardAnalyzer());
				queryParser.SetDefaultOperator(QueryParser.AND_OPERATOR);
				queryParser.SetAllowLeadingWildcard(true);
				// With AND as the default, "a b" becomes "+title:a +title:b". A parse error gives
				// "".
				query = queryParser.Parse(text);
				if (query == null)
					return string.Empty;
			}
			catch (Exception exc)
			{
				LogTraceException(exc.Message);
				return string.Empty;
			}

			return query.ToString();
		}
		#endregion
	}
}
