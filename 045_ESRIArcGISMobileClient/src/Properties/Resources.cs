/*
 * Gives the client's code typed, per-name access to its localized resource text, plus a few values
 * parsed from that text. Every property passes its own name as the key to GetString. GetString
 * asks one lazily created ResourceManager for the value in the culture held by Culture, or in the
 * thread's current UI culture while Culture is null. GetFont and RightToLeft build on GetString
 * and turn the text into a Font or a bool on every read. Only the ResourceManager is kept, and
 * each property read looks its value up again, so a change of Culture shows on the next read.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ESRI.ArcGIS.Mobile.Client.Properties
{
    /// <summary>
    /// Strongly typed access to the strings in Resources.resx; the code reads its images from the
    /// same resources by name.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// Stays null until the first read of ResourceManager. That read creates and stores the one
        /// instance that every later lookup shares.
        /// </summary>
        private static ResourceManager _resourceManager;
        /// <summary>
        /// Null by default. ResourceManager.GetString treats a null culture as the calling thread's
        /// CurrentUICulture, so until Culture is set, two threads with different UI cultures can
        /// read different text for the same property.
        /// </summary>
        private static CultureInfo _resourceCulture;

        /// <summary>
        /// Internal, so code outside this assembly and the two assemblies granted
        /// InternalsVisibleTo cannot create instances. Every member is static and needs no
        /// instance.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// Public, so other code can read resources by a key that has no property here, through the
        /// same instance and the same base name the properties use.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // The first read creates the manager and every later read returns that same
                // object, so the embedded resources are opened through one manager for the life of
                // the process.
                if (_resourceManager == null)
                {
                    // The type's full name, ESRI.ArcGIS.Mobile.Client.Properties.Resources,
                    // becomes the base name, and the type's assembly is searched for the neutral
                    // resources. Moving the class to another namespace or renaming it changes that
                    // base name, and lookups then fail with MissingManifestResourceException
                    // unless the embedded resource is renamed to match.
                    _resourceManager = new ResourceManager(typeof(Resources));
                }
                return _resourceManager;
            }
        }

        /// <summary>
        /// Static, so a value set here applies to every thread and every later read in the process.
        /// Setting it raises no event, so text already handed out, such as a caption assigned
        /// earlier, keeps its old language until it is read again.
        /// </summary>
        public static CultureInfo Culture
        {
            get { return _resourceCulture; }
            // Accepts null, which sends lookups back to the thread's UI culture. Setting fr-CA
            // makes a lookup try fr-CA, then fr, then the neutral resources, and take the first of
            // them that holds the key.
            set { _resourceCulture = value; }
        }

        /// <summary>
        /// Every string property and both parsed values pass through here. It returns null when no
        /// culture in the fallback chain holds the name, and the ResourceManager throws
        /// InvalidOperationException when the stored value is not a string. A missing key therefore
        /// shows up as null, but a value of the wrong type shows up as an exception.
        /// </summary>
        internal static string GetString(string name)
        {
            // ResourceManager keeps the resource sets it has loaded per culture, so repeated reads
            // of the same property do not reload the resources. They only repeat the lookup by
            // name.
            return ResourceManager.GetString(name, _resourceCulture);
        }

        /// <summary>
        /// Parses the named string into a Font. The text must be in the invariant form that
        /// FontConverter reads: "Tahoma, 9pt, style=Bold" gives family Tahoma, size 9 points and
        /// bold.
        /// </summary>
        internal static Font GetFont(string name)
        {
            // A new converter and a new Font are created on every call, so two reads return two
            // separate Font objects, and each reader owns and disposes its own. Text the converter
            // cannot parse throws at the read, not at startup. Because the conversion is
            // invariant, a size such as "8.25pt" uses a period whatever decimal separator the
            // current culture has.
            return (Font)new FontConverter().ConvertFromInvariantString(GetString(name));
        }

        /// <summary>
        /// Comes from the localized strings, so the resources of a right-to-left culture can hold a
        /// different value than the neutral ones.
        /// </summary>
        public static bool RightToLeft
        {
            // bool.Parse accepts only "true" or "false", in any letter case and with surrounding
            // white space, so "True" gives true and " false " gives false. "yes" or "1" throws
            // FormatException, and a missing key yields null, which throws ArgumentNullException.
            // The string is fetched and parsed again on every read.
            get { return bool.Parse(GetString("RightToLeft")); }
        }

        #region Strings

        /// <summary>
        /// From here on each property passes its own name, spelled exactly as declared, as the key.
        /// Lookups are case sensitive because IgnoreCase is never set on the manager. Renaming a
        /// property without renaming its resource entry makes the getter return null rather than
        /// fail at build time.
        /// </summary>
        public static string Abort
        {
            get { return GetString("Abort"); }
        }

        /// <summary>
        /// A separate entry from Abort. The lookup matches whole keys only, so a shared prefix
        /// never lets one key fall back to the other.
        /// </summary>
        public static string AbortAveraging
        {
            get { return GetString("AbortAveraging"); }
        }

        /// <summary>
        /// Each about-page text is its own entry, looked up on its own. Nothing in this class
        /// combines these entries, so their order on screen is set by whoever reads them.
        /// </summary>
        public static string AboutPageCopyrightText
        {
            get { return GetString("AboutPageCopyrightText"); }
        }

        public static string AboutPageElteLixMobile
        {
            get { return GetString("AboutPageElteLixMobile"); }
        }

        public static string AboutPageElteLixMobile10
        {
            get { return GetString("AboutPageElteLixMobile10"); }
        }

        /// <summary>
        /// Like the other about-page entries, this text follows the culture in force at the moment
        /// it is read. A page that stores it in a field keeps that language until it reads the
        /// property again.
        /// </summary>
        public static string AboutPageLegalText
        {
            get { return GetString("AboutPageLegalText"); }
        }

        public static string Accept
        {
            get { return GetString("Accept"); }
        }

        /// <summary>
        /// Accept and AcceptGeometry are unrelated to the lookup. Whichever one is missing from a
        /// culture falls back through that culture's parents on its own, independently of the
        /// other.
        /// </summary>
        public static string AcceptGeometry
        {
            get { return GetString("AcceptGeometry"); }
        }

        /// <summary>
        /// Acre and Acres are two entries, and no method here chooses between singular and plural
        /// by a count. Showing both "1" and "2.5" with a unit takes two different reads, and the
        /// reader decides which count takes which form.
        /// </summary>
        public static string Acre
        {
            get { return GetString("Acre"); }
        }

        public static string Acres
        {
            get { return GetString("Acres"); }
        }

        public static string AddAFile
        {
            get { return GetString("AddAFile"); }
        }

        /// <summary>
        /// The first of many entries whose names end in FormatString. The getter returns the raw
        /// text without formatting it. If the text holds {0}, string.Format(text, 12) puts 12 in
        /// its place. If the text holds {1} while only one argument is given, string.Format throws
        /// FormatException, so the text in every culture must use no higher index than its readers
        /// supply.
        /// </summary>
        public static string AddAllToWorkListFormatString
        {
            get { return GetString("AddAllToWorkListFormatString"); }
        }

        public static string AddAnotherLocation
        {
            get { return GetString("AddAnotherLocation"); }
        }

        public static string AddCriteria
        {
            get { return GetString("AddCriteria"); }
        }

        public static string AddLocation
        {
            get { return GetString("AddLocation"); }
        }

        /// <summary>
        /// The lookup ignores what a key describes. An entry naming a GPS action follows the same
        /// fallback rules as every other string, so a missing translation shows the neutral text
        /// instead.
        /// </summary>
        public static string AddVertexUsingGps
        {
            get { return GetString("AddVertexUsingGps"); }
        }

        public static string AllRightsReserved
        {
            get { return GetString("AllRightsReserved"); }
        }

        /// <summary>
        /// The key is the whole property name, however long. The resource file needs an entry with
        /// exactly this name for the getter to return anything other than null.
        /// </summary>
        public static string AllowStopBeforeMinimumPositions
        {
            get { return GetString("AllowStopBeforeMinimumPositions"); }
        }

        public static string AnyTime
        {
            get { return GetString("AnyTime"); }
        }

        public static string ApplyOffset
        {
            get { return GetString("ApplyOffset"); }
        }

        public static string ApplyOffsetToTheCurrentLocation
        {
            get { return GetString("ApplyOffsetToTheCurrentLocation"); }
        }

        public static string ArcGISDotCom
        {
            get { return GetString("ArcGISDotCom"); }
        }

        public static string ArcGISPortal
        {
            get { return GetString("ArcGISPortal"); }
        }

        public static string ArcGISServer
        {
            get { return GetString("ArcGISServer"); }
        }

        /// <summary>
        /// A format entry. If no culture holds the key, the getter returns null and
        /// string.Format(null, ...) throws ArgumentNullException, so a missing key surfaces at the
        /// reader's format call rather than here.
        /// </summary>
        public static string AreaFormatString
        {
            get { return GetString("AreaFormatString"); }
        }

        public static string ArriveInHourMin
        {
            get { return GetString("ArriveInHourMin"); }
        }

        public static string Attachment
        {
            get { return GetString("Attachment"); }
        }

        public static string AttachmentDownloadSuccess
        {
            get { return GetString("AttachmentDownloadSuccess"); }
        }

        public static string AttachmentError
        {
            get { return GetString("AttachmentError"); }
        }

        public static string AttachmentHeader
        {
            get { return GetString("AttachmentHeader"); }
        }

        /// <summary>
        /// The cache-change messages from here on are independent entries. Nothing here counts
        /// features or attachments, so any number shown beside them comes from their reader.
        /// </summary>
        public static string AttachmentsAddedInCache
        {
            get { return GetString("AttachmentsAddedInCache"); }
        }

        public static string AttachmentsSkippedUpload
        {
            get { return GetString("AttachmentsSkippedUpload"); }
        }

        public static string Attributes
        {
            get { return GetString("Attributes"); }
        }

        /// <summary>
        /// Returned exactly as stored. Whether a caption ends in punctuation depends only on the
        /// resource value, never on this class.
        /// </summary>
        public static string AutoDetectSerialPort
        {
            get { return GetString("AutoDetectSerialPort"); }
        }

        public static string AutoPost
        {
            get { return GetString("AutoPost"); }
        }

        public static string AutoPostTimeInterval
        {
            get { return GetString("AutoPostTimeInterval"); }
        }

        public static string AutoStop
        {
            get { return GetString("AutoStop"); }
        }

        public static string AutoUpload
        {
            get { return GetString("AutoUpload"); }
        }

        public static string AutoUploadTimeInterval
        {
            get { return GetString("AutoUploadTimeInterval"); }
        }

        public static string AverageGpsPositions
        {
            get { return GetString("AverageGpsPositions"); }
        }

        public static string AveragingEllipses
        {
            get { return GetString("AveragingEllipses"); }
        }

        /// <summary>
        /// BAUDRateSemicolon, BaudRate and BaudRateFormatString are three distinct keys. Because
        /// lookups are case sensitive, the different capitalization of "BAUD" and "Baud" keeps them
        /// apart even with an entry for each.
        /// </summary>
        public static string BAUDRateSemicolon
        {
            get { return GetString("BAUDRateSemicolon"); }
        }

        /// <summary>
        /// Page.OnActivated writes this value onto the left soft key when AutoUpdateLeftSoftKeyText
        /// is set and BackPage is not null. The value is read on each activation, so a change of
        /// Culture appears the next time a page becomes active. A key missing from every culture
        /// would assign null to that soft key's Text.
        /// </summary>
        public static string Back
        {
            get { return GetString("Back"); }
        }

        public static string Backspace
        {
            get { return GetString("Backspace"); }
        }

        public static string BackupBatteryState
        {
            get { return GetString("BackupBatteryState"); }
        }

        public static string BackupBatteryStrength
        {
            get { return GetString("BackupBatteryStrength"); }
        }

        /// <summary>
        /// The battery texts carry no battery value. They are plain captions that their readers
        /// place next to whatever figure they display.
        /// </summary>
        public static string Battery
        {
            get { return GetString("Battery"); }
        }

        public static string BatteryLevelIsVeryLowWarning
        {
            get { return GetString("BatteryLevelIsVeryLowWarning"); }
        }

        public static string BatteryState
        {
            get { return GetString("BatteryState"); }
        }

        public static string BatteryStrength
        {
            get { return GetString("BatteryStrength"); }
        }

        public static string BaudRate
        {
            get { return GetString("BaudRate"); }
        }

        public static string BaudRateFormatString
        {
            get { return GetString("BaudRateFormatString"); }
        }

        /// <summary>
        /// The bearing caption and the degrees caption are separate reads. Combining either with a
        /// number is done outside this class.
        /// </summary>
        public static string BearingColon
        {
            get { return GetString("BearingColon"); }
        }

        public static string BearingInDegrees
        {
            get { return GetString("BearingInDegrees"); }
        }

        public static string BluetoothConnections
        {
            get { return GetString("BluetoothConnections"); }
        }

        public static string Browse
        {
            get { return GetString("Browse"); }
        }

        public static string BrowseLayerFormatString
        {
            get { return GetString("BrowseLayerFormatString"); }
        }

        /// <summary>
        /// Help strings are plain text like the others. A long text costs nothing extra to look up
        /// beyond returning a larger string.
        /// </summary>
        public static string BrowseLayerMapActionHelpString
        {
            get { return GetString("BrowseLayerMapActionHelpString"); }
        }

        /// <summary>
        /// A separate key from BrowseLayerFormatString. Reading one never triggers or affects the
        /// lookup of the other.
        /// </summary>
        public static string BrowseLayerNoFeaturesString
        {
            get { return GetString("BrowseLayerNoFeaturesString"); }
        }

        public static string BrowseOnMap
        {
            get { return GetString("BrowseOnMap"); }
        }

        /// <summary>
        /// COMPortSemicolon, ComPort and ComPortFormatString differ in letter case as well as
        /// ending. With case-sensitive lookup they stay three separate resource entries.
        /// </summary>
        public static string COMPortSemicolon
        {
            get { return GetString("COMPortSemicolon"); }
        }

        public static string Cancel
        {
            get { return GetString("Cancel"); }
        }

        /// <summary>
        /// Read fresh each time. A confirmation built from it uses the culture current at the
        /// moment the confirmation text is fetched.
        /// </summary>
        public static string CancelCollectionConfirmation
        {
            get { return GetString("CancelCollectionConfirmation"); }
        }

        public static string CannotConnectServiceDoesNotExistOrIsDown
        {
            get { return GetString("CannotConnectServiceDoesNotExistOrIsDown"); }
        }

        public static string CannotConnectToMobileProjectServer
        {
            get { return GetString("CannotConnectToMobileProjectServer"); }
        }

        /// <summary>
        /// The connection-failure messages here are independent. Nothing in this class inspects an
        /// exception to pick one, so the choice belongs to the code handling the failure.
        /// </summary>
        public static string CannotConnectToServer
        {
            get { return GetString("CannotConnectToServer"); }
        }

        public static string CannotEditCondition
        {
            get { return GetString("CannotEditCondition"); }
        }

        public static string CannotEditMultipartGeometry
        {
            get { return GetString("CannotEditMultipartGeometry"); }
        }

        public static string CaptureCursorPosition
        {
            get { return GetString("CaptureCursorPosition"); }
        }

        public static string CaptureGPSPosition
        {
            get { return GetString("CaptureGPSPosition"); }
        }

        public static string Capturing
        {
            get { return GetString("Capturing"); }
        }

        public static string CapturingFormatString
        {
            get { return GetString("CapturingFormatString"); }
        }

        public static string CapturingGPSPositionTapToCancel
        {
            get { return GetString("CapturingGPSPositionTapToCancel"); }
        }

        public static string CellularConnections
        {
            get { return GetString("CellularConnections"); }
        }

        /// <summary>
        /// Centimeter and Centimeters form another singular and plural pair with no count-based
        /// selector. Each form is fetched by its own property.
        /// </summary>
        public static string Centimeter
        {
            get { return GetString("Centimeter"); }
        }

        public static string Centimeters
        {
            get { return GetString("Centimeters"); }
        }

        public static string CheckUncheckAll
        {
            get { return GetString("CheckUncheckAll"); }
        }

        public static string ChooseDistance
        {
            get { return GetString("ChooseDistance"); }
        }

        public static string ChooseExistingPicture
        {
            get { return GetString("ChooseExistingPicture"); }
        }

        public static string ChooseExtent
        {
            get { return GetString("ChooseExtent"); }
        }

        public static string ChooseFeatureType
        {
            get { return GetString("ChooseFeatureType"); }
        }

        public static string ChooseField
        {
            get { return GetString("ChooseField"); }
        }

        /// <summary>
        /// The key is this exact property name, including its ending, so the resource entry must
        /// carry the same name for the getter to return text.
        /// </summary>
        public static string ChooseLinearDistanceFromYourCurrentBlahBlahBlah
        {
            get { return GetString("ChooseLinearDistanceFromYourCurrentBlahBlahBlah"); }
        }

        public static string ChooseOption
        {
            get { return GetString("ChooseOption"); }
        }

        public static string ClearLastLocation
        {
            get { return GetString("ClearLastLocation"); }
        }

        public static string ClearSketch
        {
            get { return GetString("ClearSketch"); }
        }

        public static string ClearValue
        {
            get { return GetString("ClearValue"); }
        }

        public static string ClickOnMapToMeasure
        {
            get { return GetString("ClickOnMapToMeasure"); }
        }

        public static string ClickToRestoreDefaults
        {
            get { return GetString("ClickToRestoreDefaults"); }
        }

        public static string CollectDifferentType
        {
            get { return GetString("CollectDifferentType"); }
        }

        /// <summary>
        /// CollectFeature and CollectFeatures are different keys even though one is the other with
        /// an added letter. An exact-match lookup never confuses them.
        /// </summary>
        public static string CollectFeature
        {
            get { return GetString("CollectFeature"); }
        }

        public static string CollectFeatures
        {
            get { return GetString("CollectFeatures"); }
        }

        public static string CollectFeaturesTask
        {
            get { return GetString("CollectFeaturesTask"); }
        }

        public static string CollectLocation
        {
            get { return GetString("CollectLocation"); }
        }

        public static string CollectPointFeature
        {
            get { return GetString("CollectPointFeature"); }
        }

        public static string CollectPolygonPolylineFeature
        {
            get { return GetString("CollectPolygonPolylineFeature"); }
        }

        public static string CollectShape
        {
            get { return GetString("CollectShape"); }
        }

        public static string CollectUsingMap
        {
            get { return GetString("CollectUsingMap"); }
        }

        /// <summary>
        /// CollectUsingXY and CollectUsingXYLocations are separate entries. Sharing a prefix gives
        /// no fallback from one to the other.
        /// </summary>
        public static string CollectUsingXY
        {
            get { return GetString("CollectUsingXY"); }
        }

        public static string CollectUsingXYLocations
        {
            get { return GetString("CollectUsingXYLocations"); }
        }

        public static string ComPort
        {
            get { return GetString("ComPort"); }
        }

        public static string ComPortFormatString
        {
            get { return GetString("ComPortFormatString"); }
        }

        public static string ConnectToGps
        {
            get { return GetString("ConnectToGps"); }
        }

        public static string ConnectionFailedPleaseEnterCredentialsFormatString
        {
            get { return GetString("ConnectionFailedPleaseEnterCredentialsFormatString"); }
        }

        public static string ConnectionInformation
        {
            get { return GetString("ConnectionInformation"); }
        }

        public static string ContactInfo
        {
            get { return GetString("ContactInfo"); }
        }

        /// <summary>
        /// Inside this class the bare name Coordinate means this string property. Other classes
        /// reach it only as Resources.Coordinate, so it never hides a type of the same name there.
        /// </summary>
        public static string Coordinate
        {
            get { return GetString("Coordinate"); }
        }

        public static string CoordinateDisplayFormat
        {
            get { return GetString("CoordinateDisplayFormat"); }
        }

        public static string CoordinateType
        {
            get { return GetString("CoordinateType"); }
        }

        public static string CopyAllValues
        {
            get { return GetString("CopyAllValues"); }
        }

        public static string CreateNewMapFeatures
        {
            get { return GetString("CreateNewMapFeatures"); }
        }

        public static string CreatedOn
        {
            get { return GetString("CreatedOn"); }
        }

        public static string CredentialNotSet
        {
            get { return GetString("CredentialNotSet"); }
        }

        /// <summary>
        /// Another format entry returned unformatted. Its placeholders, if any, are filled by the
        /// reader with string.Format.
        /// </summary>
        public static string CrewMemberListPageStatusTextFormatString
        {
            get { return GetString("CrewMemberListPageStatusTextFormatString"); }
        }

        public static string CrewMembersThatReported
        {
            get { return GetString("CrewMembersThatReported"); }
        }

        public static string CurrentGpsLocation
        {
            get { return GetString("CurrentGpsLocation"); }
        }

        public static string CurrentGpsLocationTooFarFromGeometry
        {
            get { return GetString("CurrentGpsLocationTooFarFromGeometry"); }
        }

        public static string CurrentIdentity
        {
            get { return GetString("CurrentIdentity"); }
        }

        /// <summary>
        /// A one-word caption. It is looked up like every other entry and has no meaning of its own
        /// inside this class.
        /// </summary>
        public static string Custom
        {
            get { return GetString("Custom"); }
        }

        public static string DD
        {
            get { return GetString("DD"); }
        }

        public static string DGPS
        {
            get { return GetString("DGPS"); }
        }

        public static string DMM
        {
            get { return GetString("DMM"); }
        }

        public static string DMMFormat
        {
            get { return GetString("DMMFormat"); }
        }

        public static string DMS
        {
            get { return GetString("DMS"); }
        }

        public static string DMSFormat
        {
            get { return GetString("DMSFormat"); }
        }

        public static string DataSize
        {
            get { return GetString("DataSize"); }
        }

        public static string DataSizeReceivedBytes
        {
            get { return GetString("DataSizeReceivedBytes"); }
        }

        public static string DataSizeSentBytes
        {
            get { return GetString("DataSizeSentBytes"); }
        }

        public static string DateConditionDisplayStringFormat
        {
            get { return GetString("DateConditionDisplayStringFormat"); }
        }

        public static string DateTimeColon
        {
            get { return GetString("DateTimeColon"); }
        }

        /// <summary>
        /// The first Font property. Each read runs GetFont again: it looks the string up in the
        /// current culture and parses it anew. A culture whose resources give another font size or
        /// family changes the result on the next read.
        /// </summary>
        public static Font DefaultDashboardSecondaryFont
        {
            get { return GetFont("DefaultDashboardSecondaryFont"); }
        }

        public static string DefaultFormat
        {
            get { return GetString("DefaultFormat"); }
        }

        public static string DefaultMapPageHelpText
        {
            get { return GetString("DefaultMapPageHelpText"); }
        }

        public static string DefaultMapPageHelpTextSmartphone
        {
            get { return GetString("DefaultMapPageHelpTextSmartphone"); }
        }

        public static string DefaultValues
        {
            get { return GetString("DefaultValues"); }
        }

        /// <summary>
        /// Degree and Degrees are a pair chosen by the reader. Nothing here formats an angle or
        /// appends the unit.
        /// </summary>
        public static string Degree
        {
            get { return GetString("Degree"); }
        }

        public static string Degrees
        {
            get { return GetString("Degrees"); }
        }

        public static string Delete
        {
            get { return GetString("Delete"); }
        }

        /// <summary>
        /// DeleteAPortion, DeleteAttachment and DeleteFeature each have their own key. Reading one
        /// never loads or checks the others.
        /// </summary>
        public static string DeleteAPortion
        {
            get { return GetString("DeleteAPortion"); }
        }

        public static string DeleteAttachment
        {
            get { return GetString("DeleteAttachment"); }
        }

        public static string DeleteFeature
        {
            get { return GetString("DeleteFeature"); }
        }

        /// <summary>
        /// Read at the time a question is built. Text kept from an earlier read does not change
        /// when Culture changes afterward.
        /// </summary>
        public static string DeleteFeatureConfirmationQuestion
        {
            get { return GetString("DeleteFeatureConfirmationQuestion"); }
        }

        public static string DeletedAttachmentsUploaded
        {
            get { return GetString("DeletedAttachmentsUploaded"); }
        }

        public static string DeletedFeaturesUploaded
        {
            get { return GetString("DeletedFeaturesUploaded"); }
        }

        public static string DesktopConnections
        {
            get { return GetString("DesktopConnections"); }
        }

        public static string Details
        {
            get { return GetString("Details"); }
        }

        /// <summary>
        /// The three GPS detection tips are three separate entries. Nothing here picks between them
        /// according to how detection turned out.
        /// </summary>
        public static string DetectGpsFailedHelpTip
        {
            get { return GetString("DetectGpsFailedHelpTip"); }
        }

        public static string DetectGpsHelpTip
        {
            get { return GetString("DetectGpsHelpTip"); }
        }

        public static string DetectGpsSucceedHelpTip
        {
            get { return GetString("DetectGpsSucceedHelpTip"); }
        }

        public static string Disabled
        {
            get { return GetString("Disabled"); }
        }

        public static string DisconnectFromGps
        {
            get { return GetString("DisconnectFromGps"); }
        }

        public static string DisplayIn
        {
            get { return GetString("DisplayIn"); }
        }

        /// <summary>
        /// A plain caption. If a culture lacks it, the parent culture and then the neutral
        /// resources supply it before null is returned.
        /// </summary>
        public static string DisplayName
        {
            get { return GetString("DisplayName"); }
        }

        public static string DistanceFormatString
        {
            get { return GetString("DistanceFormatString"); }
        }

        public static string Domain
        {
            get { return GetString("Domain"); }
        }

        public static string Done
        {
            get { return GetString("Done"); }
        }

        /// <summary>
        /// The returned Font is not kept by this class. Disposing it after use therefore has no
        /// effect on later reads, each of which parses a new one.
        /// </summary>
        public static Font DoubleListViewFont
        {
            get { return GetFont("DoubleListViewFont"); }
        }

        public static string DownloadAttachmentsForFeatureSource
        {
            get { return GetString("DownloadAttachmentsForFeatureSource"); }
        }

        public static string DownloadProject
        {
            get { return GetString("DownloadProject"); }
        }

        public static string DownloadSucceeded
        {
            get { return GetString("DownloadSucceeded"); }
        }

        public static string DownloadingProjectPackage
        {
            get { return GetString("DownloadingProjectPackage"); }
        }

        public static string DragRectangleToSelectFeatures
        {
            get { return GetString("DragRectangleToSelectFeatures"); }
        }

        /// <summary>
        /// Property order has no bearing on lookup, which works by key alone. An entry placed
        /// outside alphabetical order, like this one, behaves the same as its neighbours.
        /// </summary>
        public static string AddIdentity
        {
            get { return GetString("AddIdentity"); }
        }

        /// <summary>
        /// The name and the key are spelled identically, so the resource entry has to use this
        /// exact spelling. Changing the spelling of one without the other makes the read return
        /// null.
        /// </summary>
        public static string DuplicatUniqueID
        {
            get { return GetString("DuplicatUniqueID"); }
        }

        /// <summary>
        /// DynamicPanelGeneralFont and DynamicPanelGeneralFontSmartPhone are separate keys. Nothing
        /// here detects the device, so the reader decides which font to request.
        /// </summary>
        public static Font DynamicPanelGeneralFont
        {
            get { return GetFont("DynamicPanelGeneralFont"); }
        }

        public static Font DynamicPanelGeneralFontSmartPhone
        {
            get { return GetFont("DynamicPanelGeneralFontSmartPhone"); }
        }

        /// <summary>
        /// The grouping fonts come as a pair, like the general ones. Each read parses its own
        /// string into its own Font.
        /// </summary>
        public static Font DynamicPanelGroupingFont
        {
            get { return GetFont("DynamicPanelGroupingFont"); }
        }

        public static Font DynamicPanelGroupingFontSmartPhone
        {
            get { return GetFont("DynamicPanelGroupingFontSmartPhone"); }
        }

        public static string EST
        {
            get { return GetString("EST"); }
        }

        /// <summary>
        /// Edit, EditAttributes, EditFeature and EditValue are distinct keys. They resolve
        /// independently, so one can be translated in a culture while another falls back to the
        /// neutral text.
        /// </summary>
        public static string Edit
        {
            get { return GetString("Edit"); }
        }

        public static string EditAttributes
        {
            get { return GetString("EditAttributes"); }
        }

        public static string EditFeature
        {
            get { return GetString("EditFeature"); }
        }

        public static string EditValue
        {
            get { return GetString("EditValue"); }
        }

        /// <summary>
        /// ElevationFtColon and ElevationMeterColon are two captions, and nothing here converts
        /// between feet and meters. The unit shown depends on which property the reader calls.
        /// </summary>
        public static string ElevationFtColon
        {
            get { return GetString("ElevationFtColon"); }
        }

        public static string ElevationMeterColon
        {
            get { return GetString("ElevationMeterColon"); }
        }

        public static string Enabled
        {
            get { return GetString("Enabled"); }
        }

        /// <summary>
        /// EnterDate and the other prompts from here on are plain strings. Any input checking
        /// belongs to the page that shows them.
        /// </summary>
        public static string EnterDate
        {
            get { return GetString("EnterDate"); }
        }

        public static string EnterKnownLocation
        {
            get { return GetString("EnterKnownLocation"); }
        }

        public static string EnterNameOfMobileProjectServer
        {
            get { return GetString("EnterNameOfMobileProjectServer"); }
        }

        public static string EnterSearchStringEllipsis
        {
            get { return GetString("EnterSearchStringEllipsis"); }
        }

        /// <summary>
        /// EnteraValidUrl and InvalidUrl are separate entries. Their readers decide which text fits
        /// a given failure.
        /// </summary>
        public static string EnteraValidUrl
        {
            get { return GetString("EnteraValidUrl"); }
        }

        public static string Error
        {
            get { return GetString("Error"); }
        }

        /// <summary>
        /// The error texts from here on are looked up only when read. An error message therefore
        /// takes the language current when it is built, not when the error first happened.
        /// </summary>
        public static string ErrorCreatingMobileCacheDirectory
        {
            get { return GetString("ErrorCreatingMobileCacheDirectory"); }
        }

        public static string ErrorCreatingProjectDir
        {
            get { return GetString("ErrorCreatingProjectDir"); }
        }

        public static string ErrorDownloadingAttachments
        {
            get { return GetString("ErrorDownloadingAttachments"); }
        }

        public static string ErrorDownloadingIdentities
        {
            get { return GetString("ErrorDownloadingIdentities"); }
        }

        public static string ErrorLogWillBeCreatedContactSupport
        {
            get { return GetString("ErrorLogWillBeCreatedContactSupport"); }
        }

        public static string ErrorMovingDirectory
        {
            get { return GetString("ErrorMovingDirectory"); }
        }

        public static string ErrorOccurredWhileDownloadingPackage
        {
            get { return GetString("ErrorOccurredWhileDownloadingPackage"); }
        }

        public static string ErrorOccurredWhileHandlingPackage
        {
            get { return GetString("ErrorOccurredWhileHandlingPackage"); }
        }

        public static string ErrorOpeningGpsConnection
        {
            get { return GetString("ErrorOpeningGpsConnection"); }
        }

        public static string ErrorOpeningMobileCache
        {
            get { return GetString("ErrorOpeningMobileCache"); }
        }

        public static string ErrorOpeningMobileProject
        {
            get { return GetString("ErrorOpeningMobileProject"); }
        }

        public static string ErrorRetrievingFeatureRecord
        {
            get { return GetString("ErrorRetrievingFeatureRecord"); }
        }

        /// <summary>
        /// A format entry. If the text refers to a layer name through a placeholder, the reader
        /// must pass that name as an argument to string.Format.
        /// </summary>
        public static string ErrorSavingFeatureInLayerFormatString
        {
            get { return GetString("ErrorSavingFeatureInLayerFormatString"); }
        }

        public static string ErrorSavingFeatureSomeAttributesMayBeInvalid
        {
            get { return GetString("ErrorSavingFeatureSomeAttributesMayBeInvalid"); }
        }

        public static string ErrorSavingIdentity
        {
            get { return GetString("ErrorSavingIdentity"); }
        }

        public static string ErrorSavingPleaseCheckRequiredFields
        {
            get { return GetString("ErrorSavingPleaseCheckRequiredFields"); }
        }

        public static string ErrorSavingProjectFile
        {
            get { return GetString("ErrorSavingProjectFile"); }
        }

        /// <summary>
        /// Returned raw. If it is shown together with an exception message, the exception's own
        /// text is not translated by this class.
        /// </summary>
        public static string ErrorWhenTryingToCall
        {
            get { return GetString("ErrorWhenTryingToCall"); }
        }

        public static string ErrorWithTheGeometryThatHasBeenCollected
        {
            get { return GetString("ErrorWithTheGeometryThatHasBeenCollected"); }
        }

        public static string ErrorsOccurredWhileGettingData
        {
            get { return GetString("ErrorsOccurredWhileGettingData"); }
        }

        public static string ErrorsOccurredWhileUploading
        {
            get { return GetString("ErrorsOccurredWhileUploading"); }
        }

        public static string ExampleColon
        {
            get { return GetString("ExampleColon"); }
        }

        /// <summary>
        /// If used as an exception message, its language is fixed when the property is read, not
        /// when the exception is caught or logged.
        /// </summary>
        public static string Exception_MustBeSyncTaskInProject
        {
            get { return GetString("Exception_MustBeSyncTaskInProject"); }
        }

        /// <summary>
        /// A plain caption. Nothing here acts on it; reading it has no side effects beyond the
        /// lookup.
        /// </summary>
        public static string Exit
        {
            get { return GetString("Exit"); }
        }

        /// <summary>
        /// ExtendFromEnd and ExtendToEnd are separate from the ExtendFrom entry further down. Each
        /// has its own key and fallback.
        /// </summary>
        public static string ExtendFromEnd
        {
            get { return GetString("ExtendFromEnd"); }
        }

        public static string ExtendToEnd
        {
            get { return GetString("ExtendToEnd"); }
        }

        /// <summary>
        /// The two ExtendedListView fonts are parsed separately on each read. If one key is missing
        /// or malformed, reading that property throws while the other still works.
        /// </summary>
        public static Font ExtendedListViewDefaultSecondaryFont
        {
            get { return GetFont("ExtendedListViewDefaultSecondaryFont"); }
        }

        public static Font ExtendedListViewDefaultSubduedFont
        {
            get { return GetFont("ExtendedListViewDefaultSubduedFont"); }
        }

        public static string Extensions
        {
            get { return GetString("Extensions"); }
        }

        public static string ExtractingProjectPackage
        {
            get { return GetString("ExtractingProjectPackage"); }
        }

        /// <summary>
        /// The key is all capitals and the lookup is case sensitive, so an entry named in other
        /// casing would not be found.
        /// </summary>
        public static string FLOAT
        {
            get { return GetString("FLOAT"); }
        }

        public static string FailedtoopenAttachment
        {
            get { return GetString("FailedtoopenAttachment"); }
        }

        /// <summary>
        /// A format entry for invalid attributes. The field names shown with it come from its
        /// reader's arguments, not from this class.
        /// </summary>
        public static string FeatureAttributesInvalidFormatString
        {
            get { return GetString("FeatureAttributesInvalidFormatString"); }
        }

        public static string FeatureIDFormatString
        {
            get { return GetString("FeatureIDFormatString"); }
        }

        public static string FeatureIsInvalidPleaseCheckTheFollowingFields
        {
            get { return GetString("FeatureIsInvalidPleaseCheckTheFollowingFields"); }
        }

        /// <summary>
        /// Another Font parsed on demand. Reading it inside a repeated routine creates a new Font
        /// object on every call.
        /// </summary>
        public static Font FeatureListFont
        {
            get { return GetFont("FeatureListFont"); }
        }

        public static string FeatureServices
        {
            get { return GetString("FeatureServices"); }
        }

        public static string FeaturesAddedInCache
        {
            get { return GetString("FeaturesAddedInCache"); }
        }

        public static string FeaturesCollectedFormatString
        {
            get { return GetString("FeaturesCollectedFormatString"); }
        }

        public static string FeaturesIdentifiedFormatString
        {
            get { return GetString("FeaturesIdentifiedFormatString"); }
        }

        public static string FeaturesRemovedFromCache
        {
            get { return GetString("FeaturesRemovedFromCache"); }
        }

        public static string FeaturesUpdatedInCache
        {
            get { return GetString("FeaturesUpdatedInCache"); }
        }

        /// <summary>
        /// Feet and Foot are a singular and plural pair placed apart by name order. The reader
        /// chooses which form to fetch.
        /// </summary>
        public static string Feet
        {
            get { return GetString("Feet"); }
        }

        public static string FieldCrew
        {
            get { return GetString("FieldCrew"); }
        }

        public static string FieldCrewLoggingExtensionSettings
        {
            get { return GetString("FieldCrewLoggingExtensionSettings"); }
        }

        public static string FieldIsRequiredButNotMarkedEditable
        {
            get { return GetString("FieldIsRequiredButNotMarkedEditable"); }
        }

        /// <summary>
        /// FifteenMinutes, FiveMinutes, OneMinute, OneHour and ThirtyMinutes are only texts. No
        /// duration value comes with them, so code that turns a chosen text into a TimeSpan keeps
        /// that mapping itself.
        /// </summary>
        public static string FifteenMinutes
        {
            get { return GetString("FifteenMinutes"); }
        }

        public static string FileDoesNotExist
        {
            get { return GetString("FileDoesNotExist"); }
        }

        public static string FileSavedAt
        {
            get { return GetString("FileSavedAt"); }
        }

        public static string Finish
        {
            get { return GetString("Finish"); }
        }

        public static string FiveMinutes
        {
            get { return GetString("FiveMinutes"); }
        }

        public static string FixTypeColon
        {
            get { return GetString("FixTypeColon"); }
        }

        public static string Foot
        {
            get { return GetString("Foot"); }
        }

        public static string GLONASSColon
        {
            get { return GetString("GLONASSColon"); }
        }

        /// <summary>
        /// GPS, GPSCollection, GPSCollectionSettings, GPSColon and GPSStatus are five separate
        /// keys. Their shared capitalized prefix matters only in that lookup is case sensitive.
        /// </summary>
        public static string GPS
        {
            get { return GetString("GPS"); }
        }

        public static string GPSCollection
        {
            get { return GetString("GPSCollection"); }
        }

        public static string GPSCollectionSettings
        {
            get { return GetString("GPSCollectionSettings"); }
        }

        public static string GPSColon
        {
            get { return GetString("GPSColon"); }
        }

        /// <summary>
        /// Distinct from GPSisDisconnected and GPSisdiconnectedQ further down. Only exact case and
        /// spelling select an entry.
        /// </summary>
        public static string GPSIsDisconnected
        {
            get { return GetString("GPSIsDisconnected"); }
        }

        public static string GPSStatus
        {
            get { return GetString("GPSStatus"); }
        }

        public static string GeometryCollectionMapPageHelpString
        {
            get { return GetString("GeometryCollectionMapPageHelpString"); }
        }

        public static string GettingAttachmentsFromServer
        {
            get { return GetString("GettingAttachmentsFromServer"); }
        }

        public static string GettingDataFromTheServerEllipsis
        {
            get { return GetString("GettingDataFromTheServerEllipsis"); }
        }

        public static string GettingFeatureCountEllipsis
        {
            get { return GetString("GettingFeatureCountEllipsis"); }
        }

        public static string GlobalIDFormatString
        {
            get { return GetString("GlobalIDFormatString"); }
        }

        public static string GpsConnectionSettings
        {
            get { return GetString("GpsConnectionSettings"); }
        }

        public static string GpsError
        {
            get { return GetString("GpsError"); }
        }

        public static string GpsErrorHasOccurred
        {
            get { return GetString("GpsErrorHasOccurred"); }
        }

        /// <summary>
        /// The GpsInfoFormat entries are returned unformatted. Filling them with accuracy or
        /// navigation values is done by the reader through string.Format.
        /// </summary>
        public static string GpsInfoFormatAccuracy
        {
            get { return GetString("GpsInfoFormatAccuracy"); }
        }

        public static string GpsInfoFormatNavigationMetric
        {
            get { return GetString("GpsInfoFormatNavigationMetric"); }
        }

        /// <summary>
        /// The metric and US customary variants are separate keys. Nothing here reads a unit-system
        /// setting, so the reader requests the variant that matches its own choice.
        /// </summary>
        public static string GpsInfoFormatNavigationUSCustomary
        {
            get { return GetString("GpsInfoFormatNavigationUSCustomary"); }
        }

        public static string GpsIsCurrentlyConnected
        {
            get { return GetString("GpsIsCurrentlyConnected"); }
        }

        public static string GpsIsCurrentlyDisconnected
        {
            get { return GetString("GpsIsCurrentlyDisconnected"); }
        }

        public static string GpsIsDisconnectedWantToConnect
        {
            get { return GetString("GpsIsDisconnectedWantToConnect"); }
        }

        public static string GpsOff
        {
            get { return GetString("GpsOff"); }
        }

        public static string GpsQualityFilterSettings
        {
            get { return GetString("GpsQualityFilterSettings"); }
        }

        public static string GpsSettings
        {
            get { return GetString("GpsSettings"); }
        }

        /// <summary>
        /// Hectare and Hectares are another count-dependent pair. As with acres, the choice of form
        /// is made outside this class.
        /// </summary>
        public static string Hectare
        {
            get { return GetString("Hectare"); }
        }

        public static string Hectares
        {
            get { return GetString("Hectares"); }
        }

        public static string HelpTip
        {
            get { return GetString("HelpTip"); }
        }

        public static string Identify
        {
            get { return GetString("Identify"); }
        }

        /// <summary>
        /// A format entry. Any count or name it shows comes from the arguments its reader supplies.
        /// </summary>
        public static string IdentifyingFormatString
        {
            get { return GetString("IdentifyingFormatString"); }
        }

        public static string Identity
        {
            get { return GetString("Identity"); }
        }

        public static string Ignore
        {
            get { return GetString("Ignore"); }
        }

        public static string Inch
        {
            get { return GetString("Inch"); }
        }

        public static string Inches
        {
            get { return GetString("Inches"); }
        }

        public static string Info
        {
            get { return GetString("Info"); }
        }

        public static string InitializingArcGISMobileEllipsis
        {
            get { return GetString("InitializingArcGISMobileEllipsis"); }
        }

        public static string InitializingProjectEllipsis
        {
            get { return GetString("InitializingProjectEllipsis"); }
        }

        /// <summary>
        /// A plain message. Reading it does not validate any key; the name only selects the text.
        /// </summary>
        public static string InvalidKey
        {
            get { return GetString("InvalidKey"); }
        }

        public static string InvalidNumberFormat
        {
            get { return GetString("InvalidNumberFormat"); }
        }

        /// <summary>
        /// If used as an exception message, the text reflects the culture at the moment of the
        /// read.
        /// </summary>
        public static string InvalidOperationException_ReadOnlyList
        {
            get { return GetString("InvalidOperationException_ReadOnlyList"); }
        }

        public static string InvalidProjectFile
        {
            get { return GetString("InvalidProjectFile"); }
        }

        public static string InvalidUrl
        {
            get { return GetString("InvalidUrl"); }
        }

        public static string InvalidValue
        {
            get { return GetString("InvalidValue"); }
        }

        public static string Items
        {
            get { return GetString("Items"); }
        }

        public static string ItemsToTap
        {
            get { return GetString("ItemsToTap"); }
        }

        public static string KB
        {
            get { return GetString("KB"); }
        }

        /// <summary>
        /// KeepGPSInView here and KeepGpsInView further down are two entries that differ only in
        /// letter case. Case-sensitive lookup keeps them distinct, so each needs its own resource
        /// value.
        /// </summary>
        public static string KeepGPSInView
        {
            get { return GetString("KeepGPSInView"); }
        }

        public static string Kilometer
        {
            get { return GetString("Kilometer"); }
        }

        public static string Kilometers
        {
            get { return GetString("Kilometers"); }
        }

        /// <summary>
        /// Last15Minutes, Last2Hours, Last30Minutes, Last4Hours, Last6Hours, Last8Hours and
        /// LastHour are seven captions with no time span attached. Any filter built from them
        /// computes its own start time.
        /// </summary>
        public static string Last15Minutes
        {
            get { return GetString("Last15Minutes"); }
        }

        public static string Last2Hours
        {
            get { return GetString("Last2Hours"); }
        }

        public static string Last30Minutes
        {
            get { return GetString("Last30Minutes"); }
        }

        public static string Last4Hours
        {
            get { return GetString("Last4Hours"); }
        }

        public static string Last6Hours
        {
            get { return GetString("Last6Hours"); }
        }

        public static string Last8Hours
        {
            get { return GetString("Last8Hours"); }
        }

        /// <summary>
        /// LastDownload and LastDownloadOperation are separate entries, and the same holds for the
        /// upload pair below. No timestamp is stored here.
        /// </summary>
        public static string LastDownload
        {
            get { return GetString("LastDownload"); }
        }

        public static string LastDownloadOperation
        {
            get { return GetString("LastDownloadOperation"); }
        }

        public static string LastHour
        {
            get { return GetString("LastHour"); }
        }

        public static string LastUpload
        {
            get { return GetString("LastUpload"); }
        }

        public static string LastUploadOperation
        {
            get { return GetString("LastUploadOperation"); }
        }

        public static string LateralOffsetDirection
        {
            get { return GetString("LateralOffsetDirection"); }
        }

        /// <summary>
        /// A format entry. A reader showing a position passes the latitude and longitude values
        /// itself.
        /// </summary>
        public static string LatiLongFormatString
        {
            get { return GetString("LatiLongFormatString"); }
        }

        /// <summary>
        /// Latitude and LatitudeColon are separate keys, and so are Longitude and LongitudeColon.
        /// Each fetches its own stored text.
        /// </summary>
        public static string Latitude
        {
            get { return GetString("Latitude"); }
        }

        public static string LatitudeColon
        {
            get { return GetString("LatitudeColon"); }
        }

        public static string LayerVisibilityEllipsis
        {
            get { return GetString("LayerVisibilityEllipsis"); }
        }

        public static string Location
        {
            get { return GetString("Location"); }
        }

        public static string Logging
        {
            get { return GetString("Logging"); }
        }

        /// <summary>
        /// A plain message. Nothing here records whether a sign-in attempt failed.
        /// </summary>
        public static string LoginFailed
        {
            get { return GetString("LoginFailed"); }
        }

        public static string Longitude
        {
            get { return GetString("Longitude"); }
        }

        public static string LongitudeColon
        {
            get { return GetString("LongitudeColon"); }
        }

        public static string MGRS
        {
            get { return GetString("MGRS"); }
        }

        public static string ManageEdits
        {
            get { return GetString("ManageEdits"); }
        }

        /// <summary>
        /// A format entry. Coordinates shown with it are formatted by the reader, in whatever
        /// number format it passes to string.Format.
        /// </summary>
        public static string MapCoordinatesFormatString
        {
            get { return GetString("MapCoordinatesFormatString"); }
        }

        public static string MapMustBeValidBeforeSettingUpSnapping
        {
            get { return GetString("MapMustBeValidBeforeSettingUpSnapping"); }
        }

        public static string MapView
        {
            get { return GetString("MapView"); }
        }

        public static string Maximum
        {
            get { return GetString("Maximum"); }
        }

        /// <summary>
        /// MaximumPDOP here and MaximumPdopValue further down are different keys. Case and ending
        /// both differ, so neither resolves to the other.
        /// </summary>
        public static string MaximumPDOP
        {
            get { return GetString("MaximumPDOP"); }
        }

        public static string Measure
        {
            get { return GetString("Measure"); }
        }

        /// <summary>
        /// MeasureArea, MeasureDistance, MeasureEllipsis and MeasureFeatures are four separate
        /// entries. Each falls back through the culture chain on its own.
        /// </summary>
        public static string MeasureArea
        {
            get { return GetString("MeasureArea"); }
        }

        public static string MeasureDistance
        {
            get { return GetString("MeasureDistance"); }
        }

        public static string MeasureEllipsis
        {
            get { return GetString("MeasureEllipsis"); }
        }

        public static string MeasureFeatures
        {
            get { return GetString("MeasureFeatures"); }
        }

        public static string MeasureFeaturesSmartphoneHelpText
        {
            get { return GetString("MeasureFeaturesSmartphoneHelpText"); }
        }

        public static string MeasureFontHeightString
        {
            get { return GetString("MeasureFontHeightString"); }
        }

        public static string MeasuredFeatures
        {
            get { return GetString("MeasuredFeatures"); }
        }

        /// <summary>
        /// The measurement format entries return raw text. Lengths, areas and perimeters are
        /// computed and passed in by their readers.
        /// </summary>
        public static string MeasurementAreaFormatString
        {
            get { return GetString("MeasurementAreaFormatString"); }
        }

        public static string MeasurementLengthFormatString
        {
            get { return GetString("MeasurementLengthFormatString"); }
        }

        public static string MeasurementPerimeterFormatString
        {
            get { return GetString("MeasurementPerimeterFormatString"); }
        }

        /// <summary>
        /// Inside a Form subclass the bare name Menu resolves to the form's own Menu property. This
        /// text therefore has to be reached there as Properties.Resources.Menu.
        /// </summary>
        public static string Menu
        {
            get { return GetString("Menu"); }
        }

        /// <summary>
        /// MessageDialogBoldFont and MessageDialogFont are parsed separately. A bold style comes
        /// only from the stored string, never from code here.
        /// </summary>
        public static Font MessageDialogBoldFont
        {
            get { return GetFont("MessageDialogBoldFont"); }
        }

        public static Font MessageDialogFont
        {
            get { return GetFont("MessageDialogFont"); }
        }

        /// <summary>
        /// Meter and Meters are another pair. The unit text carries no conversion factor.
        /// </summary>
        public static string Meter
        {
            get { return GetString("Meter"); }
        }

        public static string Meters
        {
            get { return GetString("Meters"); }
        }

        /// <summary>
        /// Mile, Miles, NauticalMile and NauticalMiles are four separate entries. Nothing here
        /// converts between the two kinds of mile.
        /// </summary>
        public static string Mile
        {
            get { return GetString("Mile"); }
        }

        public static string Miles
        {
            get { return GetString("Miles"); }
        }

        public static string Millimeter
        {
            get { return GetString("Millimeter"); }
        }

        public static string Millimeters
        {
            get { return GetString("Millimeters"); }
        }

        public static string Minimum
        {
            get { return GetString("Minimum"); }
        }

        public static string MinimumPositions
        {
            get { return GetString("MinimumPositions"); }
        }

        public static string Minus
        {
            get { return GetString("Minus"); }
        }

        /// <summary>
        /// The Missing..._Warning entries are independent texts. Nothing here checks whether an
        /// extension, street map, task or tile cache is present.
        /// </summary>
        public static string MissingExtension_Warning
        {
            get { return GetString("MissingExtension_Warning"); }
        }

        public static string MissingStreetMap_Warning
        {
            get { return GetString("MissingStreetMap_Warning"); }
        }

        public static string MissingTask_Warning
        {
            get { return GetString("MissingTask_Warning"); }
        }

        public static string MissingTileCache_Warning
        {
            get { return GetString("MissingTileCache_Warning"); }
        }

        public static string MobileServices
        {
            get { return GetString("MobileServices"); }
        }

        public static string ModemConnections
        {
            get { return GetString("ModemConnections"); }
        }

        public static string ModifiedFeaturesUploaded
        {
            get { return GetString("ModifiedFeaturesUploaded"); }
        }

        public static string MoveProjectToProjectFolder
        {
            get { return GetString("MoveProjectToProjectFolder"); }
        }

        public static string MustEnterContactInfo
        {
            get { return GetString("MustEnterContactInfo"); }
        }

        /// <summary>
        /// NauticalMile and NauticalMiles stand apart from Mile and Miles. Sharing a word does not
        /// link their lookups.
        /// </summary>
        public static string NauticalMile
        {
            get { return GetString("NauticalMile"); }
        }

        public static string NauticalMiles
        {
            get { return GetString("NauticalMiles"); }
        }

        public static string NavigateTo
        {
            get { return GetString("NavigateTo"); }
        }

        public static string Navigation
        {
            get { return GetString("Navigation"); }
        }

        /// <summary>
        /// NavigationMessageMetric and NavigationMessageUSCustomary form another pair chosen by the
        /// reader's unit system.
        /// </summary>
        public static string NavigationMessageMetric
        {
            get { return GetString("NavigationMessageMetric"); }
        }

        public static string NavigationMessageUSCustomary
        {
            get { return GetString("NavigationMessageUSCustomary"); }
        }

        public static string Network
        {
            get { return GetString("Network"); }
        }

        public static string NetworkConnections
        {
            get { return GetString("NetworkConnections"); }
        }

        public static string Never
        {
            get { return GetString("Never"); }
        }

        public static string NewAttachmentsUploaded
        {
            get { return GetString("NewAttachmentsUploaded"); }
        }

        public static string NewFeaturesUploaded
        {
            get { return GetString("NewFeaturesUploaded"); }
        }

        public static string NewUser
        {
            get { return GetString("NewUser"); }
        }

        public static string Next
        {
            get { return GetString("Next"); }
        }

        public static string NinetyDegreesIsEast
        {
            get { return GetString("NinetyDegreesIsEast"); }
        }

        /// <summary>
        /// A plain caption. Its counterpart Yes is a separate key, so a culture can translate one
        /// and fall back on the other.
        /// </summary>
        public static string No
        {
            get { return GetString("No"); }
        }

        public static string NoFeaturesCollected
        {
            get { return GetString("NoFeaturesCollected"); }
        }

        public static string NoFix
        {
            get { return GetString("NoFix"); }
        }

        public static string NoIdentitesexist
        {
            get { return GetString("NoIdentitesexist"); }
        }

        public static string NoNetworkConnections
        {
            get { return GetString("NoNetworkConnections"); }
        }

        public static string NoPreviewAvailablePictureTooLarge
        {
            get { return GetString("NoPreviewAvailablePictureTooLarge"); }
        }

        public static string NoProjects
        {
            get { return GetString("NoProjects"); }
        }

        public static string NoProjectsAvailableForDownload
        {
            get { return GetString("NoProjectsAvailableForDownload"); }
        }

        public static string NoProjectsFoundOnThisDeviceBlahBlahBlah
        {
            get { return GetString("NoProjectsFoundOnThisDeviceBlahBlahBlah"); }
        }

        public static string NoValidDestinationSpecified
        {
            get { return GetString("NoValidDestinationSpecified"); }
        }

        public static string None
        {
            get { return GetString("None"); }
        }

        public static string NotDefined
        {
            get { return GetString("NotDefined"); }
        }

        /// <summary>
        /// Number0 through Number9 are ten keys with no indexed accessor. Because GetString is
        /// internal, code in this assembly can build the key itself: "Number" + 7 gives "Number7",
        /// the same key this class's Number7 property reads.
        /// </summary>
        public static string Number0
        {
            get { return GetString("Number0"); }
        }

        public static string Number1
        {
            get { return GetString("Number1"); }
        }

        public static string Number2
        {
            get { return GetString("Number2"); }
        }

        public static string Number3
        {
            get { return GetString("Number3"); }
        }

        public static string Number4
        {
            get { return GetString("Number4"); }
        }

        public static string Number5
        {
            get { return GetString("Number5"); }
        }

        public static string Number6
        {
            get { return GetString("Number6"); }
        }

        public static string Number7
        {
            get { return GetString("Number7"); }
        }

        public static string Number8
        {
            get { return GetString("Number8"); }
        }

        public static string Number9
        {
            get { return GetString("Number9"); }
        }

        /// <summary>
        /// OK here and Ok further down differ only in letter case. Case-sensitive lookup treats
        /// them as two entries with separate values.
        /// </summary>
        public static string OK
        {
            get { return GetString("OK"); }
        }

        public static string Off
        {
            get { return GetString("Off"); }
        }

        public static string OffsetCollectionMapPageHelpString
        {
            get { return GetString("OffsetCollectionMapPageHelpString"); }
        }

        public static string OffsetFromRefLocationHelpText
        {
            get { return GetString("OffsetFromRefLocationHelpText"); }
        }

        public static string OffsetFromRefPoint
        {
            get { return GetString("OffsetFromRefPoint"); }
        }

        public static string OffsetLocation
        {
            get { return GetString("OffsetLocation"); }
        }

        public static string OffsetToRefLocationHelpText
        {
            get { return GetString("OffsetToRefLocationHelpText"); }
        }

        public static string OffsetToRefPoint
        {
            get { return GetString("OffsetToRefPoint"); }
        }

        public static string On
        {
            get { return GetString("On"); }
        }

        public static string OneHour
        {
            get { return GetString("OneHour"); }
        }

        public static string OneMinute
        {
            get { return GetString("OneMinute"); }
        }

        public static string OpenOnStartup
        {
            get { return GetString("OpenOnStartup"); }
        }

        public static string OpeningProjectEllipsis
        {
            get { return GetString("OpeningProjectEllipsis"); }
        }

        public static string OperationLog
        {
            get { return GetString("OperationLog"); }
        }

        public static string OperationalDataColon
        {
            get { return GetString("OperationalDataColon"); }
        }

        /// <summary>
        /// OperationalDataSizeKBFormat and OperationalDataSizeMBFormat are two format entries.
        /// Nothing here converts a byte count or picks KB or MB, so the reader does both.
        /// </summary>
        public static string OperationalDataSizeKBFormat
        {
            get { return GetString("OperationalDataSizeKBFormat"); }
        }

        public static string OperationalDataSizeMBFormat
        {
            get { return GetString("OperationalDataSizeMBFormat"); }
        }

        /// <summary>
        /// The nine OperatorDisplayFormat entries run parallel to the nine OperatorDisplay entries
        /// that follow. Both sets are fetched by name only, and nothing here maps an operator value
        /// to a key.
        /// </summary>
        public static string OperatorDisplayFormatNotDefined
        {
            get { return GetString("OperatorDisplayFormatNotDefined"); }
        }

        public static string OperatorDisplayFormatStringBetween
        {
            get { return GetString("OperatorDisplayFormatStringBetween"); }
        }

        /// <summary>
        /// Like its neighbours, this entry is returned unformatted. Whatever values a condition
        /// shows with it are passed by the reader.
        /// </summary>
        public static string OperatorDisplayFormatStringEquals
        {
            get { return GetString("OperatorDisplayFormatStringEquals"); }
        }

        public static string OperatorDisplayFormatStringGreaterThan
        {
            get { return GetString("OperatorDisplayFormatStringGreaterThan"); }
        }

        public static string OperatorDisplayFormatStringGreaterThanOrEquals
        {
            get { return GetString("OperatorDisplayFormatStringGreaterThanOrEquals"); }
        }

        public static string OperatorDisplayFormatStringLessThan
        {
            get { return GetString("OperatorDisplayFormatStringLessThan"); }
        }

        public static string OperatorDisplayFormatStringLessThanOrEquals
        {
            get { return GetString("OperatorDisplayFormatStringLessThanOrEquals"); }
        }

        public static string OperatorDisplayFormatStringLike
        {
            get { return GetString("OperatorDisplayFormatStringLike"); }
        }

        public static string OperatorDisplayFormatStringNotEquals
        {
            get { return GetString("OperatorDisplayFormatStringNotEquals"); }
        }

        /// <summary>
        /// The second set of nine operator texts. They do not share values with the FormatString
        /// set; each key has its own entry.
        /// </summary>
        public static string OperatorDisplayNotDefined
        {
            get { return GetString("OperatorDisplayNotDefined"); }
        }

        public static string OperatorDisplayStringBetween
        {
            get { return GetString("OperatorDisplayStringBetween"); }
        }

        public static string OperatorDisplayStringEquals
        {
            get { return GetString("OperatorDisplayStringEquals"); }
        }

        public static string OperatorDisplayStringGreaterThan
        {
            get { return GetString("OperatorDisplayStringGreaterThan"); }
        }

        public static string OperatorDisplayStringGreaterThanOrEquals
        {
            get { return GetString("OperatorDisplayStringGreaterThanOrEquals"); }
        }

        public static string OperatorDisplayStringLessThan
        {
            get { return GetString("OperatorDisplayStringLessThan"); }
        }

        public static string OperatorDisplayStringLessThanOrEquals
        {
            get { return GetString("OperatorDisplayStringLessThanOrEquals"); }
        }

        public static string OperatorDisplayStringLike
        {
            get { return GetString("OperatorDisplayStringLike"); }
        }

        public static string OperatorDisplayStringNotEquals
        {
            get { return GetString("OperatorDisplayStringNotEquals"); }
        }

        /// <summary>
        /// A plain message string. Reading it allocates nothing beyond what the lookup returns, but
        /// if no culture holds the key it returns null like any other property.
        /// </summary>
        public static string OutOfMemoryWhileLoadingData
        {
            get { return GetString("OutOfMemoryWhileLoadingData"); }
        }

        public static string PPS
        {
            get { return GetString("PPS"); }
        }

        /// <summary>
        /// Password and UserName are captions only. No credential value passes through this class.
        /// </summary>
        public static string Password
        {
            get { return GetString("Password"); }
        }

        public static string PdopHdopColon
        {
            get { return GetString("PdopHdopColon"); }
        }

        /// <summary>
        /// PickEndPoint and PickStartPoint are separate prompts. Nothing here tracks which step of
        /// a pick is under way.
        /// </summary>
        public static string PickEndPoint
        {
            get { return GetString("PickEndPoint"); }
        }

        public static string PickStartPoint
        {
            get { return GetString("PickStartPoint"); }
        }

        public static string PictureTooLarge
        {
            get { return GetString("PictureTooLarge"); }
        }

        public static string Pixel
        {
            get { return GetString("Pixel"); }
        }

        public static string Pixels
        {
            get { return GetString("Pixels"); }
        }

        public static string PleaseContactSystemAdmin
        {
            get { return GetString("PleaseContactSystemAdmin"); }
        }

        public static string PressToStartStreaming
        {
            get { return GetString("PressToStartStreaming"); }
        }

        public static string PreviousDestination
        {
            get { return GetString("PreviousDestination"); }
        }

        /// <summary>
        /// A plain message. The check for an existing project happens elsewhere; this only supplies
        /// the text.
        /// </summary>
        public static string ProjectAlreadyExistsYouMustDeleteItFirst
        {
            get { return GetString("ProjectAlreadyExistsYouMustDeleteItFirst"); }
        }

        public static string ProjectDescription
        {
            get { return GetString("ProjectDescription"); }
        }

        public static string ProjectDetails
        {
            get { return GetString("ProjectDetails"); }
        }

        public static string ProjectFileDoesNotExist
        {
            get { return GetString("ProjectFileDoesNotExist"); }
        }

        /// <summary>
        /// Text only. The version check it belongs to is done by its reader.
        /// </summary>
        public static string ProjectFileIsAnUnsupportedVersion
        {
            get { return GetString("ProjectFileIsAnUnsupportedVersion"); }
        }

        public static string ProjectFilesNoMapLayers
        {
            get { return GetString("ProjectFilesNoMapLayers"); }
        }

        public static string ProjectInvalidSpatialReference
        {
            get { return GetString("ProjectInvalidSpatialReference"); }
        }

        public static string ProjectPackageDownloadCompleted
        {
            get { return GetString("ProjectPackageDownloadCompleted"); }
        }

        public static string ProjectPackageExtractionCompleted
        {
            get { return GetString("ProjectPackageExtractionCompleted"); }
        }

        public static string ProjectTitle
        {
            get { return GetString("ProjectTitle"); }
        }

        public static string ProxyConnections
        {
            get { return GetString("ProxyConnections"); }
        }

        public static string RTK
        {
            get { return GetString("RTK"); }
        }

        /// <summary>
        /// A format entry. The lower and upper bounds of a range are passed by the reader as
        /// arguments.
        /// </summary>
        public static string RangeValueFormatString
        {
            get { return GetString("RangeValueFormatString"); }
        }

        /// <summary>
        /// RecollectGeometry, RecollectLastPositionAveraged and RecollectLocation are three keys.
        /// RecollectGeometryDescription further down is a fourth, separate one.
        /// </summary>
        public static string RecollectGeometry
        {
            get { return GetString("RecollectGeometry"); }
        }

        public static string RecollectLastPositionAveraged
        {
            get { return GetString("RecollectLastPositionAveraged"); }
        }

        public static string RecollectLocation
        {
            get { return GetString("RecollectLocation"); }
        }

        public static string RefreshCrewMembersEvery
        {
            get { return GetString("RefreshCrewMembersEvery"); }
        }

        public static string RefreshingListEllipsis
        {
            get { return GetString("RefreshingListEllipsis"); }
        }

        public static string Remove
        {
            get { return GetString("Remove"); }
        }

        public static string RemoveAllLocations
        {
            get { return GetString("RemoveAllLocations"); }
        }

        /// <summary>
        /// A format entry. Any repeat count it shows comes from its reader.
        /// </summary>
        public static string RepeatCollectionFormatString
        {
            get { return GetString("RepeatCollectionFormatString"); }
        }

        public static string ReplaceAPortion
        {
            get { return GetString("ReplaceAPortion"); }
        }

        public static string RequiredFixType
        {
            get { return GetString("RequiredFixType"); }
        }

        public static string Retry
        {
            get { return GetString("Retry"); }
        }

        /// <summary>
        /// RightDirection and LeftDirection are two separate captions. Nothing here holds an offset
        /// direction.
        /// </summary>
        public static string RightDirection
        {
            get { return GetString("RightDirection"); }
        }

        public static string LeftDirection
        {
            get { return GetString("LeftDirection"); }
        }

        /// <summary>
        /// WhenDataChanges and WhenCradled sit outside alphabetical order. Lookup is by key only,
        /// so their position in the class does not matter.
        /// </summary>
        public static string WhenDataChanges
        {
            get { return GetString("WhenDataChanges"); }
        }

        public static string WhenCradled
        {
            get { return GetString("WhenCradled"); }
        }

        public static string RoutingCaption
        {
            get { return GetString("RoutingCaption"); }
        }

        public static string RoutingDisclaimer
        {
            get { return GetString("RoutingDisclaimer"); }
        }

        public static string SBASColon
        {
            get { return GetString("SBASColon"); }
        }

        public static string SameLocation
        {
            get { return GetString("SameLocation"); }
        }

        public static string SampleServerNameWithExample
        {
            get { return GetString("SampleServerNameWithExample"); }
        }

        /// <summary>
        /// The SearchAreaColon entries here and the SearchArea entries further down are different
        /// keys with separate values.
        /// </summary>
        public static string SearchAreaColonCurrentMap
        {
            get { return GetString("SearchAreaColonCurrentMap"); }
        }

        public static string SearchAreaColonCustomExtent
        {
            get { return GetString("SearchAreaColonCustomExtent"); }
        }

        public static string SearchAreaColonEntireMap
        {
            get { return GetString("SearchAreaColonEntireMap"); }
        }

        public static string SearchCurrentMap
        {
            get { return GetString("SearchCurrentMap"); }
        }

        public static string SearchEntireMap
        {
            get { return GetString("SearchEntireMap"); }
        }

        public static string SearchFeatures
        {
            get { return GetString("SearchFeatures"); }
        }

        public static string SearchFeaturesTask
        {
            get { return GetString("SearchFeaturesTask"); }
        }

        /// <summary>
        /// A format entry. The result count it shows is the reader's argument, not a value computed
        /// here.
        /// </summary>
        public static string SearchResultCountFormatString
        {
            get { return GetString("SearchResultCountFormatString"); }
        }

        public static string SearchTask_DefinedByUser
        {
            get { return GetString("SearchTask_DefinedByUser"); }
        }

        public static string SecuredServer
        {
            get { return GetString("SecuredServer"); }
        }

        public static string SelectAPath
        {
            get { return GetString("SelectAPath"); }
        }

        public static string SelectAPathToBeReplaced
        {
            get { return GetString("SelectAPathToBeReplaced"); }
        }

        public static string SelectEndPointUsingStylusOrGps
        {
            get { return GetString("SelectEndPointUsingStylusOrGps"); }
        }

        public static string SelectLayersToDownload
        {
            get { return GetString("SelectLayersToDownload"); }
        }

        public static string SelectLayersToUpload
        {
            get { return GetString("SelectLayersToUpload"); }
        }

        public static string SelectStartPointUsingStylusOrGps
        {
            get { return GetString("SelectStartPointUsingStylusOrGps"); }
        }

        /// <summary>
        /// The key is this exact property name. Its meaning plays no part in the lookup.
        /// </summary>
        public static string ServerNameSlashInstance
        {
            get { return GetString("ServerNameSlashInstance"); }
        }

        public static string SetRefPoint
        {
            get { return GetString("SetRefPoint"); }
        }

        public static string SetUpGpsLaterHelpTip
        {
            get { return GetString("SetUpGpsLaterHelpTip"); }
        }

        public static string SetUpGpsLaterTitle
        {
            get { return GetString("SetUpGpsLaterTitle"); }
        }

        public static string SetUpGpsNowHelpTip
        {
            get { return GetString("SetUpGpsNowHelpTip"); }
        }

        public static string SetUpGpsNowTitle
        {
            get { return GetString("SetUpGpsNowTitle"); }
        }

        public static string SettingsForViewingCrewMembers
        {
            get { return GetString("SettingsForViewingCrewMembers"); }
        }

        /// <summary>
        /// A plain caption. Showing or hiding GPS information is done by whoever reads it.
        /// </summary>
        public static string ShowGpsInfo
        {
            get { return GetString("ShowGpsInfo"); }
        }

        public static string ShowResults
        {
            get { return GetString("ShowResults"); }
        }

        public static string Snapping
        {
            get { return GetString("Snapping"); }
        }

        public static string SnappingSettings
        {
            get { return GetString("SnappingSettings"); }
        }

        public static string SolutionInformation
        {
            get { return GetString("SolutionInformation"); }
        }

        public static string SpatialReference
        {
            get { return GetString("SpatialReference"); }
        }

        public static string SpecifyDestination
        {
            get { return GetString("SpecifyDestination"); }
        }

        public static string SpeedKMHColon
        {
            get { return GetString("SpeedKMHColon"); }
        }

        public static string SpeedMileHColon
        {
            get { return GetString("SpeedMileHColon"); }
        }

        /// <summary>
        /// SquareFoot here and SquareFeet further down are split across the class.
        /// SquareCentimeters, SquareInches, SquareMillimeters, SquareNauticalMiles and
        /// SquareDegrees have only a plural property, so no singular text exists for them here.
        /// </summary>
        public static string SquareFoot
        {
            get { return GetString("SquareFoot"); }
        }

        public static string SquareKilometer
        {
            get { return GetString("SquareKilometer"); }
        }

        public static string SquareKilometers
        {
            get { return GetString("SquareKilometers"); }
        }

        /// <summary>
        /// SquareMeter and SquareMeters, like the square kilometer, mile and yard pairs nearby, are
        /// chosen by the reader according to the count it shows.
        /// </summary>
        public static string SquareMeter
        {
            get { return GetString("SquareMeter"); }
        }

        public static string SquareMeters
        {
            get { return GetString("SquareMeters"); }
        }

        public static string SquareMile
        {
            get { return GetString("SquareMile"); }
        }

        public static string SquareMiles
        {
            get { return GetString("SquareMiles"); }
        }

        public static string SquareYard
        {
            get { return GetString("SquareYard"); }
        }

        public static string SquareYards
        {
            get { return GetString("SquareYards"); }
        }

        public static string Start
        {
            get { return GetString("Start"); }
        }

        public static string StartOver
        {
            get { return GetString("StartOver"); }
        }

        /// <summary>
        /// StartStreaming, StopStreamingAndSave and the other streaming captions are independent.
        /// Nothing here tracks whether streaming is running.
        /// </summary>
        public static string StartStreaming
        {
            get { return GetString("StartStreaming"); }
        }

        public static string Status
        {
            get { return GetString("Status"); }
        }

        public static string Stop
        {
            get { return GetString("Stop"); }
        }

        public static string StopStreamingAndSave
        {
            get { return GetString("StopStreamingAndSave"); }
        }

        public static string StreamGpsPositions
        {
            get { return GetString("StreamGpsPositions"); }
        }

        public static string StreamWithOffset
        {
            get { return GetString("StreamWithOffset"); }
        }

        public static string StreamingEllipsis
        {
            get { return GetString("StreamingEllipsis"); }
        }

        public static string StreamingMode
        {
            get { return GetString("StreamingMode"); }
        }

        public static string StreamingSettings
        {
            get { return GetString("StreamingSettings"); }
        }

        public static string StreamingWithOffset
        {
            get { return GetString("StreamingWithOffset"); }
        }

        public static string StreetMap
        {
            get { return GetString("StreetMap"); }
        }

        public static string StreetMapDataSizeKBFormat
        {
            get { return GetString("StreetMapDataSizeKBFormat"); }
        }

        public static string StreetMapDataSizeMBFormat
        {
            get { return GetString("StreetMapDataSizeMBFormat"); }
        }

        public static string StreetmapDatasetColon
        {
            get { return GetString("StreetmapDatasetColon"); }
        }

        public static string StreetmapDatasets
        {
            get { return GetString("StreetmapDatasets"); }
        }

        /// <summary>
        /// SyncCompleteTime and SyncStartTime are texts only. Any time shown with them is supplied
        /// by the reader.
        /// </summary>
        public static string SyncCompleteTime
        {
            get { return GetString("SyncCompleteTime"); }
        }

        public static string SyncInProgressWillBeCanceled
        {
            get { return GetString("SyncInProgressWillBeCanceled"); }
        }

        public static string SyncStartTime
        {
            get { return GetString("SyncStartTime"); }
        }

        public static string Synchronization
        {
            get { return GetString("Synchronization"); }
        }

        public static string SynchronizationSettings
        {
            get { return GetString("SynchronizationSettings"); }
        }

        /// <summary>
        /// Synchronize, SynchronizeWithTheServer and the SynchronizeSettings entries further down
        /// are all separate keys.
        /// </summary>
        public static string Synchronize
        {
            get { return GetString("Synchronize"); }
        }

        public static string SynchronizeWithTheServer
        {
            get { return GetString("SynchronizeWithTheServer"); }
        }

        public static string TakeNewPicture
        {
            get { return GetString("TakeNewPicture"); }
        }

        /// <summary>
        /// TapTheMapToCollectLocation and TapTheMapToCollectLocations differ by one letter. An
        /// exact-match lookup keeps them apart.
        /// </summary>
        public static string TapTheMapToCollectLocation
        {
            get { return GetString("TapTheMapToCollectLocation"); }
        }

        public static string TapTheMapToCollectLocations
        {
            get { return GetString("TapTheMapToCollectLocations"); }
        }

        public static string TapToUseGpsPosition
        {
            get { return GetString("TapToUseGpsPosition"); }
        }

        public static string Tasks
        {
            get { return GetString("Tasks"); }
        }

        public static string TheGpsQualityFilterCannotBeChangedForThisProject
        {
            get { return GetString("TheGpsQualityFilterCannotBeChangedForThisProject"); }
        }

        public static string ThirtyMinutes
        {
            get { return GetString("ThirtyMinutes"); }
        }

        public static string TiledDataSetsColon
        {
            get { return GetString("TiledDataSetsColon"); }
        }

        /// <summary>
        /// TiledDatasetDataSizeKBFormat and TiledDatasetDataSizeMBFormat, like the street map pair
        /// above, leave the choice of unit and the byte arithmetic to the reader.
        /// </summary>
        public static string TiledDatasetDataSizeKBFormat
        {
            get { return GetString("TiledDatasetDataSizeKBFormat"); }
        }

        public static string TiledDatasetDataSizeMBFormat
        {
            get { return GetString("TiledDatasetDataSizeMBFormat"); }
        }

        public static string TiledDatasets
        {
            get { return GetString("TiledDatasets"); }
        }

        public static string TiledMapServices
        {
            get { return GetString("TiledMapServices"); }
        }

        public static string TimeSeconds
        {
            get { return GetString("TimeSeconds"); }
        }

        public static string TrackMyLocation
        {
            get { return GetString("TrackMyLocation"); }
        }

        /// <summary>
        /// TurnLeftFormatString and TurnRightFormatString are separate format entries. Nothing here
        /// decides the direction of a turn.
        /// </summary>
        public static string TurnLeftFormatString
        {
            get { return GetString("TurnLeftFormatString"); }
        }

        public static string TurnRightFormatString
        {
            get { return GetString("TurnRightFormatString"); }
        }

        public static string USNG
        {
            get { return GetString("USNG"); }
        }

        public static string UTM
        {
            get { return GetString("UTM"); }
        }

        public static string UnexpectedErrorNeedToExit
        {
            get { return GetString("UnexpectedErrorNeedToExit"); }
        }

        /// <summary>
        /// A plain caption. Its value has no link to any identifier stored elsewhere.
        /// </summary>
        public static string UniqueID
        {
            get { return GetString("UniqueID"); }
        }

        public static string UnitSystem
        {
            get { return GetString("UnitSystem"); }
        }

        public static string UnitSystemSetting
        {
            get { return GetString("UnitSystemSetting"); }
        }

        public static string UnknownConnections
        {
            get { return GetString("UnknownConnections"); }
        }

        public static string UnknownError
        {
            get { return GetString("UnknownError"); }
        }

        /// <summary>
        /// A plain message. The failure it reports is detected by whoever reads it.
        /// </summary>
        public static string UnknownErrorOccurredWhileSavingFeature
        {
            get { return GetString("UnknownErrorOccurredWhileSavingFeature"); }
        }

        public static string UpdatesListNoUpdates
        {
            get { return GetString("UpdatesListNoUpdates"); }
        }

        /// <summary>
        /// A format entry. The updated-feature count comes from the reader; UpdatesListNoUpdates is
        /// a separate key for the case with no updates.
        /// </summary>
        public static string UpdatesListUpdatedFeatureCountFormatString
        {
            get { return GetString("UpdatesListUpdatedFeatureCountFormatString"); }
        }

        public static string UploadSucceeded
        {
            get { return GetString("UploadSucceeded"); }
        }

        public static string UploadingToTheServerEllipsis
        {
            get { return GetString("UploadingToTheServerEllipsis"); }
        }

        public static string UseCapturedPosition
        {
            get { return GetString("UseCapturedPosition"); }
        }

        public static string UserName
        {
            get { return GetString("UserName"); }
        }

        public static string UserNameAlreadyExists
        {
            get { return GetString("UserNameAlreadyExists"); }
        }

        public static string UsingGpsPosition
        {
            get { return GetString("UsingGpsPosition"); }
        }

        public static string UsingKnownLocation
        {
            get { return GetString("UsingKnownLocation"); }
        }

        public static string UsingMap
        {
            get { return GetString("UsingMap"); }
        }

        public static string VPNConnections
        {
            get { return GetString("VPNConnections"); }
        }

        /// <summary>
        /// The two Value...ToFormatString entries return raw text. The limit values they may show
        /// are supplied by the reader.
        /// </summary>
        public static string ValueGreaterThanOrEqualToFormatString
        {
            get { return GetString("ValueGreaterThanOrEqualToFormatString"); }
        }

        public static string ValueLessThanOrEqualToFormatString
        {
            get { return GetString("ValueLessThanOrEqualToFormatString"); }
        }

        public static string ViewAndNavigateMap
        {
            get { return GetString("ViewAndNavigateMap"); }
        }

        public static string ViewAttributes
        {
            get { return GetString("ViewAttributes"); }
        }

        public static string ViewCollectedFeatures
        {
            get { return GetString("ViewCollectedFeatures"); }
        }

        public static string ViewDeviceStatus
        {
            get { return GetString("ViewDeviceStatus"); }
        }

        public static string ViewFieldCrew
        {
            get { return GetString("ViewFieldCrew"); }
        }

        public static string ViewManageLocalEdits
        {
            get { return GetString("ViewManageLocalEdits"); }
        }

        public static string ViewMap
        {
            get { return GetString("ViewMap"); }
        }

        public static string ViewMapTask
        {
            get { return GetString("ViewMapTask"); }
        }

        public static string ViewOnly
        {
            get { return GetString("ViewOnly"); }
        }

        public static string ViewTheMapToSeeTheFeature
        {
            get { return GetString("ViewTheMapToSeeTheFeature"); }
        }

        /// <summary>
        /// The WGS84 captions here and Wgs84DecimalDegrees further down differ in letter case and
        /// wording. Each is a distinct key.
        /// </summary>
        public static string WGS84DD
        {
            get { return GetString("WGS84DD"); }
        }

        public static string WGS84DMM
        {
            get { return GetString("WGS84DMM"); }
        }

        public static string WGS84DMS
        {
            get { return GetString("WGS84DMS"); }
        }

        /// <summary>
        /// WaitingForGPSBearing, WaitingForGPSInfo and WaitingForGPSSpeed are three entries.
        /// WaitingForGpsInfo further down is a fourth, separate key that differs from
        /// WaitingForGPSInfo only in case.
        /// </summary>
        public static string WaitingForGPSBearing
        {
            get { return GetString("WaitingForGPSBearing"); }
        }

        public static string WaitingForGPSInfo
        {
            get { return GetString("WaitingForGPSInfo"); }
        }

        public static string WaitingForGPSSpeed
        {
            get { return GetString("WaitingForGPSSpeed"); }
        }

        public static string Warning
        {
            get { return GetString("Warning"); }
        }

        public static string WeReceivedTheFollowingError
        {
            get { return GetString("WeReceivedTheFollowingError"); }
        }

        /// <summary>
        /// The first of sixteen WebExceptionStatus_ entries. Code in this assembly can build the
        /// key as "WebExceptionStatus_" + status.ToString(): WebExceptionStatus.Timeout gives
        /// "WebExceptionStatus_Timeout", the key of the Timeout property below. A status with no
        /// matching entry here makes GetString return null.
        /// </summary>
        public static string WebExceptionStatus_ConnectFailure
        {
            get { return GetString("WebExceptionStatus_ConnectFailure"); }
        }

        public static string WebExceptionStatus_ConnectionClosed
        {
            get { return GetString("WebExceptionStatus_ConnectionClosed"); }
        }

        public static string WebExceptionStatus_KeepAliveFailure
        {
            get { return GetString("WebExceptionStatus_KeepAliveFailure"); }
        }

        public static string WebExceptionStatus_NameResolutionFailure
        {
            get { return GetString("WebExceptionStatus_NameResolutionFailure"); }
        }

        public static string WebExceptionStatus_Pending
        {
            get { return GetString("WebExceptionStatus_Pending"); }
        }

        public static string WebExceptionStatus_PipelineFailure
        {
            get { return GetString("WebExceptionStatus_PipelineFailure"); }
        }

        public static string WebExceptionStatus_ProtocolError
        {
            get { return GetString("WebExceptionStatus_ProtocolError"); }
        }

        public static string WebExceptionStatus_ProxyNameResolutionFailure
        {
            get { return GetString("WebExceptionStatus_ProxyNameResolutionFailure"); }
        }

        public static string WebExceptionStatus_ReceiveFailure
        {
            get { return GetString("WebExceptionStatus_ReceiveFailure"); }
        }

        public static string WebExceptionStatus_RequestCanceled
        {
            get { return GetString("WebExceptionStatus_RequestCanceled"); }
        }

        public static string WebExceptionStatus_SecureChannelFailure
        {
            get { return GetString("WebExceptionStatus_SecureChannelFailure"); }
        }

        public static string WebExceptionStatus_SendFailure
        {
            get { return GetString("WebExceptionStatus_SendFailure"); }
        }

        public static string WebExceptionStatus_ServerProtocolViolation
        {
            get { return GetString("WebExceptionStatus_ServerProtocolViolation"); }
        }

        /// <summary>
        /// Has an entry like the failure statuses. A lookup built from any status value that is
        /// listed here finds text.
        /// </summary>
        public static string WebExceptionStatus_Success
        {
            get { return GetString("WebExceptionStatus_Success"); }
        }

        public static string WebExceptionStatus_Timeout
        {
            get { return GetString("WebExceptionStatus_Timeout"); }
        }

        public static string WebExceptionStatus_TrustFailure
        {
            get { return GetString("WebExceptionStatus_TrustFailure"); }
        }

        /// <summary>
        /// A plain message, separate from the WebExceptionStatus_ entries. It is looked up by its
        /// own name only.
        /// </summary>
        public static string WebResponseError
        {
            get { return GetString("WebResponseError"); }
        }

        public static string Wgs84DecimalDegrees
        {
            get { return GetString("Wgs84DecimalDegrees"); }
        }

        /// <summary>
        /// A prompt only. The folder the user chooses is handled elsewhere.
        /// </summary>
        public static string WhereWouldYouLikeToDownloadTheProjectTo
        {
            get { return GetString("WhereWouldYouLikeToDownloadTheProjectTo"); }
        }

        public static string WorkList
        {
            get { return GetString("WorkList"); }
        }

        /// <summary>
        /// A format entry. The feature count for the work list comes from its reader.
        /// </summary>
        public static string WorkListPageFeaturesFormatString
        {
            get { return GetString("WorkListPageFeaturesFormatString"); }
        }

        public static string WorkListTask
        {
            get { return GetString("WorkListTask"); }
        }

        public static string WouldYouLikeToDownload
        {
            get { return GetString("WouldYouLikeToDownload"); }
        }

        /// <summary>
        /// XCoordinate and YCoordinate are separate captions. Neither carries a coordinate value.
        /// </summary>
        public static string XCoordinate
        {
            get { return GetString("XCoordinate"); }
        }

        public static string YCoordinate
        {
            get { return GetString("YCoordinate"); }
        }

        /// <summary>
        /// Yard and Yards, like SquareYard and SquareYards, are picked by the reader according to
        /// its count.
        /// </summary>
        public static string Yard
        {
            get { return GetString("Yard"); }
        }

        public static string Yards
        {
            get { return GetString("Yards"); }
        }

        /// <summary>
        /// A separate key from No. Each follows its own fallback through the culture chain.
        /// </summary>
        public static string Yes
        {
            get { return GetString("Yes"); }
        }

        public static string YouHaveEnteredANumberTooLargeForSnappingTolerance
        {
            get { return GetString("YouHaveEnteredANumberTooLargeForSnappingTolerance"); }
        }

        public static string YouHaveEnteredAnInvalidValueForThisField
        {
            get { return GetString("YouHaveEnteredAnInvalidValueForThisField"); }
        }

        /// <summary>
        /// The key uses this exact spelling. A resource entry spelled differently would not be
        /// found, and the read would return null.
        /// </summary>
        public static string YouHaveNotUploadedAndYouHaveNotDownladedData
        {
            get { return GetString("YouHaveNotUploadedAndYouHaveNotDownladedData"); }
        }

        public static string YouMustHaveAFieldCrewMembersLayerFormatString
        {
            get { return GetString("YouMustHaveAFieldCrewMembersLayerFormatString"); }
        }

        public static string ZeroDegreesIsNorth
        {
            get { return GetString("ZeroDegreesIsNorth"); }
        }

        public static string ZoomToFullExtent
        {
            get { return GetString("ZoomToFullExtent"); }
        }

        /// <summary>
        /// All lowercase like the two entries after it. A key such as "AfterADate" would not match
        /// under case-sensitive lookup, so the resource entry must keep this casing.
        /// </summary>
        public static string afteradate
        {
            get { return GetString("afteradate"); }
        }

        public static string beforeadate
        {
            get { return GetString("beforeadate"); }
        }

        public static string deletethisattachment
        {
            get { return GetString("deletethisattachment"); }
        }

        /// <summary>
        /// Another alphabetical run starts here. Position in the class does not affect lookup.
        /// </summary>
        public static string AboutProject
        {
            get { return GetString("AboutProject"); }
        }

        public static string Add
        {
            get { return GetString("Add"); }
        }

        /// <summary>
        /// AddStopUsingAddress, AddStopUsingGps and AddStopUsingIntersection are three prompts, and
        /// nothing here adds a stop. Address and Intersection are separate one-word keys.
        /// </summary>
        public static string AddStopUsingAddress
        {
            get { return GetString("AddStopUsingAddress"); }
        }

        public static string AddStopUsingGps
        {
            get { return GetString("AddStopUsingGps"); }
        }

        public static string AddStopUsingIntersection
        {
            get { return GetString("AddStopUsingIntersection"); }
        }

        public static string AddXYLocation
        {
            get { return GetString("AddXYLocation"); }
        }

        public static string Address
        {
            get { return GetString("Address"); }
        }

        public static string AllTypes
        {
            get { return GetString("AllTypes"); }
        }

        public static string AlreadyretrievingAttachmentsfromServer
        {
            get { return GetString("AlreadyretrievingAttachmentsfromServer"); }
        }

        public static string ApplicationSettingsCaption
        {
            get { return GetString("ApplicationSettingsCaption"); }
        }

        public static string ApplicationSettingsNote
        {
            get { return GetString("ApplicationSettingsNote"); }
        }

        /// <summary>
        /// The ArcGISOnline and ArcGisOnline entries differ in letter case, which is part of each
        /// key. Each must appear in the resources with the same casing as its property.
        /// </summary>
        public static string ArcGISOnlineErrorNoGroups
        {
            get { return GetString("ArcGISOnlineErrorNoGroups"); }
        }

        public static string ArcGISOnlineNoProjectTitle
        {
            get { return GetString("ArcGISOnlineNoProjectTitle"); }
        }

        public static string ArcGISOnlineNoProjectsFormat
        {
            get { return GetString("ArcGISOnlineNoProjectsFormat"); }
        }

        public static string ArcGISOnlineRetrievingGroupContent
        {
            get { return GetString("ArcGISOnlineRetrievingGroupContent"); }
        }

        public static string ArcGisOnlineGroupsPageNote
        {
            get { return GetString("ArcGisOnlineGroupsPageNote"); }
        }

        public static string ArcGisOnlineGroupsPageTitle
        {
            get { return GetString("ArcGisOnlineGroupsPageTitle"); }
        }

        public static string ArcGisOnlineProjectsPageNote
        {
            get { return GetString("ArcGisOnlineProjectsPageNote"); }
        }

        public static string ArcGisOnlineProjectsPageTitle
        {
            get { return GetString("ArcGisOnlineProjectsPageTitle"); }
        }

        /// <summary>
        /// Ascending and Descending are captions only. Nothing here sorts.
        /// </summary>
        public static string Ascending
        {
            get { return GetString("Ascending"); }
        }

        public static string Auto
        {
            get { return GetString("Auto"); }
        }

        public static string AutoUploadOptionNote
        {
            get { return GetString("AutoUploadOptionNote"); }
        }

        public static string AutoUploadOptionTitle
        {
            get { return GetString("AutoUploadOptionTitle"); }
        }

        /// <summary>
        /// ByDistance, ByDistanceFromGps, ByEditState, ByFeatureType, ByName and ByTime are six
        /// separate captions. Nothing here maps a caption to a sort key.
        /// </summary>
        public static string ByDistance
        {
            get { return GetString("ByDistance"); }
        }

        public static string ByDistanceFromGps
        {
            get { return GetString("ByDistanceFromGps"); }
        }

        public static string ByEditState
        {
            get { return GetString("ByEditState"); }
        }

        public static string ByFeatureType
        {
            get { return GetString("ByFeatureType"); }
        }

        public static string ByName
        {
            get { return GetString("ByName"); }
        }

        public static string ByTime
        {
            get { return GetString("ByTime"); }
        }

        public static string Cameracannotbedetected
        {
            get { return GetString("Cameracannotbedetected"); }
        }

        /// <summary>
        /// CancelCollectAttributesMessage and CancelCollectAttributesTitle are read separately. A
        /// dialog built from them needs both reads, and they can resolve to different cultures if
        /// only one is translated.
        /// </summary>
        public static string CancelCollectAttributesMessage
        {
            get { return GetString("CancelCollectAttributesMessage"); }
        }

        public static string CancelCollectAttributesTitle
        {
            get { return GetString("CancelCollectAttributesTitle"); }
        }

        public static string Capture
        {
            get { return GetString("Capture"); }
        }

        public static string ChooseACollectionMethod
        {
            get { return GetString("ChooseACollectionMethod"); }
        }

        public static string ChooseFolder
        {
            get { return GetString("ChooseFolder"); }
        }

        public static string ClearFilter
        {
            get { return GetString("ClearFilter"); }
        }

        public static string ClearGeometry
        {
            get { return GetString("ClearGeometry"); }
        }

        /// <summary>
        /// ClearGeometry and ClearGeometryQ are different keys. The extra letter is part of the
        /// name the lookup matches.
        /// </summary>
        public static string ClearGeometryQ
        {
            get { return GetString("ClearGeometryQ"); }
        }

        public static string Cleartheexistinggeometry
        {
            get { return GetString("Cleartheexistinggeometry"); }
        }

        public static string ClickOnMapOrUseGPSLocation
        {
            get { return GetString("ClickOnMapOrUseGPSLocation"); }
        }

        public static string CollectAttributes
        {
            get { return GetString("CollectAttributes"); }
        }

        public static string CollectAttributesDescription
        {
            get { return GetString("CollectAttributesDescription"); }
        }

        public static string CollectFeatureTitleFormat
        {
            get { return GetString("CollectFeatureTitleFormat"); }
        }

        public static string CollectGeometry
        {
            get { return GetString("CollectGeometry"); }
        }

        public static string CollectGeometryDescription
        {
            get { return GetString("CollectGeometryDescription"); }
        }

        /// <summary>
        /// The three CollectMethod...Caption entries are independent. Nothing here lists or orders
        /// collection methods.
        /// </summary>
        public static string CollectMethodGpsVertexCaption
        {
            get { return GetString("CollectMethodGpsVertexCaption"); }
        }

        public static string CollectMethodMapCaption
        {
            get { return GetString("CollectMethodMapCaption"); }
        }

        public static string CollectMethodGpsStreamingCaption
        {
            get { return GetString("CollectMethodGpsStreamingCaption"); }
        }

        public static string CollectaPortion
        {
            get { return GetString("CollectaPortion"); }
        }

        /// <summary>
        /// Six ColumnError entries. Nothing here maps a validation error to its key, so the reader
        /// picks the property.
        /// </summary>
        public static string ColumnErrorInvalidDomain
        {
            get { return GetString("ColumnErrorInvalidDomain"); }
        }

        public static string ColumnErrorInvalidGeometry
        {
            get { return GetString("ColumnErrorInvalidGeometry"); }
        }

        public static string ColumnErrorInvalidStringLength
        {
            get { return GetString("ColumnErrorInvalidStringLength"); }
        }

        public static string ColumnErrorInvalidSubtype
        {
            get { return GetString("ColumnErrorInvalidSubtype"); }
        }

        public static string ColumnErrorInvalidType
        {
            get { return GetString("ColumnErrorInvalidType"); }
        }

        public static string ColumnErrorNullValueNotAllowed
        {
            get { return GetString("ColumnErrorNullValueNotAllowed"); }
        }

        /// <summary>
        /// The Confirm... and Deny... entries come in title and note pairs, each fetched by its own
        /// property.
        /// </summary>
        public static string ConfirmCancelAttributeCollectionNote
        {
            get { return GetString("ConfirmCancelAttributeCollectionNote"); }
        }

        public static string ConfirmCancelAttributeCollectionTitle
        {
            get { return GetString("ConfirmCancelAttributeCollectionTitle"); }
        }

        public static string ConfirmOverwriteExistingStopListMessage
        {
            get { return GetString("ConfirmOverwriteExistingStopListMessage"); }
        }

        public static string ConfirmRemoveAllFromWorklistCaption
        {
            get { return GetString("ConfirmRemoveAllFromWorklistCaption"); }
        }

        public static string ConfirmRemoveAllStopsMessage
        {
            get { return GetString("ConfirmRemoveAllStopsMessage"); }
        }

        public static string ConnectToGPS
        {
            get { return GetString("ConnectToGPS"); }
        }

        /// <summary>
        /// The CoordinateFormat option and setting entries are four separate keys: two titles and
        /// two notes.
        /// </summary>
        public static string CoordinateFormatOptionNote
        {
            get { return GetString("CoordinateFormatOptionNote"); }
        }

        public static string CoordinateFormatOptionTitle
        {
            get { return GetString("CoordinateFormatOptionTitle"); }
        }

        public static string CoordinateFormatSettingNote
        {
            get { return GetString("CoordinateFormatSettingNote"); }
        }

        public static string CoordinateFormatSettingTitle
        {
            get { return GetString("CoordinateFormatSettingTitle"); }
        }

        /// <summary>
        /// DDDescription, DMMDescription, DMSDescription, DefaultDescription, MGRSDescription and
        /// USNGDescription are separate from the short captions above. Each has its own key.
        /// </summary>
        public static string DDDescription
        {
            get { return GetString("DDDescription"); }
        }

        public static string DMMDescription
        {
            get { return GetString("DMMDescription"); }
        }

        public static string DMSDescription
        {
            get { return GetString("DMSDescription"); }
        }

        public static string Default
        {
            get { return GetString("Default"); }
        }

        public static string DefaultDescription
        {
            get { return GetString("DefaultDescription"); }
        }

        public static string DefineaStartPoint
        {
            get { return GetString("DefineaStartPoint"); }
        }

        /// <summary>
        /// DeleteAttachments and DeleteAttachmentsPageNote are separate entries, as are the
        /// download pair below. A page title and its note can therefore fall back independently.
        /// </summary>
        public static string DeleteAttachments
        {
            get { return GetString("DeleteAttachments"); }
        }

        public static string DeleteAttachmentsPageNote
        {
            get { return GetString("DeleteAttachmentsPageNote"); }
        }

        public static string DeleteProjects
        {
            get { return GetString("DeleteProjects"); }
        }

        public static string DenyCancelAttributeCollectionNote
        {
            get { return GetString("DenyCancelAttributeCollectionNote"); }
        }

        public static string DenyCancelAttributeCollectionTitle
        {
            get { return GetString("DenyCancelAttributeCollectionTitle"); }
        }

        public static string DescGeometryCollectionInProgress
        {
            get { return GetString("DescGeometryCollectionInProgress"); }
        }

        public static string Descending
        {
            get { return GetString("Descending"); }
        }

        public static string DimBaseMap
        {
            get { return GetString("DimBaseMap"); }
        }

        public static string DirectionsPageNote
        {
            get { return GetString("DirectionsPageNote"); }
        }

        /// <summary>
        /// DistanceInterval and DistanceIntervalNote, like TimeInterval and TimeIntervalNote
        /// further down, are texts only. Interval values and their checks live elsewhere.
        /// </summary>
        public static string DistanceInterval
        {
            get { return GetString("DistanceInterval"); }
        }

        public static string DistanceIntervalNote
        {
            get { return GetString("DistanceIntervalNote"); }
        }

        public static string DistanceUnit
        {
            get { return GetString("DistanceUnit"); }
        }

        public static string DistanceUnitNote
        {
            get { return GetString("DistanceUnitNote"); }
        }

        public static string DownloadAttachments
        {
            get { return GetString("DownloadAttachments"); }
        }

        public static string DownloadAttachmentsPageNote
        {
            get { return GetString("DownloadAttachmentsPageNote"); }
        }

        public static string DownloadingAttachmentsfromServer
        {
            get { return GetString("DownloadingAttachmentsfromServer"); }
        }

        public static string EditAttribute
        {
            get { return GetString("EditAttribute"); }
        }

        public static string EditAttributesDescription
        {
            get { return GetString("EditAttributesDescription"); }
        }

        public static string EditSnappingToleranceNote
        {
            get { return GetString("EditSnappingToleranceNote"); }
        }

        /// <summary>
        /// ElevationFormatStringMetric and ElevationFormatStringUS are format entries returned raw.
        /// The reader chooses the one matching its unit system and passes the elevation.
        /// </summary>
        public static string ElevationFormatStringMetric
        {
            get { return GetString("ElevationFormatStringMetric"); }
        }

        public static string ElevationFormatStringUS
        {
            get { return GetString("ElevationFormatStringUS"); }
        }

        /// <summary>
        /// Twelve date-range texts under long names begin here. They are keys distinct from
        /// afteradate and beforeadate, and the lookup never relates them; nothing here computes a
        /// date.
        /// </summary>
        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeAfterADate
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeAfterADate"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeBeforeADate
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeBeforeADate"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNext24Hours
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNext24Hours"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNext48Hours
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNext48Hours"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextMonth
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextMonth"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextWeek
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextWeek"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextYear
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangeNextYear"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePast24Hours
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePast24Hours"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePast48Hours
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePast48Hours"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastMonth
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastMonth"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastWeek
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastWeek"); }
        }

        public static string ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastYear
        {
            get { return GetString("ElteLixMobileClientTasksSearchFeaturesDateConditionDateRangePastYear"); }
        }

        public static string End
        {
            get { return GetString("End"); }
        }

        /// <summary>
        /// A format entry. Any directory path it shows is the reader's argument.
        /// </summary>
        public static string ErrorCreatingProjectDirectoryFormat
        {
            get { return GetString("ErrorCreatingProjectDirectoryFormat"); }
        }

        public static string ErrorCreatingProjectsDirectory
        {
            get { return GetString("ErrorCreatingProjectsDirectory"); }
        }

        public static string ErrorDeletingExistingProjectDirectory
        {
            get { return GetString("ErrorDeletingExistingProjectDirectory"); }
        }

        public static string ErrorDownloadingProject
        {
            get { return GetString("ErrorDownloadingProject"); }
        }

        public static string ErrorExtractingPackage
        {
            get { return GetString("ErrorExtractingPackage"); }
        }

        public static string ErrorInProjectWebServiceMethod
        {
            get { return GetString("ErrorInProjectWebServiceMethod"); }
        }

        public static string ErrorOpeningAttachments
        {
            get { return GetString("ErrorOpeningAttachments"); }
        }

        public static string ErrorReadingGpsInfo
        {
            get { return GetString("ErrorReadingGpsInfo"); }
        }

        /// <summary>
        /// A separate key from ExtendFromEnd and ExtendToEnd. A shared beginning gives no fallback
        /// between them.
        /// </summary>
        public static string ExtendFrom
        {
            get { return GetString("ExtendFrom"); }
        }

        public static string Extentfromportion
        {
            get { return GetString("Extentfromportion"); }
        }

        public static string Extentfromstartpoint
        {
            get { return GetString("Extentfromstartpoint"); }
        }

        public static string FeatureEndEditError
        {
            get { return GetString("FeatureEndEditError"); }
        }

        public static string FeatureSaveEditErrorFormat
        {
            get { return GetString("FeatureSaveEditErrorFormat"); }
        }

        public static string FilterCrewMembers
        {
            get { return GetString("FilterCrewMembers"); }
        }

        public static string FilterFeatures
        {
            get { return GetString("FilterFeatures"); }
        }

        public static string FilterLayers
        {
            get { return GetString("FilterLayers"); }
        }

        public static string FlipHorizontal
        {
            get { return GetString("FlipHorizontal"); }
        }

        public static string FlipVertical
        {
            get { return GetString("FlipVertical"); }
        }

        public static string GPSPositionSettings
        {
            get { return GetString("GPSPositionSettings"); }
        }

        /// <summary>
        /// Distinct from GPSIsDisconnected above because the letter case differs, and distinct from
        /// GPSisdiconnectedQ by spelling. Each key needs its own entry.
        /// </summary>
        public static string GPSisDisconnected
        {
            get { return GetString("GPSisDisconnected"); }
        }

        public static string GPSisdiconnectedQ
        {
            get { return GetString("GPSisdiconnectedQ"); }
        }

        public static string GeometryCollectionInProgress
        {
            get { return GetString("GeometryCollectionInProgress"); }
        }

        public static string GetData
        {
            get { return GetString("GetData"); }
        }

        public static string GetDataSelectExtentNote
        {
            get { return GetString("GetDataSelectExtentNote"); }
        }

        /// <summary>
        /// A format entry. The GPS values shown in the bar are passed by the reader.
        /// </summary>
        public static string GpsInfoBarFormat
        {
            get { return GetString("GpsInfoBarFormat"); }
        }

        public static string GpsNotConnected
        {
            get { return GetString("GpsNotConnected"); }
        }

        public static string GpsStreamingOffsetCaption
        {
            get { return GetString("GpsStreamingOffsetCaption"); }
        }

        public static string GpsStreamingOffsetTitle
        {
            get { return GetString("GpsStreamingOffsetTitle"); }
        }

        public static string GpsStreamingSettingsNote
        {
            get { return GetString("GpsStreamingSettingsNote"); }
        }

        public static string GpsStreamingSettingsTitle
        {
            get { return GetString("GpsStreamingSettingsTitle"); }
        }

        /// <summary>
        /// Hours and Minutes are unit captions without counts. They have no tie to the SecondsIn...
        /// entries below.
        /// </summary>
        public static string Hours
        {
            get { return GetString("Hours"); }
        }

        public static string IdentifyResults
        {
            get { return GetString("IdentifyResults"); }
        }

        public static string Intersection
        {
            get { return GetString("Intersection"); }
        }

        public static string InvalidAttributeValue
        {
            get { return GetString("InvalidAttributeValue"); }
        }

        public static string InvalidAttributeValueCaption
        {
            get { return GetString("InvalidAttributeValueCaption"); }
        }

        /// <summary>
        /// A plain message. No credential is checked here.
        /// </summary>
        public static string InvalidCredentialsEntered
        {
            get { return GetString("InvalidCredentialsEntered"); }
        }

        public static string InvalidDistance
        {
            get { return GetString("InvalidDistance"); }
        }

        public static string InvalidDistanceDescription
        {
            get { return GetString("InvalidDistanceDescription"); }
        }

        /// <summary>
        /// InvalidDistanceIntervalValue and InvalidTimeIntervalValue are separate texts. The
        /// validation that triggers either one is outside this class.
        /// </summary>
        public static string InvalidDistanceIntervalValue
        {
            get { return GetString("InvalidDistanceIntervalValue"); }
        }

        public static string InvalidFeatureAttributes
        {
            get { return GetString("InvalidFeatureAttributes"); }
        }

        public static string InvalidIntegerValue
        {
            get { return GetString("InvalidIntegerValue"); }
        }

        public static string InvalidRouteFile
        {
            get { return GetString("InvalidRouteFile"); }
        }

        public static string InvalidTimeIntervalValue
        {
            get { return GetString("InvalidTimeIntervalValue"); }
        }

        public static string InvalidUserIDCaption
        {
            get { return GetString("InvalidUserIDCaption"); }
        }

        public static string InvalidUserIDMessage
        {
            get { return GetString("InvalidUserIDMessage"); }
        }

        /// <summary>
        /// Differs from KeepGPSInView above only in letter case, so it has its own entry and value.
        /// </summary>
        public static string KeepGpsInView
        {
            get { return GetString("KeepGpsInView"); }
        }

        /// <summary>
        /// Keepgeometry and Keeptheexistinggeometry are separate keys. Their lowercase inner
        /// letters are part of each name the lookup matches.
        /// </summary>
        public static string Keepgeometry
        {
            get { return GetString("Keepgeometry"); }
        }

        public static string Keeptheexistinggeometry
        {
            get { return GetString("Keeptheexistinggeometry"); }
        }

        public static string LayerVisibility
        {
            get { return GetString("LayerVisibility"); }
        }

        public static string MGRSDescription
        {
            get { return GetString("MGRSDescription"); }
        }

        public static string MapSettingsNote
        {
            get { return GetString("MapSettingsNote"); }
        }

        public static string MapSettingsTitle
        {
            get { return GetString("MapSettingsTitle"); }
        }

        public static string MapclickorGPStodefineastartpoint
        {
            get { return GetString("MapclickorGPStodefineastartpoint"); }
        }

        public static string MapclickorGPStodefineastartpolygon
        {
            get { return GetString("MapclickorGPStodefineastartpolygon"); }
        }

        /// <summary>
        /// MaximumPdopValue and MaximumPdopValueNote are a title and note pair. Neither holds a
        /// number.
        /// </summary>
        public static string MaximumPdopValue
        {
            get { return GetString("MaximumPdopValue"); }
        }

        public static string MaximumPdopValueNote
        {
            get { return GetString("MaximumPdopValueNote"); }
        }

        public static string MeasureAreaMapNote
        {
            get { return GetString("MeasureAreaMapNote"); }
        }

        public static string MeasureLengthMapNote
        {
            get { return GetString("MeasureLengthMapNote"); }
        }

        /// <summary>
        /// MetricUnitSystem and USCustomaryUnitSystem are captions. The unit-system choice is
        /// stored elsewhere.
        /// </summary>
        public static string MetricUnitSystem
        {
            get { return GetString("MetricUnitSystem"); }
        }

        public static string Minutes
        {
            get { return GetString("Minutes"); }
        }

        public static string MyContactInfoPageNote
        {
            get { return GetString("MyContactInfoPageNote"); }
        }

        public static string MyContactInfoPageTitle
        {
            get { return GetString("MyContactInfoPageTitle"); }
        }

        /// <summary>
        /// Five NavigationMode texts. Nothing here holds or switches a map navigation mode.
        /// </summary>
        public static string NavigationModeNone
        {
            get { return GetString("NavigationModeNone"); }
        }

        public static string NavigationModePan
        {
            get { return GetString("NavigationModePan"); }
        }

        public static string NavigationModeRecenter
        {
            get { return GetString("NavigationModeRecenter"); }
        }

        public static string NavigationModeZoomIn
        {
            get { return GetString("NavigationModeZoomIn"); }
        }

        public static string NavigationModeZoomOut
        {
            get { return GetString("NavigationModeZoomOut"); }
        }

        public static string NewUserNote
        {
            get { return GetString("NewUserNote"); }
        }

        public static string NoFeatures
        {
            get { return GetString("NoFeatures"); }
        }

        public static string NoRoute
        {
            get { return GetString("NoRoute"); }
        }

        public static string NoRouteCouldBeFound
        {
            get { return GetString("NoRouteCouldBeFound"); }
        }

        public static string NotSignedIn
        {
            get { return GetString("NotSignedIn"); }
        }

        public static string Offset
        {
            get { return GetString("Offset"); }
        }

        /// <summary>
        /// OffsetLastLocation, OffsetLastLocationError and OffsetLastLocationNote are three
        /// independent entries.
        /// </summary>
        public static string OffsetLastLocation
        {
            get { return GetString("OffsetLastLocation"); }
        }

        public static string OffsetLastLocationError
        {
            get { return GetString("OffsetLastLocationError"); }
        }

        public static string OffsetLastLocationNote
        {
            get { return GetString("OffsetLastLocationNote"); }
        }

        /// <summary>
        /// Differs from OK above only in letter case. Each is looked up under its own key.
        /// </summary>
        public static string Ok
        {
            get { return GetString("Ok"); }
        }

        public static string OpenProjectCaption
        {
            get { return GetString("OpenProjectCaption"); }
        }

        public static string OpenProjectNote
        {
            get { return GetString("OpenProjectNote"); }
        }

        public static string Other
        {
            get { return GetString("Other"); }
        }

        /// <summary>
        /// A prompt only. Nothing here overwrites a project.
        /// </summary>
        public static string OverwriteProjectPrompt
        {
            get { return GetString("OverwriteProjectPrompt"); }
        }

        /// <summary>
        /// A plain message. The package check it reports on is done by its reader.
        /// </summary>
        public static string PackageMissingAmpFile
        {
            get { return GetString("PackageMissingAmpFile"); }
        }

        public static string PageMenuText
        {
            get { return GetString("PageMenuText"); }
        }

        public static string PleaseSpecifyValidStreetmap
        {
            get { return GetString("PleaseSpecifyValidStreetmap"); }
        }

        public static string ProjectExists
        {
            get { return GetString("ProjectExists"); }
        }

        public static string RecollectGeometryDescription
        {
            get { return GetString("RecollectGeometryDescription"); }
        }

        /// <summary>
        /// RefineStops, RemoveAllStops and RemoveStopFromList are separate captions, with no stop
        /// list kept here.
        /// </summary>
        public static string RefineStops
        {
            get { return GetString("RefineStops"); }
        }

        public static string RemoveAllStops
        {
            get { return GetString("RemoveAllStops"); }
        }

        public static string RemoveLastLocation
        {
            get { return GetString("RemoveLastLocation"); }
        }

        public static string RemoveStopFromList
        {
            get { return GetString("RemoveStopFromList"); }
        }

        public static string RequiredFixTypeNote
        {
            get { return GetString("RequiredFixTypeNote"); }
        }

        public static string ResumeStreaming
        {
            get { return GetString("ResumeStreaming"); }
        }

        public static string Route
        {
            get { return GetString("Route"); }
        }

        public static string RoutingSetting
        {
            get { return GetString("RoutingSetting"); }
        }

        public static string RoutingSettingsNote
        {
            get { return GetString("RoutingSettingsNote"); }
        }

        public static string RoutingTaskCaption
        {
            get { return GetString("RoutingTaskCaption"); }
        }

        public static string Save
        {
            get { return GetString("Save"); }
        }

        public static string Savetofile
        {
            get { return GetString("Savetofile"); }
        }

        public static string SearchAreaCurrentExtent
        {
            get { return GetString("SearchAreaCurrentExtent"); }
        }

        public static string SearchAreaCustom
        {
            get { return GetString("SearchAreaCustom"); }
        }

        public static string SearchAreaFullExtent
        {
            get { return GetString("SearchAreaFullExtent"); }
        }

        /// <summary>
        /// Six SecondsIn... entries, singular and plural for hours, minutes and seconds. Nothing
        /// here converts 7200 seconds to 2 hours, so the reader works out the unit and the count
        /// and then picks the singular or plural property.
        /// </summary>
        public static string SecondsInHoursPluralFormat
        {
            get { return GetString("SecondsInHoursPluralFormat"); }
        }

        public static string SecondsInHoursSingularFormat
        {
            get { return GetString("SecondsInHoursSingularFormat"); }
        }

        public static string SecondsInMinutesPluralFormat
        {
            get { return GetString("SecondsInMinutesPluralFormat"); }
        }

        public static string SecondsInMinutesSingularFormat
        {
            get { return GetString("SecondsInMinutesSingularFormat"); }
        }

        public static string SecondsInSecondsPluralFormat
        {
            get { return GetString("SecondsInSecondsPluralFormat"); }
        }

        public static string SecondsInSecondsSingularFormat
        {
            get { return GetString("SecondsInSecondsSingularFormat"); }
        }

        /// <summary>
        /// SelectArcGisMobileFolder and SelectStreetmapDataFolder are separate prompts. No path is
        /// validated here.
        /// </summary>
        public static string SelectArcGisMobileFolder
        {
            get { return GetString("SelectArcGisMobileFolder"); }
        }

        public static string SelectLayers
        {
            get { return GetString("SelectLayers"); }
        }

        public static string SelectStreetmapDataFolder
        {
            get { return GetString("SelectStreetmapDataFolder"); }
        }

        public static string SetStartLocation
        {
            get { return GetString("SetStartLocation"); }
        }

        /// <summary>
        /// SignInErrorTitle, SignInPageNote and SignInPageTitle, like SignOut, are independent
        /// texts.
        /// </summary>
        public static string SignInErrorTitle
        {
            get { return GetString("SignInErrorTitle"); }
        }

        public static string SignInPageNote
        {
            get { return GetString("SignInPageNote"); }
        }

        public static string SignInPageTitle
        {
            get { return GetString("SignInPageTitle"); }
        }

        public static string SignOut
        {
            get { return GetString("SignOut"); }
        }

        /// <summary>
        /// The four Snapping tolerance texts are titles and notes. The tolerance values themselves
        /// are not kept here.
        /// </summary>
        public static string SnappingToleranceNote
        {
            get { return GetString("SnappingToleranceNote"); }
        }

        public static string SnappingToleranceTitle
        {
            get { return GetString("SnappingToleranceTitle"); }
        }

        public static string SnappingToleranceUnitNote
        {
            get { return GetString("SnappingToleranceUnitNote"); }
        }

        public static string SnappingToleranceUnitTitle
        {
            get { return GetString("SnappingToleranceUnitTitle"); }
        }

        public static string SortCrewMembers
        {
            get { return GetString("SortCrewMembers"); }
        }

        public static string SortFeatures
        {
            get { return GetString("SortFeatures"); }
        }

        /// <summary>
        /// SpeedFormatStringMetric and SpeedFormatStringUS are format entries. The reader passes
        /// the speed already expressed in the matching unit.
        /// </summary>
        public static string SpeedFormatStringMetric
        {
            get { return GetString("SpeedFormatStringMetric"); }
        }

        public static string SpeedFormatStringUS
        {
            get { return GetString("SpeedFormatStringUS"); }
        }

        /// <summary>
        /// A one-word entry separate from every Square... unit key. Lookup never joins it with
        /// another name.
        /// </summary>
        public static string Square
        {
            get { return GetString("Square"); }
        }

        public static string SquareCentimeters
        {
            get { return GetString("SquareCentimeters"); }
        }

        public static string SquareDegrees
        {
            get { return GetString("SquareDegrees"); }
        }

        /// <summary>
        /// The plural partner of SquareFoot above. Their distance apart in the class has no effect
        /// on lookup.
        /// </summary>
        public static string SquareFeet
        {
            get { return GetString("SquareFeet"); }
        }

        public static string SquareInches
        {
            get { return GetString("SquareInches"); }
        }

        public static string SquareMillimeters
        {
            get { return GetString("SquareMillimeters"); }
        }

        public static string SquareNauticalMiles
        {
            get { return GetString("SquareNauticalMiles"); }
        }

        /// <summary>
        /// A separate key from StopStreaming and StopStreamingAndSave. Each caption is fetched on
        /// its own.
        /// </summary>
        public static string StopGeometryCollectionandSave
        {
            get { return GetString("StopGeometryCollectionandSave"); }
        }

        public static string StopStreaming
        {
            get { return GetString("StopStreaming"); }
        }

        public static string StreamingMessage
        {
            get { return GetString("StreamingMessage"); }
        }

        public static string Switchcamera
        {
            get { return GetString("Switchcamera"); }
        }

        /// <summary>
        /// SynchronizeSettings and SynchronizeSettingsNote are a title and note pair, separate from
        /// SynchronizationSettings above.
        /// </summary>
        public static string SynchronizeSettings
        {
            get { return GetString("SynchronizeSettings"); }
        }

        public static string SynchronizeSettingsNote
        {
            get { return GetString("SynchronizeSettingsNote"); }
        }

        public static string TakeAPicture
        {
            get { return GetString("TakeAPicture"); }
        }

        public static string TimeInterval
        {
            get { return GetString("TimeInterval"); }
        }

        public static string TimeIntervalNote
        {
            get { return GetString("TimeIntervalNote"); }
        }

        public static string USCustomaryUnitSystem
        {
            get { return GetString("USCustomaryUnitSystem"); }
        }

        public static string USNGDescription
        {
            get { return GetString("USNGDescription"); }
        }

        public static string Unknown
        {
            get { return GetString("Unknown"); }
        }

        public static string Upload
        {
            get { return GetString("Upload"); }
        }

        public static string UploadSelectLayersNote
        {
            get { return GetString("UploadSelectLayersNote"); }
        }

        /// <summary>
        /// UploadTimeIntervalNoteHours and UploadTimeIntervalNoteMinutes are two notes. The reader
        /// picks the one that matches the unit of its interval.
        /// </summary>
        public static string UploadTimeIntervalNoteHours
        {
            get { return GetString("UploadTimeIntervalNoteHours"); }
        }

        public static string UploadTimeIntervalNoteMinutes
        {
            get { return GetString("UploadTimeIntervalNoteMinutes"); }
        }

        public static string UploadTimeIntervalTitle
        {
            get { return GetString("UploadTimeIntervalTitle"); }
        }

        public static string ViewFieldCrewTaskDescription
        {
            get { return GetString("ViewFieldCrewTaskDescription"); }
        }

        public static string ViewFieldCrewTaskName
        {
            get { return GetString("ViewFieldCrewTaskName"); }
        }

        /// <summary>
        /// Differs from WaitingForGPSInfo above only in letter case. Case-sensitive lookup treats
        /// it as its own entry.
        /// </summary>
        public static string WaitingForGpsInfo
        {
            get { return GetString("WaitingForGpsInfo"); }
        }

        public static string ZoomInMapActionMapNote
        {
            get { return GetString("ZoomInMapActionMapNote"); }
        }

        /// <summary>
        /// ZoomModeDrag and ZoomModeZoomBox are captions. The zoom mode is not stored here.
        /// </summary>
        public static string ZoomModeDrag
        {
            get { return GetString("ZoomModeDrag"); }
        }

        public static string ZoomModeZoomBox
        {
            get { return GetString("ZoomModeZoomBox"); }
        }

        public static string ZoomOutMapActionMapNote
        {
            get { return GetString("ZoomOutMapActionMapNote"); }
        }

        /// <summary>
        /// Distinct from AreaFormatString and MeasureArea. An exact-match lookup never substitutes
        /// one for another.
        /// </summary>
        public static string Area
        {
            get { return GetString("Area"); }
        }

        public static string DownloadData
        {
            get { return GetString("DownloadData"); }
        }

        /// <summary>
        /// DownloadSelectLayersNote and UploadSelectLayersNote are separate entries, so each can be
        /// translated on its own.
        /// </summary>
        public static string DownloadSelectLayersNote
        {
            get { return GetString("DownloadSelectLayersNote"); }
        }

        /// <summary>
        /// A format entry. The minimum and maximum of the numeric range are passed by the reader.
        /// </summary>
        public static string EditAttributeNumericRangeFormat
        {
            get { return GetString("EditAttributeNumericRangeFormat"); }
        }

        /// <summary>
        /// Inside this class the bare name Feature means this string property. Other classes reach
        /// it only as Resources.Feature, so it does not hide a type named Feature there.
        /// </summary>
        public static string Feature
        {
            get { return GetString("Feature"); }
        }

        /// <summary>
        /// Geocoding and the GeocodingAddress, GeocodingIntersection and GeocodingQuestion entries
        /// are separate keys, with message variants for address and intersection.
        /// </summary>
        public static string Geocoding
        {
            get { return GetString("Geocoding"); }
        }

        public static string GeocodingAddress
        {
            get { return GetString("GeocodingAddress"); }
        }

        public static string GeocodingAddressMessage
        {
            get { return GetString("GeocodingAddressMessage"); }
        }

        public static string GeocodingIntersection
        {
            get { return GetString("GeocodingIntersection"); }
        }

        public static string GeocodingIntersectionMessage
        {
            get { return GetString("GeocodingIntersectionMessage"); }
        }

        public static string GeocodingQuestion
        {
            get { return GetString("GeocodingQuestion"); }
        }

        public static string Length
        {
            get { return GetString("Length"); }
        }

        /// <summary>
        /// MeasureLength and MeasureQuestion are independent of MeasureArea and MeasureDistance
        /// above. Only exact names match.
        /// </summary>
        public static string MeasureLength
        {
            get { return GetString("MeasureLength"); }
        }

        public static string MeasureQuestion
        {
            get { return GetString("MeasureQuestion"); }
        }

        /// <summary>
        /// ProjectSourceSettingsNote and ProjectSourceSettingsTitle are a note and title pair read
        /// separately.
        /// </summary>
        public static string ProjectSourceSettingsNote
        {
            get { return GetString("ProjectSourceSettingsNote"); }
        }

        public static string ProjectSourceSettingsTitle
        {
            get { return GetString("ProjectSourceSettingsTitle"); }
        }

        /// <summary>
        /// ViewMapTaskCaption and ViewMapTaskDescription differ from ViewMapTask above, so each of
        /// the three reads its own entry.
        /// </summary>
        public static string ViewMapTaskCaption
        {
            get { return GetString("ViewMapTaskCaption"); }
        }

        /// <summary>
        /// Like every entry in this class, it is looked up again on each read, in the culture held
        /// by Culture or the thread's UI culture. A missing key gives null rather than an
        /// exception.
        /// </summary>
        public static string ViewMapTaskDescription
        {
            get { return GetString("ViewMapTaskDescription"); }
        }

        #endregion
    }
}
