/*
 * Checks a web-hosted XML manifest on a schedule to decide whether a newer installer exists for
 * this add-in, and if so shows a dialog pointing at its download location. Check reads the
 * settings and, once enough whole days have passed, calls CheckSoftwareUpgrade. That method
 * gathers the assembly version, the process bitness and the thread culture string and passes them
 * to GetUpgradeInformation. GetUpgradeInformation downloads the manifest asynchronously, fills an
 * UpgradeSettings in the completion handler and hands it to the callback. Exceptions are swallowed
 * at each level, so any failure just means no dialog.
 */
using ESRI.ArcGIS.Client;
using System;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
	public class SoftwareUpgrade
	{
		/// <summary>
		/// Relative path of the manifest, appended to the configured web root to form the download
		/// address.
		/// </summary>
		private const string AutoUpgradeInfo = "officeAddIn/upgrades/AutoUpgradeInfo_M4O.xml";

		public void Check()
		{
			try
			{
				if (ApplicationSettings.Instance.CheckForUpgrades)
				{
					// On the first run only the current time is recorded, so the first real check
					// waits one full interval.
					if (string.IsNullOrEmpty(ApplicationSettings.Instance.LastCheckForUpgrades))
						ApplicationSettings.Instance.LastCheckForUpgrades = DateTime.Now.ToString(CultureInfo.InvariantCulture);
					else
					{
						TimeSpan days = GetTimeSpanSince(ApplicationSettings.Instance.LastCheckForUpgrades);
						// Days counts whole days only, truncated: a gap of 6 days 23 hours gives
						// 6, which fails an interval of 7. An unparseable stored date yields a
						// zero span.
						if (days.Days >= ApplicationSettings.Instance.UpgradeCheckInterval)
						{
							CheckSoftwareUpgrade((UpgradeSettings upgradeSettings) =>
							{
								if (upgradeSettings != null && upgradeSettings.Upgrade)
								{
									// The callback runs from the download completion handler, so
									// the dialog is created through ApplicationUtils.UIInvoke.
									ApplicationUtils.UIInvoke(() =>
									{
										SoftwareUpgradeDialog dialog = new SoftwareUpgradeDialog();
										dialog.SetupLocation = upgradeSettings.Location;
										dialog.Show();
									});
								}
							});
						}
					}
				}
			}
			catch { }
		}

        private TimeSpan GetTimeSpanSince(string date)
        {
            TimeSpan days = new TimeSpan();

            if (string.IsNullOrEmpty(date))
                return days;

            try
            {
                // Parses with the same invariant culture used when the value was stored. A parse
                // failure leaves the zero span.
                DateTime theDate = DateTime.Parse(date, CultureInfo.InvariantCulture);
                DateTime now = DateTime.Now;
                days = now - theDate;
            }
            catch { }

            return days;
        }

		/// <summary>
		/// Check Software Upgrade
		/// </summary>
		private void CheckSoftwareUpgrade(Action<UpgradeSettings> callback)
		{
			// get build number
			string version = GetBuildNumber();
			// is 64bit or not
			bool is64Bit = IntPtr.Size == 8;

            // The culture string is later used as an XML element name to find the language entry.
            string langCode = ApplicationUtils.GetThreadCultureString();
            // get the installation location value for the corresponding product id to download the new setup
			GetUpgradeInformation("M4O", version, langCode, is64Bit, callback);

        }

        /// <summary>
        /// This method get the auto upgrade information
        /// </summary>
        /// <param name="softwareId"></param>
        /// <param name="softwareVersion"></param>
        /// <param name="langCode"></param>
        /// <param name="is64Bit"></param>
        /// <param name="callback"></param>
        private void GetUpgradeInformation(string softwareId, string softwareVersion, string langCode, bool is64Bit, Action<UpgradeSettings> callback)
        {
            // Left at its defaults when nothing matches; these defaults are what the callback
            // receives.
            UpgradeSettings upgradeSettings = new UpgradeSettings();

            try
            {
                // With no web root the download is never started, so the callback is never
                // invoked.
                if (!string.IsNullOrEmpty(ApplicationSettings.Instance.EsriMapsWebRoot))
                {
                    string url = ApplicationSettings.Instance.EsriMapsWebRoot.TrimEnd(new char[] { '/', '\\' });
                    if (!url.StartsWith("http:") && !url.StartsWith("https:"))
                        url = string.Format("http://{0}", url);
                    url = string.Format("{0}/{1}", url, AutoUpgradeInfo);

                    // The completion handler is attached before the download starts so the result
                    // cannot be missed.
                    ArcGISWebClient client = new ArcGISWebClient();
                    client.DownloadStringCompleted += (s, e) =>
                        {
                            // On an error, a cancellation or an empty body, the handler skips
                            // parsing and passes the default settings.
                            if (e != null && e.Error == null && !e.Cancelled && !string.IsNullOrEmpty(e.Result))
                            {
                                XDocument inputDoc = XDocument.Parse(e.Result);
                                if (inputDoc.Root == null)
                                {
                                    callback(upgradeSettings);
                                    return;
                                }

                                //To get the software ID
                                string productId = "";

                                //Get Namespace
                                var ns = inputDoc.Root.Name.Namespace;

                                ////Get the Product element
                                foreach (XElement product in inputDoc.Descendants(ns + "Product"))
                                {
                                    //Get the attributes that belong to the element
                                    XAttribute productAttribute = product.Attribute("ProductId");
                                    // A Product without a ProductId keeps the id taken from the
                                    // previous Product.
                                    if (productAttribute != null && !string.IsNullOrEmpty(productAttribute.Value))
                                        productId = productAttribute.Value.Trim().ToLower();

                                    // Both sides are lowercased, so the product match ignores
                                    // case.
                                    if (productId.Equals(softwareId.Trim().ToLower()))
                                    {
                                        //get all the instances for this element that match Release
                                        foreach (XElement release in inputDoc.Descendants(ns + "Release"))
                                        {
                                            //get the attributes that belong to the child element
                                            XAttribute versionAttribute = release.Attribute("version");
                                            if (versionAttribute != null && softwareVersion.Equals(versionAttribute.Value.Trim().ToLower()))
                                            {
                                                upgradeSettings.Upgrade = true;
                                            }
                                        }

                                        if (upgradeSettings.Upgrade)
                                        {
                                            //Get the language code instance
                                            foreach (XElement languageCode in inputDoc.Descendants(ns + langCode))
                                            {
                                                string installedVersion = "";
                                                XAttribute versionAttribute = languageCode.Attribute("version");

                                                if (versionAttribute != null && !string.IsNullOrEmpty(versionAttribute.Value))
                                                {
                                                    installedVersion = versionAttribute.Value;
                                                    // set the installed version
                                                    upgradeSettings.Version = installedVersion;
                                                }

                                                // If the manifest's version for this language equals
                                                // the running version, the offer is withdrawn.
                                                // Otherwise the location attribute is chosen by
                                                // bitness: "location" for 64-bit and "locationX86"
                                                // for 32-bit.
                                                if (!softwareVersion.Equals(installedVersion.Trim().ToLower()))
                                                {
                                                    if (is64Bit)
                                                        versionAttribute = languageCode.Attribute("location");
                                                    else
                                                        versionAttribute = languageCode.Attribute("locationX86");

                                                    if (versionAttribute != null && !string.IsNullOrEmpty(versionAttribute.Value))
                                                    {
                                                        upgradeSettings.Location = versionAttribute.Value;
                                                    }
                                                }
                                                else
                                                {
                                                    upgradeSettings.Upgrade = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Reached for both successful and failed downloads, so the callback
                            // runs once per completed request.
                            callback(upgradeSettings);
                        };
                    client.DownloadStringAsync(new Uri(url, UriKind.RelativeOrAbsolute));
                    
                }
            }
            catch { }
        }

		/// <summary>
		/// Gets the build number
		/// </summary>
		/// <returns></returns>
		private string GetBuildNumber()
		{
			string version = "";
			Assembly assembly = Assembly.GetExecutingAssembly();

			if (assembly != null)
			{
				char[] splitters = new char[] { ',', ' ' };
				string[] dataArray = assembly.FullName.Split(splitters);

				foreach (string value in dataArray)
				{
					if (value.Contains("Version"))
					{
						version = value.Split('=')[1];
					}
				}
			}
			// Returns an empty string when no token contains "Version".
			return version;
		}
	}
}
