/*
 * Wraps an Attachment for display. It supplies a size label, a file location and an icon found
 * through the file-type associations in the registry. The icon lookup goes from the extension to
 * its ProgID and then to its DefaultIcon entry. It then calls the native ExtractIconEx and copies
 * the result into a managed Icon, falling back to a resource icon. The last icon is kept in _Icon
 * and disposed by the finalizer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents an Attachment item for display.
    /// </summary>
    public class AttachmentItem
    {
        /// <summary>
        /// Used only when the attachment reports no positive Size; set through the AttachmentSize
        /// setter.
        /// </summary>
        private string _attachmentSize;
        /// <summary>
        /// Returned by TempLocation only when the attachment file does not exist.
        /// </summary>
        private string _tempLocation;
        private Icon _Icon = null;
        private Attachment _attachment;

        /// <summary>
        /// Windows CE export; its return value is the number of icons extracted, which
        /// GetAttachmentIcon treats as success when non-zero.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "ExtractIconEx", CharSet = CharSet.Auto)]
        internal static extern IntPtr ExtractIconEx(
        string szFileName,
        int nIconIndex,
        [In, Out] IntPtr[] phiconLarge,
        [In, Out] IntPtr[] phiconSmall,
        uint nIcons);

        [DllImport("shell32.dll", EntryPoint = "ExtractIconEx", CharSet = CharSet.Auto)]
        internal static extern IntPtr ExtractIcon(
        string szFileName,
        int nIconIndex,
        [In, Out] IntPtr[] phiconLarge,
        [In, Out] IntPtr[] phiconSmall,
        uint nIcons);

        /// <summary>
        /// Frees the native icon handle filled in by ExtractIconEx once a managed copy has been
        /// made.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "DestroyIcon")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        ///<summary>Releases the icon.</summary>
        ~AttachmentItem()
        {
            // Releases whichever icon the AttachmentIcon getter stored last.
            if (_Icon != null)
            {
                _Icon.Dispose();
            }
            _Icon = null;
        }

        /// <summary>
        /// Creates an instance of this type with specified Attachment values.
        /// </summary>
        /// <param name="attachment">Instance of Attachment</param>
        public AttachmentItem(Attachment attachment)
        {
            _attachment = attachment;
        }

        ///<summary>Gets the Attachment icon</summary>
        public Icon AttachmentIcon
        {
            get
            {
                // The registry lookup runs on every read, and _Icon is overwritten each time.
                string _attachExt = Path.GetExtension(_attachment.FilePath);
                _Icon = GetAttachmentIcon(_attachExt);
                if (_Icon != null)
                {
                    // The caller gets a clone, while the cached icon stays owned by this object
                    // for the finalizer to dispose.
                    return _Icon.Clone() as Icon;
                }
                else
                {
                    // set the default attachment icon if no icon was found
                    return _Icon = (Icon)Properties.Resources.ResourceManager.GetObject("DefaultAttachment");
                }
            }
        }     

        ///<summary>Gets the Attachment Size</summary>
        public string AttachmentSize
        {
            get
            {
                if (_attachment.Size > 0)
                {
                    // Integer division by 1000: a Size of 2500 gives "(2 " followed by the KB
                    // resource text, and 500 gives 0.
                    return string.Format("({0} {1})", (_attachment.Size / 1000).ToString(), Resources.KB);
                }
                // With no stored value, the parentheses hold only the KB text.
                return string.Format("({0} {1})", _attachmentSize, Resources.KB);
            }
            set
            {
                _attachmentSize = value;
            }
        }
        /// <summary>
        /// Gets the Attachment.
        /// </summary>        
        public Attachment Attachment
        {
            get
            {
                return _attachment;
            }
        }

        /// <summary>
        /// Gets the Attachment's name. It's a read-only property from Attachment.Name.
        /// </summary>        
        public string AttachmentName
        {
            get
            {
                return _attachment.Name;
            }
        }

        ///<summary>Gets or sets the temp location.</summary>
        public string TempLocation
        {
            get
            {
                // An existing attachment file takes precedence over any temp location that was
                // set.
                if (this.Attachment.FileExist)
                {
                    return this.Attachment.FilePath;
                }
                return _tempLocation;
            }
            internal set
            {
                _tempLocation = value;
            }
        }

        ///<summary>Get the attachment icon</summary>
        internal Icon GetAttachmentIcon(string fileextension)
        {
            // Returns null on every failure. If the extension has no key under HKEY_CLASSES_ROOT,
            // the call on the null key throws and lands in the catch. An unparsable icon index
            // does the same.
            string strFullPath = string.Empty;
            string fileName = string.Empty;
            string fileext = string.Empty;
            RegistryKey rootKey = Registry.ClassesRoot;
            try
            {
                RegistryKey key = rootKey.OpenSubKey(fileextension);
                object defaultValue = key.GetValue(string.Empty);
                if (defaultValue == null)
                    return null;
                // The extension's default value names its ProgID, whose DefaultIcon subkey holds
                // the icon source.
                string tmp = defaultValue.ToString() + "\\DefaultIcon";
                RegistryKey keyIconFile = rootKey.OpenSubKey(tmp);
                if (keyIconFile != null)
                {
                    object defaultIconFile = keyIconFile.GetValue(string.Empty);
                    if (defaultIconFile != null)
                    {
                        // A value such as "icons.dll,2" loses its quotes and splits at the comma
                        // into path icons.dll and index 2; with no comma the index stays 0.
                        string strDll = defaultIconFile.ToString().Replace("\"", ""); //find the icon resource here
                        int nIndex = 0;
                        string strIndex = string.Empty;
                        int iIndex = strDll.IndexOf(",");
                        if (iIndex > 0) //Multiple icon source exist;
                        {
                            strFullPath = strDll.Substring(0, iIndex);
                            strIndex = strDll.Substring(iIndex + 1);
                        }
                        else
                        {
                            strFullPath = strDll; // icon source path
                        }
                        if (!string.IsNullOrEmpty(strIndex))
                        {
                            // convert the string type value to Integer type
                            nIndex = int.Parse(strIndex);
                        }

                        IntPtr[] smallIcons = new IntPtr[1] { IntPtr.Zero };

                        // The split happens at the first dot, so a path with several dots keeps
                        // only the text before the first one as its name.
                        int index = strFullPath.IndexOf(".");
                        if (index > 0)
                        {
                            fileName = strFullPath.Substring(0, index);
                            fileext = strFullPath.Substring(index + 1);
                            if (fileextension == ".jpg" || fileextension == ".doc" || fileextension == ".png")
                            {
                                // For these three extensions, the map's DPI is inserted before the
                                // extension: icons.dll at 192 DPI becomes icons.192.dll. Every
                                // other extension keeps the path unchanged.
                                fileName = string.Format("{0}.{1}.{2}", fileName, MobileApplication.Current.Project.SingletonMapForm.Map.Dpi.ToString(), fileext);
                            }
                            else
                            {
                                fileName = strFullPath;
                            }
                        }
                        else
                        {
                            fileName = strFullPath;
                        }
                        string strPictureDir = string.Empty;
                        // The file name is resolved under a "Windows\" prefix.
                        strPictureDir = "Windows\\" + fileName;
                        IntPtr largeIco = IntPtr.Zero;
                        // Only the small-icon slot is requested, and it is the one returned.
                        largeIco = ExtractIconEx(strPictureDir, nIndex, null, smallIcons, 1);
                        if (largeIco != IntPtr.Zero && smallIcons[0] != IntPtr.Zero)
                        {
                            //Load the handle for the Icon and return                            
                            Icon attachmentIcon = Icon.FromHandle(smallIcons[0]);
                            // Icon.FromHandle does not own the handle, so a clone is kept. The
                            // wrapper is disposed and the native handle destroyed, and the caller
                            // receives only the copy.
                            Icon ownedIcon = attachmentIcon.Clone() as Icon;
                            attachmentIcon.Dispose();
                            DestroyIcon(smallIcons[0]);
                            return ownedIcon;
                        }
                    }
                }

                return null;
            }
            catch { return null; }
        }
    }
}
