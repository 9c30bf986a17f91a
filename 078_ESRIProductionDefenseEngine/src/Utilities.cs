/*
 * Static helpers used by the engine: releasing COM references through Marshal, cutting a string
 * before or after a delimiter, finding a resource name by its suffix, and reading two values under
 * HKEY_LOCAL_MACHINE. The methods keep no state and can be called in any order. Each public method
 * catches its own exceptions and falls back to a default (the input string, -1, an empty string or
 * false) instead of throwing, so callers are not told why a lookup failed.
 */
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;

// CA1060: Move pinvokes to a native methods class
[module: System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass", Scope="namespace", Target="Fdo.Defense.Engine")]

namespace ESRI.Production.Defense.Engine
{
    [ComVisible(false)]
    public sealed class Utilities
    {
        #region Enumerations
        /// <summary>
        /// Positions of the parts of a qualified table name, numbered 0, 1 and 2 from database to
        /// table.
        /// </summary>
        [ComVisible(false)]
        public enum enumTableParts
        {
            DatabaseName = 0,
            OwnerName,
            TableName
        }
        #endregion

        #region "General Public Methods"
        /// <summary>
        /// Drops one reference from the runtime callable wrapper. The remaining count returned by
        /// Marshal.ReleaseComObject is ignored, and any exception, such as one for an argument that
        /// is not a COM object, is swallowed.
        /// </summary>
        public static void ReleaseME(object comObj)
        {
            try
            {
                Marshal.ReleaseComObject(comObj);
                comObj = null;
            }
            catch {
                comObj = null;
            } 
        }

        public static void ReleaseALL(object comObj)
        {
            try
            {
                int i = 0;
                // ReleaseComObject returns the wrapper's remaining reference count, so looping
                // until it reaches zero frees every reference the runtime holds. For example,
                // counts 3, 2, 1 and 0 take four calls.
                do
                {
                    i = Marshal.ReleaseComObject(comObj);
                } while (i > 0);
                comObj = null;
            }
            catch
            {
                comObj = null;
            }
        }

        /// <summary>
        /// Returns the text before the first ordinal match, so Before("db.owner.table", ".") gives
        /// "db". An absent delimiter returns the whole input, a null input gives null, and a null
        /// or empty delimiter returns the input.
        /// </summary>
        public static string Before(string sToBeSearched, string sToBeLookedFor)
        {
            //0.4.10.0 start
            if (sToBeSearched == null)
            {
                return null;
            }
            if (String.IsNullOrEmpty(sToBeLookedFor))
            {
                return sToBeSearched;
            }
            //0.4.10.0 end
            string sReturn = sToBeSearched;
            try
            {
                //Changed:Case sensitive comparison specified due to FxCop
                int Idx = sToBeSearched.IndexOf(sToBeLookedFor, StringComparison.Ordinal);
                if (Idx > -1)
                {
                    sReturn = sToBeSearched.Substring(0, Idx);
                }
            }
            catch (Exception)
            {
            }
            return sReturn;
        }

        public static string Before(string sToBeSearched, string sToBeLookedFor, bool bReverse)
        {
            //0.4.10.0 start
            if (sToBeSearched == null)
            {
                return null;
            }
            if (String.IsNullOrEmpty(sToBeLookedFor))
            {
                return sToBeSearched;
            }
            //0.4.10.0 end
            string sReturn = sToBeSearched;
            try
            {
                // With bReverse the last match is used instead of the first, so "db.owner.table"
                // with "." gives "db.owner" rather than "db".
                int Idx;
                //Changed:Case sensitive comparison specified due to FxCop
                if (bReverse)
                {
                    Idx = sToBeSearched.LastIndexOf(sToBeLookedFor, StringComparison.Ordinal);
                }
                else
                {
                    Idx = sToBeSearched.IndexOf(sToBeLookedFor, StringComparison.Ordinal);
                }

                if (Idx > -1)
                {
                    sReturn = sToBeSearched.Substring(0, Idx);
                }
            }
            catch (Exception)
            {
            }
            return sReturn;
        }

        /// <summary>
        /// Returns the text after the first ordinal match, skipping the delimiter's length.
        /// After("db.owner.table", ".") finds index 2, adds length 1 and gives "owner.table". When
        /// there is no match, or the delimiter is null or empty, the input is returned.
        /// </summary>
        public static string After(string sToBeSearched, string sToBeLookedFor)
        {
            //0.4.10.0 start
            if (sToBeSearched == null)
            {
                return null;
            }
            if (String.IsNullOrEmpty(sToBeLookedFor))
            {
                return sToBeSearched;
            }
            //0.4.10.0 end
            string sReturn = sToBeSearched;
            try
            {
                //Changed:Case sensitive comparison specified due to FxCop
                int Idx = sToBeSearched.IndexOf(sToBeLookedFor, StringComparison.Ordinal);
                int Len = sToBeLookedFor.Length;
                if (Idx > -1)
                {
                    sReturn = sToBeSearched.Substring(Idx + Len);
                }
            }
            catch (Exception)
            {
            }
            return sReturn;
        }

        public static string After(string sToBeSearched, string sToBeLookedFor, bool bReverse)
        {
            //0.4.10.0 start
            if (sToBeSearched == null)
            {
                return null;
            }
            if (String.IsNullOrEmpty(sToBeLookedFor))
            {
                return sToBeSearched;
            }
            //0.4.10.0 end
            string sReturn = sToBeSearched;
            try
            {
                int Idx;
                //Changed:Case sensitive comparison specified due to FxCop
                if (bReverse)
                {
                    Idx = sToBeSearched.LastIndexOf(sToBeLookedFor, StringComparison.Ordinal);
                }
                else
                {
                    Idx = sToBeSearched.IndexOf(sToBeLookedFor, StringComparison.Ordinal);
                }
                
                // With bReverse, "db.owner.table" and "." give index 8 plus length 1, leaving
                // "table". A delimiter at the very end yields an empty string.
                int Len = sToBeLookedFor.Length;
                if (Idx > -1)
                {
                    sReturn = sToBeSearched.Substring(Idx + Len);
                }
            }
            catch (Exception)
            {
            }
            return sReturn;
        }

        /// <summary>
        /// Returns the index of the first entry that ends with name under case-sensitive ordinal
        /// comparison, or -1. For example, "save.bmp" in {"Img.open.bmp", "Img.save.bmp"} gives 1.
        /// A null array or null entry throws inside the try, giving -1 even if a later entry
        /// matches.
        /// </summary>
        public static int FindResourcedBitmap (string name, ref string[] resources)
        {
            //0.4.10.0 start
            if (String.IsNullOrEmpty(name))
            {
                return -1;
            }
            //0.4.10.0 end
            try
            {
                for (int x = 0; x < resources.Length; x++)
                {
                    //Changed:Case sensitive comparison specified due to FxCop
                    if (resources[x].EndsWith(name, StringComparison.Ordinal))
                    {
                        return x;
                    }
                }
            }
            catch (Exception)
            {
            }
            return -1;
        }
        /// <returns>Registry PLTS Installed Location</returns>
        public static string GetRegKeyValuePLTSInstall()
        {
            // If the subkey is missing, OpenSubKey returns null; if the InstallDir value is
            // missing, GetValue returns null. Either way the next call throws, the catch swallows
            // it, and this empty string is returned.
            string sInstallDir = "";
            RegistryKey regKey = null;
            try
            {
                regKey = Registry.LocalMachine;
                regKey = regKey.OpenSubKey(@"SOFTWARE\PLTS");
                sInstallDir = regKey.GetValue("InstallDir").ToString();
            }
            catch (Exception)
            {                
            }
            finally
            {
                if (regKey != null)
                {
                    regKey.Close();
                    regKey = null;
                }
            }

            return sInstallDir;
        }


        /// <summary>
        /// True only when the GUID value exists under the fixed subkey and is non-empty. A missing
        /// subkey or value throws inside the try and leaves the result false.
        /// </summary>
        public static bool IsPLTSDefenseInstalled()
        {
            bool bIsInstalled = false;

            RegistryKey regKey = null;
            try
            {
                regKey = Registry.LocalMachine;
                regKey = regKey.OpenSubKey(@"SOFTWARE\PLTS\InstalledSolutions\PLTS for ArcGIS - Defense Solution\Framework\Defense Solution");

                string sRegKeyGUID = regKey.GetValue("GUID").ToString();
                if (!string.IsNullOrEmpty(sRegKeyGUID))
                {
                    bIsInstalled = true;
                }
            }              

            catch (Exception)
            {
            }
            finally
            {
                if (regKey != null)
                {
                    regKey.Close();
                    regKey = null;
                }
            }

            return bIsInstalled;
        }           
            #endregion
        }
}
