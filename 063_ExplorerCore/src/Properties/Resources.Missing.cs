/*
 * Supplies localized text and fixed-size icon bitmaps to the rest of the application through
 * static properties on Resources. Each string property passes a literal key, equal to its own
 * name, to the class's ResourceManager together with resourceCulture. The text is therefore
 * resolved on every call through .NET culture fallback, and the result is null when no resource
 * set on that chain holds the key. Each bitmap property allocates a new Bitmap of a fixed size on
 * every read, so callers never share an image object and each must dispose its own.
 */
namespace ExplorerCore.Properties {

    /// <summary>
    /// The resources the code reads that the strongly typed class above lacked: the strings come
    /// from Resources.resx, the images are blank placeholders of their size.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        /// The key literal must match the resx name exactly, because ResourceManager compares keys
        /// case-sensitively unless IgnoreCase is set.
        /// </summary>
        internal static string AGORemoteNameException {
            get {
                return ResourceManager.GetString("AGORemoteNameException", resourceCulture);
            }
        }

        /// <summary>
        /// Every call asks the ResourceManager again. It keeps loaded resource sets cached, so a
        /// repeated read costs a lookup rather than a file read.
        /// </summary>
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }

        /// <summary>
        /// This key uses the capital-I spelling AddIn, unlike AddinTypeNotFound further down.
        /// Asking for it in the other casing finds nothing and returns null.
        /// </summary>
        internal static string AddAddInFailed {
            get {
                return ResourceManager.GetString("AddAddInFailed", resourceCulture);
            }
        }

        /// <summary>
        /// When no culture on the fallback chain has an AddGDBLayerFailed entry, GetString returns
        /// null instead of throwing, so callers receive a null message.
        /// </summary>
        internal static string AddGDBLayerFailed {
            get {
                return ResourceManager.GetString("AddGDBLayerFailed", resourceCulture);
            }
        }

        /// <summary>
        /// resourceCulture is the culture passed to the lookup. A null culture makes GetString use
        /// the current thread's UI culture.
        /// </summary>
        internal static string AddGeodatabase {
            get {
                return ResourceManager.GetString("AddGeodatabase", resourceCulture);
            }
        }

        /// <summary>
        /// A satellite resource for the requested culture overrides the neutral resx text, so the
        /// value returned can differ from one culture to the next.
        /// </summary>
        internal static string AddGeotaggedImages {
            get {
                return ResourceManager.GetString("AddGeotaggedImages", resourceCulture);
            }
        }

        /// <summary>
        /// Property name and key are separate in the code. Renaming the property leaves the lookup
        /// working only while the string literal stays AddImageOverlayFailed.
        /// </summary>
        internal static string AddImageOverlayFailed {
            get {
                return ResourceManager.GetString("AddImageOverlayFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This entry comes before AddInLoadFailed because the string block up to titleMatch is in
        /// ordinal order, and AddInA sorts ahead of AddInL.
        /// </summary>
        internal static string AddInAlreadyRemoved {
            get {
                return ResourceManager.GetString("AddInAlreadyRemoved", resourceCulture);
            }
        }

        /// <summary>
        /// This key is separate from AssemblyCouldNotBeLoaded and FailedLoadAssembly, so editing
        /// one of those texts leaves this one unchanged.
        /// </summary>
        internal static string AddInLoadFailed {
            get {
                return ResourceManager.GetString("AddInLoadFailed", resourceCulture);
            }
        }

        /// <summary>
        /// Ordinal order compares character codes, so capitals sort before lower case; entries in
        /// this block follow that order.
        /// </summary>
        internal static string AddKMLFailed {
            get {
                return ResourceManager.GetString("AddKMLFailed", resourceCulture);
            }
        }

        /// <summary>
        /// An absent key yields null rather than an empty string, so a caller that calls a method
        /// on the result throws.
        /// </summary>
        internal static string AddLocatorFailed {
            get {
                return ResourceManager.GetString("AddLocatorFailed", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled Lpk in mixed case and matched character for character, so a request
        /// for AddLPKFailed would not resolve.
        /// </summary>
        internal static string AddLpkFailed {
            get {
                return ResourceManager.GetString("AddLpkFailed", resourceCulture);
            }
        }

        /// <summary>
        /// The question's wording lives entirely in the resx, so changing it needs no change to
        /// this getter.
        /// </summary>
        internal static string AddNonGeotaggedImagesQuestion {
            get {
                return ResourceManager.GetString("AddNonGeotaggedImagesQuestion", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts ahead of the Adding keys because at the fourth character 'R' precedes
        /// 'i' in ordinal order.
        /// </summary>
        internal static string AddRasterFailed {
            get {
                return ResourceManager.GetString("AddRasterFailed", resourceCulture);
            }
        }

        /// <summary>
        /// AddingServiceMsg and AddingGISService are separate keys with their own texts; nothing
        /// links them to this one.
        /// </summary>
        internal static string AddService {
            get {
                return ResourceManager.GetString("AddService", resourceCulture);
            }
        }

        /// <summary>
        /// The getter builds nothing itself. It returns whatever string the ResourceManager yields
        /// for this key, with no trimming or formatting.
        /// </summary>
        internal static string AddShapefileFailed {
            get {
                return ResourceManager.GetString("AddShapefileFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last of the capital-letter Add keys. The Addin entries follow because 'i'
        /// sorts after 'T' in ordinal comparison.
        /// </summary>
        internal static string AddTextFiles {
            get {
                return ResourceManager.GetString("AddTextFiles", resourceCulture);
            }
        }

        /// <summary>
        /// This is the first of the Addin-cased keys. Its casing differs from AddInLoadFailed, and
        /// each key must be requested in the casing the resx stores.
        /// </summary>
        internal static string AddinBuiltAgainstNewerVersion {
            get {
                return ResourceManager.GetString("AddinBuiltAgainstNewerVersion", resourceCulture);
            }
        }

        /// <summary>
        /// An absent key yields null, not the key name, so only a null check tells a caller that no
        /// text exists.
        /// </summary>
        internal static string AddinCreationException {
            get {
                return ResourceManager.GetString("AddinCreationException", resourceCulture);
            }
        }

        /// <summary>
        /// The resource text is returned unchanged, so any markup it holds reaches the caller
        /// exactly as stored, with no escaping added.
        /// </summary>
        internal static string AddinErrorDivHtml {
            get {
                return ResourceManager.GetString("AddinErrorDivHtml", resourceCulture);
            }
        }

        /// <summary>
        /// This entry is fetched independently of AddinErrorDivHtml, so one can exist in a culture
        /// while the other falls back to the neutral text.
        /// </summary>
        internal static string AddinErrorHtml {
            get {
                return ResourceManager.GetString("AddinErrorHtml", resourceCulture);
            }
        }

        /// <summary>
        /// Nothing is cached in the property, so if resourceCulture changes between calls, the next
        /// read follows the new culture.
        /// </summary>
        internal static string AddinErrorLink {
            get {
                return ResourceManager.GetString("AddinErrorLink", resourceCulture);
            }
        }

        /// <summary>
        /// AddinWrongType is a different key, so each of these two cases keeps its own text.
        /// </summary>
        internal static string AddinTypeNotFound {
            get {
                return ResourceManager.GetString("AddinTypeNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Addin key. AddingDataToPackage follows because 'W' precedes 'g' at the
        /// sixth character.
        /// </summary>
        internal static string AddinWrongType {
            get {
                return ResourceManager.GetString("AddinWrongType", resourceCulture);
            }
        }

        /// <summary>
        /// The value is read on demand, so a caller that stores the returned string keeps the text
        /// of the culture in force at that moment.
        /// </summary>
        internal static string AddingDataToPackage {
            get {
                return ResourceManager.GetString("AddingDataToPackage", resourceCulture);
            }
        }

        /// <summary>
        /// Ordinal order puts this entry before AddingGeodatabaseData because 'I' sorts ahead of
        /// 'e'.
        /// </summary>
        internal static string AddingGISService {
            get {
                return ResourceManager.GetString("AddingGISService", resourceCulture);
            }
        }

        /// <summary>
        /// This key is unrelated to AddGeodatabase, which is looked up under its own name.
        /// </summary>
        internal static string AddingGeodatabaseData {
            get {
                return ResourceManager.GetString("AddingGeodatabaseData", resourceCulture);
            }
        }

        /// <summary>
        /// The only link to AddLpkFailed is the name. The two texts are stored and translated
        /// separately.
        /// </summary>
        internal static string AddingLpk {
            get {
                return ResourceManager.GetString("AddingLpk", resourceCulture);
            }
        }

        /// <summary>
        /// No default text is coded here, so the neutral resx must hold this key for any culture to
        /// get a value.
        /// </summary>
        internal static string AddingRaster {
            get {
                return ResourceManager.GetString("AddingRaster", resourceCulture);
            }
        }

        /// <summary>
        /// The Msg suffix is part of the key and must be kept when the key is requested.
        /// </summary>
        internal static string AddingServiceMsg {
            get {
                return ResourceManager.GetString("AddingServiceMsg", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Adding key. AddressColumn follows because 'i' sorts before 'r' at the
        /// fourth character.
        /// </summary>
        internal static string AddingShapefile {
            get {
                return ResourceManager.GetString("AddingShapefile", resourceCulture);
            }
        }

        /// <summary>
        /// AddressField and AddressHintText are sibling keys, each resolved on its own.
        /// </summary>
        internal static string AddressColumn {
            get {
                return ResourceManager.GetString("AddressColumn", resourceCulture);
            }
        }

        /// <summary>
        /// This key is distinct from StreetField, CityField, StateField and ZipField, each of which
        /// is looked up under its own key.
        /// </summary>
        internal static string AddressField {
            get {
                return ResourceManager.GetString("AddressField", resourceCulture);
            }
        }

        /// <summary>
        /// The hint is returned as stored. If no culture in the fallback chain holds it, the caller
        /// receives null.
        /// </summary>
        internal static string AddressHintText {
            get {
                return ResourceManager.GetString("AddressHintText", resourceCulture);
            }
        }

        /// <summary>
        /// Each filter string is returned exactly as stored, so any separators in it come from the
        /// resx, not from this code.
        /// </summary>
        internal static string AllFilesFilter {
            get {
                return ResourceManager.GetString("AllFilesFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Nothing here parses the text, so a translated filter changes only what this property
        /// returns.
        /// </summary>
        internal static string AllImageFormatsFilter {
            get {
                return ResourceManager.GetString("AllImageFormatsFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This entry is kept apart from AllImageFormatsFilter, and the two are never combined in
        /// the getters.
        /// </summary>
        internal static string AllRasterFormatsFilter {
            get {
                return ResourceManager.GetString("AllRasterFormatsFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This key's mixed casing must be kept exactly. The following key uses a lower-case o and
        /// sorts after this one for that reason.
        /// </summary>
        internal static string ArcGISTools {
            get {
                return ResourceManager.GetString("ArcGISTools", resourceCulture);
            }
        }

        /// <summary>
        /// This lookup behaves like every other string lookup here: a key stored in the resx with
        /// different casing returns null.
        /// </summary>
        internal static string ArcGISonline {
            get {
                return ResourceManager.GetString("ArcGISonline", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts after the two preceding keys because 'I' follows 'G' at the fourth
        /// character.
        /// </summary>
        internal static string ArcInfoFilter {
            get {
                return ResourceManager.GetString("ArcInfoFilter", resourceCulture);
            }
        }

        /// <summary>
        /// FailedLoadAssembly is a different key, so these two messages can be worded differently.
        /// </summary>
        internal static string AssemblyCouldNotBeLoaded {
            get {
                return ResourceManager.GetString("AssemblyCouldNotBeLoaded", resourceCulture);
            }
        }

        /// <summary>
        /// This is another assembly message under its own key. It returns null if the entry is
        /// taken out of the resx.
        /// </summary>
        internal static string AssemblyNotSpecified {
            get {
                return ResourceManager.GetString("AssemblyNotSpecified", resourceCulture);
            }
        }

        /// <summary>
        /// The name serves only as the lookup key. The getter adds nothing to the text.
        /// </summary>
        internal static string BSBFilter {
            get {
                return ResourceManager.GetString("BSBFilter", resourceCulture);
            }
        }

        /// <summary>
        /// The stored text is returned unchanged. InvalidHelpUrl is a separate key, and this getter
        /// does not check what it returns.
        /// </summary>
        internal static string BaseHelpURL {
            get {
                return ResourceManager.GetString("BaseHelpURL", resourceCulture);
            }
        }

        /// <summary>
        /// Basemap, BasemapToolTip and BasemapNameLabel, found later in the class, are separate
        /// keys.
        /// </summary>
        internal static string BasemapCaption {
            get {
                return ResourceManager.GetString("BasemapCaption", resourceCulture);
            }
        }

        /// <summary>
        /// The text is fetched on every call, with no caching in the property.
        /// </summary>
        internal static string BasemapImageFilter {
            get {
                return ResourceManager.GetString("BasemapImageFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This string has no connection to the Bitmap-typed properties below, which read nothing
        /// from the resx.
        /// </summary>
        internal static string BitmapFilter {
            get {
                return ResourceManager.GetString("BitmapFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This text key is independent of the BrokenLayer16 property, which builds a bitmap and
        /// never consults the resx.
        /// </summary>
        internal static string BrokenLayer {
            get {
                return ResourceManager.GetString("BrokenLayer", resourceCulture);
            }
        }

        /// <summary>
        /// BufferLabel and BufferPoint, found later outside the ordinal block, are separate keys.
        /// </summary>
        internal static string BufferGeometry {
            get {
                return ResourceManager.GetString("BufferGeometry", resourceCulture);
            }
        }

        /// <summary>
        /// NoCachedSubLayers and NoSubLayers are separate keys, each resolved on its own.
        /// </summary>
        internal static string CachedSubLayers {
            get {
                return ResourceManager.GetString("CachedSubLayers", resourceCulture);
            }
        }

        /// <summary>
        /// The Repair group further down uses its own keys, so this text is translated separately
        /// from them.
        /// </summary>
        internal static string CannotRepairThisLayer {
            get {
                return ResourceManager.GetString("CannotRepairThisLayer", resourceCulture);
            }
        }

        /// <summary>
        /// A culture without its own Category entry falls back to its parent culture and then to
        /// the neutral resx.
        /// </summary>
        internal static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }

        /// <summary>
        /// Left and Right are separate keys below, each with its own text.
        /// </summary>
        internal static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the address field keys. It returns null if the entry is absent.
        /// </summary>
        internal static string CityField {
            get {
                return ResourceManager.GetString("CityField", resourceCulture);
            }
        }

        /// <summary>
        /// ClearCacheMsg follows as a separate key because a shorter key that is a prefix of a
        /// longer one sorts first.
        /// </summary>
        internal static string ClearCache {
            get {
                return ResourceManager.GetString("ClearCache", resourceCulture);
            }
        }

        /// <summary>
        /// This is the longer message paired with ClearCache. The two keys are fetched
        /// independently.
        /// </summary>
        internal static string ClearCacheMsg {
            get {
                return ResourceManager.GetString("ClearCacheMsg", resourceCulture);
            }
        }

        /// <summary>
        /// DeleteSlides is its own key further down, with its own text.
        /// </summary>
        internal static string ConfirmDeleteSlides {
            get {
                return ResourceManager.GetString("ConfirmDeleteSlides", resourceCulture);
            }
        }

        /// <summary>
        /// ConfirmRemove is a separate key defined later, outside the ordinal block.
        /// </summary>
        internal static string ConfirmReplace {
            get {
                return ResourceManager.GetString("ConfirmReplace", resourceCulture);
            }
        }

        /// <summary>
        /// ConfirmSaveAsMsg follows as a separate key, since this shorter key is its prefix.
        /// </summary>
        internal static string ConfirmSaveAs {
            get {
                return ResourceManager.GetString("ConfirmSaveAs", resourceCulture);
            }
        }

        /// <summary>
        /// This is the message half of the ConfirmSaveAs pair.
        /// </summary>
        internal static string ConfirmSaveAsMsg {
            get {
                return ResourceManager.GetString("ConfirmSaveAsMsg", resourceCulture);
            }
        }

        /// <summary>
        /// The property returns only the text and inserts nothing into it.
        /// </summary>
        internal static string ConnectingTo {
            get {
                return ResourceManager.GetString("ConnectingTo", resourceCulture);
            }
        }

        /// <summary>
        /// The value is read under this exact key; a differently cased resx name would make it
        /// null.
        /// </summary>
        internal static string ConvertItems {
            get {
                return ResourceManager.GetString("ConvertItems", resourceCulture);
            }
        }

        /// <summary>
        /// CoordinateSystemWkid, CoordinateSystemWkidInvalid and SelectCoordinateSystem are
        /// separate keys defined after the bitmaps.
        /// </summary>
        internal static string CoordinateSystem {
            get {
                return ResourceManager.GetString("CoordinateSystem", resourceCulture);
            }
        }

        /// <summary>
        /// An absent key returns null rather than raising an exception.
        /// </summary>
        internal static string CouldNotFindAppRef {
            get {
                return ResourceManager.GetString("CouldNotFindAppRef", resourceCulture);
            }
        }

        /// <summary>
        /// PackageCreationFailed and UnableToCreatePackage have their own keys and texts.
        /// </summary>
        internal static string CreatingPackage {
            get {
                return ResourceManager.GetString("CreatingPackage", resourceCulture);
            }
        }

        /// <summary>
        /// The Culture keys are looked up in resourceCulture, so each language name comes back in
        /// the interface language, not in the language it names.
        /// </summary>
        internal static string CultureArabic {
            get {
                return ResourceManager.GetString("CultureArabic", resourceCulture);
            }
        }

        /// <summary>
        /// This is resolved like the other Culture keys, through the current resource culture.
        /// </summary>
        internal static string CultureChinese {
            get {
                return ResourceManager.GetString("CultureChinese", resourceCulture);
            }
        }

        /// <summary>
        /// This entry follows ordinal order within the Culture group, D after C.
        /// </summary>
        internal static string CultureDutch {
            get {
                return ResourceManager.GetString("CultureDutch", resourceCulture);
            }
        }

        /// <summary>
        /// Even this name is translated per culture. It is not fixed text in the code.
        /// </summary>
        internal static string CultureEnglish {
            get {
                return ResourceManager.GetString("CultureEnglish", resourceCulture);
            }
        }

        /// <summary>
        /// If no culture in the fallback chain holds this entry, it returns null like the rest.
        /// </summary>
        internal static string CultureEstonian {
            get {
                return ResourceManager.GetString("CultureEstonian", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more Culture key, read independently of its neighbours.
        /// </summary>
        internal static string CultureFrench {
            get {
                return ResourceManager.GetString("CultureFrench", resourceCulture);
            }
        }

        /// <summary>
        /// The language name comes from the resx, so translators control how it is spelled.
        /// </summary>
        internal static string CultureGerman {
            get {
                return ResourceManager.GetString("CultureGerman", resourceCulture);
            }
        }

        /// <summary>
        /// This is resolved through the current resource culture like the other language names.
        /// </summary>
        internal static string CultureHebrew {
            get {
                return ResourceManager.GetString("CultureHebrew", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more Culture key, in ordinal order after CultureHebrew.
        /// </summary>
        internal static string CultureItalian {
            get {
                return ResourceManager.GetString("CultureItalian", resourceCulture);
            }
        }

        /// <summary>
        /// The value is read on every call, with nothing cached here.
        /// </summary>
        internal static string CultureJapanese {
            get {
                return ResourceManager.GetString("CultureJapanese", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Culture keys, looked up under its exact name.
        /// </summary>
        internal static string CultureKorean {
            get {
                return ResourceManager.GetString("CultureKorean", resourceCulture);
            }
        }

        /// <summary>
        /// This is resolved through the resource culture, not through the language it names.
        /// </summary>
        internal static string CultureLatvian {
            get {
                return ResourceManager.GetString("CultureLatvian", resourceCulture);
            }
        }

        /// <summary>
        /// Ordinal order places this entry after CultureLatvian, since 'i' follows 'a'.
        /// </summary>
        internal static string CultureLithuanian {
            get {
                return ResourceManager.GetString("CultureLithuanian", resourceCulture);
            }
        }

        /// <summary>
        /// This entry returns null if its key is absent from every resource set.
        /// </summary>
        internal static string CulturePolish {
            get {
                return ResourceManager.GetString("CulturePolish", resourceCulture);
            }
        }

        /// <summary>
        /// CulturePortugueseBR is a separate key, so the two Portuguese names can differ.
        /// </summary>
        internal static string CulturePortuguese {
            get {
                return ResourceManager.GetString("CulturePortuguese", resourceCulture);
            }
        }

        /// <summary>
        /// This key sorts directly after CulturePortuguese because the shorter key is its prefix.
        /// </summary>
        internal static string CulturePortugueseBR {
            get {
                return ResourceManager.GetString("CulturePortugueseBR", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more language name, translated through the resx.
        /// </summary>
        internal static string CultureRussian {
            get {
                return ResourceManager.GetString("CultureRussian", resourceCulture);
            }
        }

        /// <summary>
        /// This entry is resolved like the other Culture keys.
        /// </summary>
        internal static string CultureSpanish {
            get {
                return ResourceManager.GetString("CultureSpanish", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Culture key in the block.
        /// </summary>
        internal static string CultureSwedish {
            get {
                return ResourceManager.GetString("CultureSwedish", resourceCulture);
            }
        }

        /// <summary>
        /// The stylesheet text comes back exactly as stored. The capital E puts this entry ahead of
        /// DEMFilter.
        /// </summary>
        internal static string DEFAULT_CSS {
            get {
                return ResourceManager.GetString("DEFAULT_CSS", resourceCulture);
            }
        }

        /// <summary>
        /// This entry comes after DEFAULT_CSS because 'F' precedes 'M'.
        /// </summary>
        internal static string DEMFilter {
            get {
                return ResourceManager.GetString("DEMFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts before DataBaseOnServer because 'T' precedes 'a' in ordinal order.
        /// </summary>
        internal static string DTEDFilter {
            get {
                return ResourceManager.GetString("DTEDFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Lower-case letters in the second position put this entry after every DE and DT key.
        /// </summary>
        internal static string DataBaseOnServer {
            get {
                return ResourceManager.GetString("DataBaseOnServer", resourceCulture);
            }
        }

        /// <summary>
        /// DecimalMinutes, DegMinDecSecs and DegMinSec are separate keys, each translated on its
        /// own.
        /// </summary>
        internal static string DecimalDegrees {
            get {
                return ResourceManager.GetString("DecimalDegrees", resourceCulture);
            }
        }

        /// <summary>
        /// This is paired in name only with DecimalDegrees. The two texts are independent.
        /// </summary>
        internal static string DecimalMinutes {
            get {
                return ResourceManager.GetString("DecimalMinutes", resourceCulture);
            }
        }

        /// <summary>
        /// A caller that uses this value as a name receives null if the key is absent.
        /// </summary>
        internal static string DefaultMapName {
            get {
                return ResourceManager.GetString("DefaultMapName", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts before DegMinSec because "DegMinD" precedes "DegMinS".
        /// </summary>
        internal static string DegMinDecSecs {
            get {
                return ResourceManager.GetString("DegMinDecSecs", resourceCulture);
            }
        }

        /// <summary>
        /// DegMinDecSecs is a separate key from this one.
        /// </summary>
        internal static string DegMinSec {
            get {
                return ResourceManager.GetString("DegMinSec", resourceCulture);
            }
        }

        /// <summary>
        /// The key spells GeoDatabase with a capital D and must be requested that way.
        /// </summary>
        internal static string DeleteGeoDatabaseConnection {
            get {
                return ResourceManager.GetString("DeleteGeoDatabaseConnection", resourceCulture);
            }
        }

        /// <summary>
        /// ConfirmDeleteSlides is the separate confirmation text for this action.
        /// </summary>
        internal static string DeleteSlides {
            get {
                return ResourceManager.GetString("DeleteSlides", resourceCulture);
            }
        }

        /// <summary>
        /// The filter text is returned as stored, with no processing.
        /// </summary>
        internal static string DigestRasterFilter {
            get {
                return ResourceManager.GetString("DigestRasterFilter", resourceCulture);
            }
        }

        /// <summary>
        /// DisplayLabelNone follows because this shorter key is its prefix.
        /// </summary>
        internal static string DisplayLabel {
            get {
                return ResourceManager.GetString("DisplayLabel", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of DisplayLabel, although it shares the prefix.
        /// </summary>
        internal static string DisplayLabelNone {
            get {
                return ResourceManager.GetString("DisplayLabelNone", resourceCulture);
            }
        }

        /// <summary>
        /// The value is read under its own key on every call.
        /// </summary>
        internal static string DisplayMapTips {
            get {
                return ResourceManager.GetString("DisplayMapTips", resourceCulture);
            }
        }

        /// <summary>
        /// If the entry is absent in every culture, this message is null.
        /// </summary>
        internal static string DownloadImageFailed {
            get {
                return ResourceManager.GetString("DownloadImageFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This begins the DrivingInstruction group. Each unit and word is a separate key, so
        /// singular and plural forms are translated separately.
        /// </summary>
        internal static string DrivingInstructionDays {
            get {
                return ResourceManager.GetString("DrivingInstructionDays", resourceCulture);
            }
        }

        /// <summary>
        /// This is one word of the driving-instruction text, looked up on its own.
        /// </summary>
        internal static string DrivingInstructionDrive {
            get {
                return ResourceManager.GetString("DrivingInstructionDrive", resourceCulture);
            }
        }

        /// <summary>
        /// This entry is resolved through the resource culture like every other key, whatever its
        /// name says.
        /// </summary>
        internal static string DrivingInstructionEnglish {
            get {
                return ResourceManager.GetString("DrivingInstructionEnglish", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of its group neighbours.
        /// </summary>
        internal static string DrivingInstructionFastest {
            get {
                return ResourceManager.GetString("DrivingInstructionFastest", resourceCulture);
            }
        }

        /// <summary>
        /// DrivingInstructionFromSearching is a separate key that follows because this one is its
        /// prefix.
        /// </summary>
        internal static string DrivingInstructionFrom {
            get {
                return ResourceManager.GetString("DrivingInstructionFrom", resourceCulture);
            }
        }

        /// <summary>
        /// This key is read independently of DrivingInstructionFrom.
        /// </summary>
        internal static string DrivingInstructionFromSearching {
            get {
                return ResourceManager.GetString("DrivingInstructionFromSearching", resourceCulture);
            }
        }

        /// <summary>
        /// The singular form has its own key, so DrivingInstructionHours can differ in wording.
        /// </summary>
        internal static string DrivingInstructionHour {
            get {
                return ResourceManager.GetString("DrivingInstructionHour", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of DrivingInstructionHour under a separate key.
        /// </summary>
        internal static string DrivingInstructionHours {
            get {
                return ResourceManager.GetString("DrivingInstructionHours", resourceCulture);
            }
        }

        /// <summary>
        /// DrivingInstructionKmShort is a different key for the same unit.
        /// </summary>
        internal static string DrivingInstructionKilometersLowerCase {
            get {
                return ResourceManager.GetString("DrivingInstructionKilometersLowerCase", resourceCulture);
            }
        }

        /// <summary>
        /// This short unit form is kept apart from the lower-case full name.
        /// </summary>
        internal static string DrivingInstructionKmShort {
            get {
                return ResourceManager.GetString("DrivingInstructionKmShort", resourceCulture);
            }
        }

        /// <summary>
        /// DrivingInstructionMilesLowerCase and DrivingInstructionMilesShort are two more separate
        /// keys for this unit.
        /// </summary>
        internal static string DrivingInstructionMiles {
            get {
                return ResourceManager.GetString("DrivingInstructionMiles", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts after DrivingInstructionMiles because that key is its prefix.
        /// </summary>
        internal static string DrivingInstructionMilesLowerCase {
            get {
                return ResourceManager.GetString("DrivingInstructionMilesLowerCase", resourceCulture);
            }
        }

        /// <summary>
        /// This is the short mile form under its own key.
        /// </summary>
        internal static string DrivingInstructionMilesShort {
            get {
                return ResourceManager.GetString("DrivingInstructionMilesShort", resourceCulture);
            }
        }

        /// <summary>
        /// The singular minute has its own key, separate from the plural.
        /// </summary>
        internal static string DrivingInstructionMinute {
            get {
                return ResourceManager.GetString("DrivingInstructionMinute", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of DrivingInstructionMinute.
        /// </summary>
        internal static string DrivingInstructionMinutes {
            get {
                return ResourceManager.GetString("DrivingInstructionMinutes", resourceCulture);
            }
        }

        /// <summary>
        /// DrivingInstructionSearchingForRoute is a separate key that follows in ordinal order.
        /// </summary>
        internal static string DrivingInstructionSearchingForDirections {
            get {
                return ResourceManager.GetString("DrivingInstructionSearchingForDirections", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of DrivingInstructionSearchingForDirections.
        /// </summary>
        internal static string DrivingInstructionSearchingForRoute {
            get {
                return ResourceManager.GetString("DrivingInstructionSearchingForRoute", resourceCulture);
            }
        }

        /// <summary>
        /// The key ends in "To" with lower-case o, unlike DrivingInstructionTO below. The two
        /// casings are different keys.
        /// </summary>
        internal static string DrivingInstructionSentenceTo {
            get {
                return ResourceManager.GetString("DrivingInstructionSentenceTo", resourceCulture);
            }
        }

        /// <summary>
        /// This is one word of the instruction text under its own key.
        /// </summary>
        internal static string DrivingInstructionStart {
            get {
                return ResourceManager.GetString("DrivingInstructionStart", resourceCulture);
            }
        }

        /// <summary>
        /// The singular stop has its own key; DrivingInstructionStops follows it.
        /// </summary>
        internal static string DrivingInstructionStop {
            get {
                return ResourceManager.GetString("DrivingInstructionStop", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of DrivingInstructionStop.
        /// </summary>
        internal static string DrivingInstructionStops {
            get {
                return ResourceManager.GetString("DrivingInstructionStops", resourceCulture);
            }
        }

        /// <summary>
        /// The key is all capitals TO and is distinct from the lower-case ending of
        /// DrivingInstructionSentenceTo.
        /// </summary>
        internal static string DrivingInstructionTO {
            get {
                return ResourceManager.GetString("DrivingInstructionTO", resourceCulture);
            }
        }

        /// <summary>
        /// DrivingInstructionTO is a prefix of this key, so this entry sorts directly after it.
        /// </summary>
        internal static string DrivingInstructionTOSearching {
            get {
                return ResourceManager.GetString("DrivingInstructionTOSearching", resourceCulture);
            }
        }

        /// <summary>
        /// The lower-case s sorts after every DrivingInstructionX key whose next letter is a
        /// capital, so this entry ends the group.
        /// </summary>
        internal static string DrivingInstructions {
            get {
                return ResourceManager.GetString("DrivingInstructions", resourceCulture);
            }
        }

        /// <summary>
        /// The text is returned exactly as stored; this getter does not split it.
        /// </summary>
        internal static string DropFileExtensions {
            get {
                return ResourceManager.GetString("DropFileExtensions", resourceCulture);
            }
        }

        /// <summary>
        /// This message becomes null if its key is absent.
        /// </summary>
        internal static string DropFilesFailed {
            get {
                return ResourceManager.GetString("DropFilesFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This key is read as it stands, with EAZTitle next to it.
        /// </summary>
        internal static string EAZQuestion {
            get {
                return ResourceManager.GetString("EAZQuestion", resourceCulture);
            }
        }

        /// <summary>
        /// EAZQuestion precedes this entry because 'Q' precedes 'T'.
        /// </summary>
        internal static string EAZTitle {
            get {
                return ResourceManager.GetString("EAZTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The capital M sorts this entry before EmailBodyView. EMail and EmailBodyView are
        /// different keys.
        /// </summary>
        internal static string EMail {
            get {
                return ResourceManager.GetString("EMail", resourceCulture);
            }
        }

        /// <summary>
        /// ERDASLANFilter is the separate neighbouring key.
        /// </summary>
        internal static string ERDASGISFilter {
            get {
                return ResourceManager.GetString("ERDASGISFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This entry follows ERDASGISFilter because 'L' follows 'G'.
        /// </summary>
        internal static string ERDASLANFilter {
            get {
                return ResourceManager.GetString("ERDASLANFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is the first of the lower-case Email keys.
        /// </summary>
        internal static string EmailBodyView {
            get {
                return ResourceManager.GetString("EmailBodyView", resourceCulture);
            }
        }

        /// <summary>
        /// EmailSubjectMap and EmailSubjectView are defined later, outside the ordinal block.
        /// </summary>
        internal static string EmailSubjectContent {
            get {
                return ResourceManager.GetString("EmailSubjectContent", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of the other EmailSubject entries.
        /// </summary>
        internal static string EmailSubjectKML {
            get {
                return ResourceManager.GetString("EmailSubjectKML", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more EmailSubject key, resolved on its own.
        /// </summary>
        internal static string EmailSubjectPackageLayer {
            get {
                return ResourceManager.GetString("EmailSubjectPackageLayer", resourceCulture);
            }
        }

        /// <summary>
        /// EnterPasswordToConnectTo follows this entry because 'F' precedes 'T'.
        /// </summary>
        internal static string EnterPasswordFor {
            get {
                return ResourceManager.GetString("EnterPasswordFor", resourceCulture);
            }
        }

        /// <summary>
        /// This key is separate from EnterPasswordFor.
        /// </summary>
        internal static string EnterPasswordToConnectTo {
            get {
                return ResourceManager.GetString("EnterPasswordToConnectTo", resourceCulture);
            }
        }

        /// <summary>
        /// The digits in the key are part of the name and must be kept when the key is requested.
        /// </summary>
        internal static string ErrorConvertingXML2HTML {
            get {
                return ResourceManager.GetString("ErrorConvertingXML2HTML", resourceCulture);
            }
        }

        /// <summary>
        /// This message becomes null when the key is absent.
        /// </summary>
        internal static string ErrorFailedToOpenQueryResult {
            get {
                return ResourceManager.GetString("ErrorFailedToOpenQueryResult", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key on every call.
        /// </summary>
        internal static string ExcelImportError {
            get {
                return ResourceManager.GetString("ExcelImportError", resourceCulture);
            }
        }

        /// <summary>
        /// ExplorerFullName is a separate key next to this one.
        /// </summary>
        internal static string ExplorerFolder {
            get {
                return ResourceManager.GetString("ExplorerFolder", resourceCulture);
            }
        }

        /// <summary>
        /// This entry is independent of ExplorerFolder.
        /// </summary>
        internal static string ExplorerFullName {
            get {
                return ResourceManager.GetString("ExplorerFullName", resourceCulture);
            }
        }

        /// <summary>
        /// UnableToExport is another key with its own wording.
        /// </summary>
        internal static string ExportFailed {
            get {
                return ResourceManager.GetString("ExportFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This text is read when asked for and cached nowhere here.
        /// </summary>
        internal static string ExportingToKml {
            get {
                return ResourceManager.GetString("ExportingToKml", resourceCulture);
            }
        }

        /// <summary>
        /// AssemblyCouldNotBeLoaded is a distinct key with separate text.
        /// </summary>
        internal static string FailedLoadAssembly {
            get {
                return ResourceManager.GetString("FailedLoadAssembly", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts before FailedToConnectToGDB because 'A' precedes 'C'.
        /// </summary>
        internal static string FailedToAddFiles {
            get {
                return ResourceManager.GetString("FailedToAddFiles", resourceCulture);
            }
        }

        /// <summary>
        /// FailedToDirectConnectToGDB is a separate message.
        /// </summary>
        internal static string FailedToConnectToGDB {
            get {
                return ResourceManager.GetString("FailedToConnectToGDB", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of FailedToConnectToGDB.
        /// </summary>
        internal static string FailedToDirectConnectToGDB {
            get {
                return ResourceManager.GetString("FailedToDirectConnectToGDB", resourceCulture);
            }
        }

        /// <summary>
        /// Feet and MetersKilometers are separate keys, so this text is not built from them.
        /// </summary>
        internal static string FeetMiles {
            get {
                return ResourceManager.GetString("FeetMiles", resourceCulture);
            }
        }

        /// <summary>
        /// This is a one-word key, returned as stored.
        /// </summary>
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }

        /// <summary>
        /// The Msg suffix is part of the key.
        /// </summary>
        internal static string FileNotFoundMsg {
            get {
                return ResourceManager.GetString("FileNotFoundMsg", resourceCulture);
            }
        }

        /// <summary>
        /// This entry is resolved like every other string key, through the resource culture.
        /// </summary>
        internal static string Fill {
            get {
                return ResourceManager.GetString("Fill", resourceCulture);
            }
        }

        /// <summary>
        /// NextButton is defined later as a separate key.
        /// </summary>
        internal static string FinishButton {
            get {
                return ResourceManager.GetString("FinishButton", resourceCulture);
            }
        }

        /// <summary>
        /// The FlyAlong keys that follow begin with this shorter key, so it sorts first.
        /// </summary>
        internal static string FlyAlong {
            get {
                return ResourceManager.GetString("FlyAlong", resourceCulture);
            }
        }

        /// <summary>
        /// This is one step of the FlyAlong texts, each under its own key.
        /// </summary>
        internal static string FlyAlongCalculatingRoute {
            get {
                return ResourceManager.GetString("FlyAlongCalculatingRoute", resourceCulture);
            }
        }

        /// <summary>
        /// This message becomes null if the key is absent.
        /// </summary>
        internal static string FlyAlongErrorCalculate {
            get {
                return ResourceManager.GetString("FlyAlongErrorCalculate", resourceCulture);
            }
        }

        /// <summary>
        /// This entry follows FlyAlongErrorCalculate because 'F' follows 'E'.
        /// </summary>
        internal static string FlyAlongFinished {
            get {
                return ResourceManager.GetString("FlyAlongFinished", resourceCulture);
            }
        }

        /// <summary>
        /// The G-I-F capitals put this entry ahead of every GP key.
        /// </summary>
        internal static string GIFFilter {
            get {
                return ResourceManager.GetString("GIFFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This begins the GP group, in ordinal order by character codes.
        /// </summary>
        internal static string GPCommittingChangedParamsMsg {
            get {
                return ResourceManager.GetString("GPCommittingChangedParamsMsg", resourceCulture);
            }
        }

        /// <summary>
        /// The GPFtr keys follow one another in ordinal order.
        /// </summary>
        internal static string GPFtrInputFeature {
            get {
                return ResourceManager.GetString("GPFtrInputFeature", resourceCulture);
            }
        }

        /// <summary>
        /// GPFtrInputLayerNoCount follows because this key is its prefix.
        /// </summary>
        internal static string GPFtrInputLayer {
            get {
                return ResourceManager.GetString("GPFtrInputLayer", resourceCulture);
            }
        }

        /// <summary>
        /// This key is separate from GPFtrInputLayer.
        /// </summary>
        internal static string GPFtrInputLayerNoCount {
            get {
                return ResourceManager.GetString("GPFtrInputLayerNoCount", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last GPFtr key, since 'R' follows 'L'.
        /// </summary>
        internal static string GPFtrInputRow {
            get {
                return ResourceManager.GetString("GPFtrInputRow", resourceCulture);
            }
        }

        /// <summary>
        /// The GPRS keys sort before GPRequiredParameter because 'S' precedes 'e'.
        /// </summary>
        internal static string GPRSInputCountingInstruction {
            get {
                return ResourceManager.GetString("GPRSInputCountingInstruction", resourceCulture);
            }
        }

        /// <summary>
        /// GPRSInputExceededCountCaption follows as a separate, longer key.
        /// </summary>
        internal static string GPRSInputExceededCount {
            get {
                return ResourceManager.GetString("GPRSInputExceededCount", resourceCulture);
            }
        }

        /// <summary>
        /// This caption is independent of the message it names.
        /// </summary>
        internal static string GPRSInputExceededCountCaption {
            get {
                return ResourceManager.GetString("GPRSInputExceededCountCaption", resourceCulture);
            }
        }

        /// <summary>
        /// This entry comes after GPRSInputExceededCount because 'V' follows 'E'.
        /// </summary>
        internal static string GPRSInputValidatingInstruction {
            get {
                return ResourceManager.GetString("GPRSInputValidatingInstruction", resourceCulture);
            }
        }

        /// <summary>
        /// GPResultIsNull follows because "GPReq" precedes "GPRes".
        /// </summary>
        internal static string GPRequiredParameter {
            get {
                return ResourceManager.GetString("GPRequiredParameter", resourceCulture);
            }
        }

        /// <summary>
        /// This entry returns a resx text, not a null result. It is null only when the key is
        /// absent.
        /// </summary>
        internal static string GPResultIsNull {
            get {
                return ResourceManager.GetString("GPResultIsNull", resourceCulture);
            }
        }

        /// <summary>
        /// The GPS keys sort after GPR because 'S' follows 'R'.
        /// </summary>
        internal static string GPSFailure {
            get {
                return ResourceManager.GetString("GPSFailure", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the GPS texts under its own key.
        /// </summary>
        internal static string GPSLocation {
            get {
                return ResourceManager.GetString("GPSLocation", resourceCulture);
            }
        }

        /// <summary>
        /// GPSWaypoints, added later, is a different key with its own text.
        /// </summary>
        internal static string GPSWaypoint {
            get {
                return ResourceManager.GetString("GPSWaypoint", resourceCulture);
            }
        }

        /// <summary>
        /// This form title is translated separately from GPTableRecordsFormTitle.
        /// </summary>
        internal static string GPTableFeaturesFormTitle {
            get {
                return ResourceManager.GetString("GPTableFeaturesFormTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts after GPTableFeaturesFormTitle because 'R' follows 'F'.
        /// </summary>
        internal static string GPTableRecordsFormTitle {
            get {
                return ResourceManager.GetString("GPTableRecordsFormTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The GPTool status keys follow here in ordinal order.
        /// </summary>
        internal static string GPToolAddingResults {
            get {
                return ResourceManager.GetString("GPToolAddingResults", resourceCulture);
            }
        }

        /// <summary>
        /// GPToolCancelled is a separate key that follows because this key is its prefix.
        /// </summary>
        internal static string GPToolCancel {
            get {
                return ResourceManager.GetString("GPToolCancel", resourceCulture);
            }
        }

        /// <summary>
        /// This entry is independent of GPToolCancel.
        /// </summary>
        internal static string GPToolCancelled {
            get {
                return ResourceManager.GetString("GPToolCancelled", resourceCulture);
            }
        }

        /// <summary>
        /// This is a GPTool status text under its own key.
        /// </summary>
        internal static string GPToolDeleted {
            get {
                return ResourceManager.GetString("GPToolDeleted", resourceCulture);
            }
        }

        /// <summary>
        /// The value is read on every call.
        /// </summary>
        internal static string GPToolExecuting {
            get {
                return ResourceManager.GetString("GPToolExecuting", resourceCulture);
            }
        }

        /// <summary>
        /// GPToolFilter follows because "Fai" precedes "Fil".
        /// </summary>
        internal static string GPToolFailed {
            get {
                return ResourceManager.GetString("GPToolFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This key is returned as stored, with no parsing.
        /// </summary>
        internal static string GPToolFilter {
            get {
                return ResourceManager.GetString("GPToolFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more GPTool status key.
        /// </summary>
        internal static string GPToolGettingResults {
            get {
                return ResourceManager.GetString("GPToolGettingResults", resourceCulture);
            }
        }

        /// <summary>
        /// GPToolResultsFolder is a separate folder-name key.
        /// </summary>
        internal static string GPToolInputsFolder {
            get {
                return ResourceManager.GetString("GPToolInputsFolder", resourceCulture);
            }
        }

        /// <summary>
        /// This entry returns null if absent in every culture.
        /// </summary>
        internal static string GPToolLoading {
            get {
                return ResourceManager.GetString("GPToolLoading", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the GPTool messages, resolved on its own.
        /// </summary>
        internal static string GPToolNotConnected {
            get {
                return ResourceManager.GetString("GPToolNotConnected", resourceCulture);
            }
        }

        /// <summary>
        /// This key is distinct from the plain OK key defined later, so the two can be worded
        /// differently.
        /// </summary>
        internal static string GPToolOK {
            get {
                return ResourceManager.GetString("GPToolOK", resourceCulture);
            }
        }

        /// <summary>
        /// GPToolResultsFolder follows because 'A' precedes 's'.
        /// </summary>
        internal static string GPToolResultAvailable {
            get {
                return ResourceManager.GetString("GPToolResultAvailable", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of GPToolInputsFolder.
        /// </summary>
        internal static string GPToolResultsFolder {
            get {
                return ResourceManager.GetString("GPToolResultsFolder", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more GPTool key.
        /// </summary>
        internal static string GPToolRun {
            get {
                return ResourceManager.GetString("GPToolRun", resourceCulture);
            }
        }

        /// <summary>
        /// GPToolSucceeded follows because "Sub" precedes "Suc".
        /// </summary>
        internal static string GPToolSubmitting {
            get {
                return ResourceManager.GetString("GPToolSubmitting", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the GPTool status texts.
        /// </summary>
        internal static string GPToolSucceeded {
            get {
                return ResourceManager.GetString("GPToolSucceeded", resourceCulture);
            }
        }

        /// <summary>
        /// This key is read independently of the others.
        /// </summary>
        internal static string GPToolTimedOut {
            get {
                return ResourceManager.GetString("GPToolTimedOut", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last GPTool status key.
        /// </summary>
        internal static string GPToolWaiting {
            get {
                return ResourceManager.GetString("GPToolWaiting", resourceCulture);
            }
        }

        /// <summary>
        /// GPTr sorts after GPTo because 'r' follows 'o'.
        /// </summary>
        internal static string GPTransferExceeded {
            get {
                return ResourceManager.GetString("GPTransferExceeded", resourceCulture);
            }
        }

        /// <summary>
        /// 'X' puts this entry after the GPT keys and, as a capital, ahead of Geocode.
        /// </summary>
        internal static string GPXFilter {
            get {
                return ResourceManager.GetString("GPXFilter", resourceCulture);
            }
        }

        /// <summary>
        /// GeocodingFailed follows because this key is its prefix.
        /// </summary>
        internal static string Geocode {
            get {
                return ResourceManager.GetString("Geocode", resourceCulture);
            }
        }

        /// <summary>
        /// ReverseGeocodingFailed is a separate key.
        /// </summary>
        internal static string GeocodingFailed {
            get {
                return ResourceManager.GetString("GeocodingFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of GeocodingFailed.
        /// </summary>
        internal static string GeocodingLocatorLoaded {
            get {
                return ResourceManager.GetString("GeocodingLocatorLoaded", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string GeoprocessingLayer {
            get {
                return ResourceManager.GetString("GeoprocessingLayer", resourceCulture);
            }
        }

        /// <summary>
        /// The Georeference keys follow in ordinal order.
        /// </summary>
        internal static string GeoreferenceGenericError {
            get {
                return ResourceManager.GetString("GeoreferenceGenericError", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more Georeference message.
        /// </summary>
        internal static string GeoreferenceOutside {
            get {
                return ResourceManager.GetString("GeoreferenceOutside", resourceCulture);
            }
        }

        /// <summary>
        /// The question text comes only from the resx.
        /// </summary>
        internal static string GeoreferenceQuestion {
            get {
                return ResourceManager.GetString("GeoreferenceQuestion", resourceCulture);
            }
        }

        /// <summary>
        /// This is one Georeference failure text under its own key.
        /// </summary>
        internal static string GeoreferenceWriteError {
            get {
                return ResourceManager.GetString("GeoreferenceWriteError", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Georeference key.
        /// </summary>
        internal static string GeoreferenceZoomInCloser {
            get {
                return ResourceManager.GetString("GeoreferenceZoomInCloser", resourceCulture);
            }
        }

        /// <summary>
        /// Whatever placeholders the text holds are left to the caller; the getter formats nothing.
        /// </summary>
        internal static string GeotaggedImagePopupFormat {
            get {
                return ResourceManager.GetString("GeotaggedImagePopupFormat", resourceCulture);
            }
        }

        /// <summary>
        /// GeotaggingDialogClosing follows because 'C' precedes 'D'.
        /// </summary>
        internal static string GeotaggingCompleted {
            get {
                return ResourceManager.GetString("GeotaggingCompleted", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of GeotaggingCompleted.
        /// </summary>
        internal static string GeotaggingDialogClosing {
            get {
                return ResourceManager.GetString("GeotaggingDialogClosing", resourceCulture);
            }
        }

        /// <summary>
        /// The text is fetched on every call.
        /// </summary>
        internal static string GetPosition {
            get {
                return ResourceManager.GetString("GetPosition", resourceCulture);
            }
        }

        /// <summary>
        /// This filter text is returned as stored.
        /// </summary>
        internal static string HDFFilter {
            get {
                return ResourceManager.GetString("HDFFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is a long key, but it must match exactly like the short ones.
        /// </summary>
        internal static string ImageFileTooBigToLoadAsImageOverlay {
            get {
                return ResourceManager.GetString("ImageFileTooBigToLoadAsImageOverlay", resourceCulture);
            }
        }

        /// <summary>
        /// ImageItems follows because 'F' precedes 'I'.
        /// </summary>
        internal static string ImageFiles {
            get {
                return ResourceManager.GetString("ImageFiles", resourceCulture);
            }
        }

        /// <summary>
        /// This key is separate from ImageFiles.
        /// </summary>
        internal static string ImageItems {
            get {
                return ResourceManager.GetString("ImageItems", resourceCulture);
            }
        }

        /// <summary>
        /// "Imagi" sorts after "Image" because 'i' follows 'e'.
        /// </summary>
        internal static string ImagineFilter {
            get {
                return ResourceManager.GetString("ImagineFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This text is read as stored.
        /// </summary>
        internal static string ImportingKmlFileToNote {
            get {
                return ResourceManager.GetString("ImportingKmlFileToNote", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if the key is absent.
        /// </summary>
        internal static string InternetConnection {
            get {
                return ResourceManager.GetString("InternetConnection", resourceCulture);
            }
        }

        /// <summary>
        /// InvalidHelpUrl and InvalidImage are separate keys that follow it.
        /// </summary>
        internal static string InvalidFile {
            get {
                return ResourceManager.GetString("InvalidFile", resourceCulture);
            }
        }

        /// <summary>
        /// This key spells Url in mixed case, unlike BaseHelpURL. Each must be requested in its own
        /// casing.
        /// </summary>
        internal static string InvalidHelpUrl {
            get {
                return ResourceManager.GetString("InvalidHelpUrl", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Invalid messages under its own key.
        /// </summary>
        internal static string InvalidImage {
            get {
                return ResourceManager.GetString("InvalidImage", resourceCulture);
            }
        }

        /// <summary>
        /// The capital LPK here differs from the Lpk spelling in AddLpkFailed; they are separate
        /// keys.
        /// </summary>
        internal static string InvalidLPKFileName {
            get {
                return ResourceManager.GetString("InvalidLPKFileName", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Invalid key in the ordinal block.
        /// </summary>
        internal static string InvalidSettingsFile {
            get {
                return ResourceManager.GetString("InvalidSettingsFile", resourceCulture);
            }
        }

        /// <summary>
        /// The digits and capitals in these J keys sort by character code, 2 before P.
        /// </summary>
        internal static string J2CFilter {
            get {
                return ResourceManager.GetString("J2CFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This entry follows J2CFilter because 'C' precedes 'K'.
        /// </summary>
        internal static string J2KFilter {
            get {
                return ResourceManager.GetString("J2KFilter", resourceCulture);
            }
        }

        /// <summary>
        /// JP2Filter comes after the J2 keys because 'P' follows '2'.
        /// </summary>
        internal static string JP2Filter {
            get {
                return ResourceManager.GetString("JP2Filter", resourceCulture);
            }
        }

        /// <summary>
        /// This entry follows JP2Filter because 'C' follows '2'.
        /// </summary>
        internal static string JPCFilter {
            get {
                return ResourceManager.GetString("JPCFilter", resourceCulture);
            }
        }

        /// <summary>
        /// JPEG sorts after JPC because 'E' follows 'C'.
        /// </summary>
        internal static string JPEGFilter {
            get {
                return ResourceManager.GetString("JPEGFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Script text, if stored here, is returned unchanged.
        /// </summary>
        internal static string JQueryJs {
            get {
                return ResourceManager.GetString("JQueryJs", resourceCulture);
            }
        }

        /// <summary>
        /// KML_CSS follows because 'F' precedes '_'.
        /// </summary>
        internal static string KMLFilter {
            get {
                return ResourceManager.GetString("KMLFilter", resourceCulture);
            }
        }

        /// <summary>
        /// The stylesheet text comes back as stored.
        /// </summary>
        internal static string KML_CSS {
            get {
                return ResourceManager.GetString("KML_CSS", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the lower-case-second-letter K keys, after every KML entry.
        /// </summary>
        internal static string KeepAspectRatio {
            get {
                return ResourceManager.GetString("KeepAspectRatio", resourceCulture);
            }
        }

        /// <summary>
        /// The key spells Kmz in mixed case and is matched exactly.
        /// </summary>
        internal static string KmzFileFilter {
            get {
                return ResourceManager.GetString("KmzFileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// LargeTextFileToOpenWarning2 is a separate key, so the two halves are translated
        /// separately.
        /// </summary>
        internal static string LargeTextFileToOpenWarning1 {
            get {
                return ResourceManager.GetString("LargeTextFileToOpenWarning1", resourceCulture);
            }
        }

        /// <summary>
        /// This is the second half of the warning, under its own key.
        /// </summary>
        internal static string LargeTextFileToOpenWarning2 {
            get {
                return ResourceManager.GetString("LargeTextFileToOpenWarning2", resourceCulture);
            }
        }

        /// <summary>
        /// The Layer keys follow in ordinal order.
        /// </summary>
        internal static string LayerGallery {
            get {
                return ResourceManager.GetString("LayerGallery", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Layer service-type texts.
        /// </summary>
        internal static string LayerGlobeServer {
            get {
                return ResourceManager.GetString("LayerGlobeServer", resourceCulture);
            }
        }

        /// <summary>
        /// This entry returns null if absent.
        /// </summary>
        internal static string LayerIms {
            get {
                return ResourceManager.GetString("LayerIms", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on every call.
        /// </summary>
        internal static string LayerMapServer {
            get {
                return ResourceManager.GetString("LayerMapServer", resourceCulture);
            }
        }

        /// <summary>
        /// LayerPackageShareFileFilter is a separate filter key.
        /// </summary>
        internal static string LayerPackageFileFilter {
            get {
                return ResourceManager.GetString("LayerPackageFileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of LayerPackageFileFilter.
        /// </summary>
        internal static string LayerPackageShareFileFilter {
            get {
                return ResourceManager.GetString("LayerPackageShareFileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// The LayerType keys follow here, each with its own text.
        /// </summary>
        internal static string LayerTypeFileGeodatabase {
            get {
                return ResourceManager.GetString("LayerTypeFileGeodatabase", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the LayerType texts.
        /// </summary>
        internal static string LayerTypeGeoRss {
            get {
                return ResourceManager.GetString("LayerTypeGeoRss", resourceCulture);
            }
        }

        /// <summary>
        /// LayerTypeKmlNetworkLink follows as a separate key.
        /// </summary>
        internal static string LayerTypeKmlFile {
            get {
                return ResourceManager.GetString("LayerTypeKmlFile", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more LayerType key.
        /// </summary>
        internal static string LayerTypeKmlNetworkLink {
            get {
                return ResourceManager.GetString("LayerTypeKmlNetworkLink", resourceCulture);
            }
        }

        /// <summary>
        /// This text is resolved through the resource culture.
        /// </summary>
        internal static string LayerTypePackage {
            get {
                return ResourceManager.GetString("LayerTypePackage", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string LayerTypeRaster {
            get {
                return ResourceManager.GetString("LayerTypeRaster", resourceCulture);
            }
        }

        /// <summary>
        /// LayerTypeSDERaster follows because 'F' precedes 'R'.
        /// </summary>
        internal static string LayerTypeSDEFeature {
            get {
                return ResourceManager.GetString("LayerTypeSDEFeature", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of LayerTypeSDEFeature.
        /// </summary>
        internal static string LayerTypeSDERaster {
            get {
                return ResourceManager.GetString("LayerTypeSDERaster", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the LayerType texts.
        /// </summary>
        internal static string LayerTypeShapefile {
            get {
                return ResourceManager.GetString("LayerTypeShapefile", resourceCulture);
            }
        }

        /// <summary>
        /// UnknownLayerType is a separate key with similar meaning.
        /// </summary>
        internal static string LayerTypeUnknown {
            get {
                return ResourceManager.GetString("LayerTypeUnknown", resourceCulture);
            }
        }

        /// <summary>
        /// This entry comes after the LayerType keys because 'W' follows 'T'.
        /// </summary>
        internal static string LayerWms {
            get {
                return ResourceManager.GetString("LayerWms", resourceCulture);
            }
        }

        /// <summary>
        /// Right and Center are separate keys.
        /// </summary>
        internal static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }

        /// <summary>
        /// LinkNotFoundMsg follows because this key is its prefix.
        /// </summary>
        internal static string LinkNotFound {
            get {
                return ResourceManager.GetString("LinkNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of LinkNotFound.
        /// </summary>
        internal static string LinkNotFoundMsg {
            get {
                return ResourceManager.GetString("LinkNotFoundMsg", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string LoadClassFailure {
            get {
                return ResourceManager.GetString("LoadClassFailure", resourceCulture);
            }
        }

        /// <summary>
        /// The Loading keys that follow begin with this key, so it sorts first.
        /// </summary>
        internal static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }

        /// <summary>
        /// The capital GPS puts this entry ahead of LoadingGeotagImages.
        /// </summary>
        internal static string LoadingGPS {
            get {
                return ResourceManager.GetString("LoadingGPS", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Loading progress texts.
        /// </summary>
        internal static string LoadingGeotagImages {
            get {
                return ResourceManager.GetString("LoadingGeotagImages", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string LoadingKML {
            get {
                return ResourceManager.GetString("LoadingKML", resourceCulture);
            }
        }

        /// <summary>
        /// LoadingLocatorPackage follows because 'a' precedes 'o'.
        /// </summary>
        internal static string LoadingLayerPackage {
            get {
                return ResourceManager.GetString("LoadingLayerPackage", resourceCulture);
            }
        }

        /// <summary>
        /// This is one more Loading text.
        /// </summary>
        internal static string LoadingLocatorPackage {
            get {
                return ResourceManager.GetString("LoadingLocatorPackage", resourceCulture);
            }
        }

        /// <summary>
        /// LoadingMapFile follows because 'C' precedes 'F'.
        /// </summary>
        internal static string LoadingMapContentFile {
            get {
                return ResourceManager.GetString("LoadingMapContentFile", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of LoadingMapContentFile.
        /// </summary>
        internal static string LoadingMapFile {
            get {
                return ResourceManager.GetString("LoadingMapFile", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Loading keys.
        /// </summary>
        internal static string LoadingSymbols {
            get {
                return ResourceManager.GetString("LoadingSymbols", resourceCulture);
            }
        }

        /// <summary>
        /// LoadingText follows LoadingSymbols because 'S' precedes 'T'.
        /// </summary>
        internal static string LoadingText {
            get {
                return ResourceManager.GetString("LoadingText", resourceCulture);
            }
        }

        /// <summary>
        /// The number in the key is only part of the name; nothing here uses it as a value.
        /// </summary>
        internal static string LocationNotWithin500Meters {
            get {
                return ResourceManager.GetString("LocationNotWithin500Meters", resourceCulture);
            }
        }

        /// <summary>
        /// The capitals put this entry ahead of MRUTip and every Ma key.
        /// </summary>
        internal static string MGRS {
            get {
                return ResourceManager.GetString("MGRS", resourceCulture);
            }
        }

        /// <summary>
        /// This entry follows MGRS because 'R' follows 'G'.
        /// </summary>
        internal static string MRUTip {
            get {
                return ResourceManager.GetString("MRUTip", resourceCulture);
            }
        }

        /// <summary>
        /// The ManageMyBasemaps keys that follow begin with this shorter key.
        /// </summary>
        internal static string ManageMyBasemaps {
            get {
                return ResourceManager.GetString("ManageMyBasemaps", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the basemap management texts.
        /// </summary>
        internal static string ManageMyBasemapsBrowse {
            get {
                return ResourceManager.GetString("ManageMyBasemapsBrowse", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ManageMyBasemapsChangeImage {
            get {
                return ResourceManager.GetString("ManageMyBasemapsChangeImage", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string ManageMyBasemapsDelete {
            get {
                return ResourceManager.GetString("ManageMyBasemapsDelete", resourceCulture);
            }
        }

        /// <summary>
        /// The help text comes entirely from the resx.
        /// </summary>
        internal static string ManageMyBasemapsHelp {
            get {
                return ResourceManager.GetString("ManageMyBasemapsHelp", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last ManageMyBasemaps key.
        /// </summary>
        internal static string ManageMyBasemapsOverwrite {
            get {
                return ResourceManager.GetString("ManageMyBasemapsOverwrite", resourceCulture);
            }
        }

        /// <summary>
        /// The ManageMySymbols group follows the basemap group because 'S' follows 'B'.
        /// </summary>
        internal static string ManageMySymbols {
            get {
                return ResourceManager.GetString("ManageMySymbols", resourceCulture);
            }
        }

        /// <summary>
        /// The key spells URL in capitals and is matched exactly.
        /// </summary>
        internal static string ManageMySymbolsAddURL {
            get {
                return ResourceManager.GetString("ManageMySymbolsAddURL", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the symbol management texts.
        /// </summary>
        internal static string ManageMySymbolsBrowse {
            get {
                return ResourceManager.GetString("ManageMySymbolsBrowse", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string ManageMySymbolsDelete {
            get {
                return ResourceManager.GetString("ManageMySymbolsDelete", resourceCulture);
            }
        }

        /// <summary>
        /// The help text is returned as stored.
        /// </summary>
        internal static string ManageMySymbolsHelp {
            get {
                return ResourceManager.GetString("ManageMySymbolsHelp", resourceCulture);
            }
        }

        /// <summary>
        /// MapFileFilter follows because 'C' precedes 'F'.
        /// </summary>
        internal static string MapContentFilesFilter {
            get {
                return ResourceManager.GetString("MapContentFilesFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of MapContentFilesFilter.
        /// </summary>
        internal static string MapFileFilter {
            get {
                return ResourceManager.GetString("MapFileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Map keys.
        /// </summary>
        internal static string MapText {
            get {
                return ResourceManager.GetString("MapText", resourceCulture);
            }
        }

        /// <summary>
        /// The lower-case s puts this entry after every Map followed by a capital.
        /// </summary>
        internal static string MapsGeoCoordSys {
            get {
                return ResourceManager.GetString("MapsGeoCoordSys", resourceCulture);
            }
        }

        /// <summary>
        /// This text is separate from Meters and Kilometers keys elsewhere.
        /// </summary>
        internal static string MetersKilometers {
            get {
                return ResourceManager.GetString("MetersKilometers", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string MissingSpatialIndex {
            get {
                return ResourceManager.GetString("MissingSpatialIndex", resourceCulture);
            }
        }

        /// <summary>
        /// The More keys that follow begin with this shorter key.
        /// </summary>
        internal static string More {
            get {
                return ResourceManager.GetString("More", resourceCulture);
            }
        }

        /// <summary>
        /// The number in the key is only part of the name.
        /// </summary>
        internal static string MoreThan100Matches {
            get {
                return ResourceManager.GetString("MoreThan100Matches", resourceCulture);
            }
        }

        /// <summary>
        /// This entry follows MoreThan100Matches because '1' precedes 'E'.
        /// </summary>
        internal static string MoreThanExceedsLimitQueryLimit {
            get {
                return ResourceManager.GetString("MoreThanExceedsLimitQueryLimit", resourceCulture);
            }
        }

        /// <summary>
        /// The lower-case r puts this entry after every Mo key.
        /// </summary>
        internal static string MrSIDFilter {
            get {
                return ResourceManager.GetString("MrSIDFilter", resourceCulture);
            }
        }

        /// <summary>
        /// MySymbols and MyTools follow in ordinal order.
        /// </summary>
        internal static string MyBasemaps {
            get {
                return ResourceManager.GetString("MyBasemaps", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the My texts.
        /// </summary>
        internal static string MySymbols {
            get {
                return ResourceManager.GetString("MySymbols", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last My key.
        /// </summary>
        internal static string MyTools {
            get {
                return ResourceManager.GetString("MyTools", resourceCulture);
            }
        }

        /// <summary>
        /// The capital F puts this entry ahead of NITFFilter and Name.
        /// </summary>
        internal static string NFeaturesMatchTheQuery {
            get {
                return ResourceManager.GetString("NFeaturesMatchTheQuery", resourceCulture);
            }
        }

        /// <summary>
        /// This is read as stored.
        /// </summary>
        internal static string NITFFilter {
            get {
                return ResourceManager.GetString("NITFFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is a one-word key. Its value is resolved through the resource culture.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }

        /// <summary>
        /// NewLink and NewLinkURL follow as separate keys.
        /// </summary>
        internal static string NewFolder {
            get {
                return ResourceManager.GetString("NewFolder", resourceCulture);
            }
        }

        /// <summary>
        /// NewLinkURL follows because this key is its prefix.
        /// </summary>
        internal static string NewLink {
            get {
                return ResourceManager.GetString("NewLink", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of NewLink.
        /// </summary>
        internal static string NewLinkURL {
            get {
                return ResourceManager.GetString("NewLinkURL", resourceCulture);
            }
        }

        /// <summary>
        /// CachedSubLayers is a separate key with its own text.
        /// </summary>
        internal static string NoCachedSubLayers {
            get {
                return ResourceManager.GetString("NoCachedSubLayers", resourceCulture);
            }
        }

        /// <summary>
        /// OneFeatureMatchesTheQuery and NFeaturesMatchTheQuery are separate keys for the other
        /// counts.
        /// </summary>
        internal static string NoFeaturesMatchTheQuery {
            get {
                return ResourceManager.GetString("NoFeaturesMatchTheQuery", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string NoGPSConnected {
            get {
                return ResourceManager.GetString("NoGPSConnected", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string NoItemsToPackage {
            get {
                return ResourceManager.GetString("NoItemsToPackage", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the No keys.
        /// </summary>
        internal static string NoLayerScaleSet {
            get {
                return ResourceManager.GetString("NoLayerScaleSet", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string NoOutline {
            get {
                return ResourceManager.GetString("NoOutline", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of NoCachedSubLayers.
        /// </summary>
        internal static string NoSubLayers {
            get {
                return ResourceManager.GetString("NoSubLayers", resourceCulture);
            }
        }

        /// <summary>
        /// NoneFoundTitle is a separate key for the same case.
        /// </summary>
        internal static string NoneFoundDetails {
            get {
                return ResourceManager.GetString("NoneFoundDetails", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of NoneFoundDetails.
        /// </summary>
        internal static string NoneFoundTitle {
            get {
                return ResourceManager.GetString("NoneFoundTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This is a one-word key.
        /// </summary>
        internal static string Note {
            get {
                return ResourceManager.GetString("Note", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from the zero and many forms, so each count's wording is translated on
        /// its own.
        /// </summary>
        internal static string OneFeatureMatchesTheQuery {
            get {
                return ResourceManager.GetString("OneFeatureMatchesTheQuery", resourceCulture);
            }
        }

        /// <summary>
        /// The Msg suffix is part of the key.
        /// </summary>
        internal static string OpenMapFailedMsg {
            get {
                return ResourceManager.GetString("OpenMapFailedMsg", resourceCulture);
            }
        }

        /// <summary>
        /// OpeningGeodatabaseFolder follows because this key is its prefix.
        /// </summary>
        internal static string OpeningGeodatabase {
            get {
                return ResourceManager.GetString("OpeningGeodatabase", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of OpeningGeodatabase.
        /// </summary>
        internal static string OpeningGeodatabaseFolder {
            get {
                return ResourceManager.GetString("OpeningGeodatabaseFolder", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Opening texts.
        /// </summary>
        internal static string OpeningWebMap {
            get {
                return ResourceManager.GetString("OpeningWebMap", resourceCulture);
            }
        }

        /// <summary>
        /// OutsideCoordinateSystemBounds follows because 'O' precedes 's'.
        /// </summary>
        internal static string OutOfScaleRange {
            get {
                return ResourceManager.GetString("OutOfScaleRange", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string OutsideCoordinateSystemBounds {
            get {
                return ResourceManager.GetString("OutsideCoordinateSystemBounds", resourceCulture);
            }
        }

        /// <summary>
        /// PCRasterFilter follows because 'I' precedes 'R'.
        /// </summary>
        internal static string PCIFilter {
            get {
                return ResourceManager.GetString("PCIFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is read as stored.
        /// </summary>
        internal static string PCRasterFilter {
            get {
                return ResourceManager.GetString("PCRasterFilter", resourceCulture);
            }
        }

        /// <summary>
        /// PN sorts after PC because 'N' follows 'C'.
        /// </summary>
        internal static string PNGFilter {
            get {
                return ResourceManager.GetString("PNGFilter", resourceCulture);
            }
        }

        /// <summary>
        /// The lower-case a puts this entry after every P key with a capital second letter.
        /// </summary>
        internal static string PackageCreationFailed {
            get {
                return ResourceManager.GetString("PackageCreationFailed", resourceCulture);
            }
        }

        /// <summary>
        /// PasswordLabelIMS and the plain PasswordLabel defined later are separate keys.
        /// </summary>
        internal static string PasswordLabelArcSDE {
            get {
                return ResourceManager.GetString("PasswordLabelArcSDE", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of PasswordLabelArcSDE.
        /// </summary>
        internal static string PasswordLabelIMS {
            get {
                return ResourceManager.GetString("PasswordLabelIMS", resourceCulture);
            }
        }

        /// <summary>
        /// UnpinTooltip is the separate opposite text.
        /// </summary>
        internal static string PinTooltip {
            get {
                return ResourceManager.GetString("PinTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// This filter text is returned unchanged.
        /// </summary>
        internal static string PixmapFilter {
            get {
                return ResourceManager.GetString("PixmapFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is a one-word key.
        /// </summary>
        internal static string Points {
            get {
                return ResourceManager.GetString("Points", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string PreparingDataForPackage {
            get {
                return ResourceManager.GetString("PreparingDataForPackage", resourceCulture);
            }
        }

        /// <summary>
        /// The QueryBuilder keys that follow begin with this shorter key.
        /// </summary>
        internal static string QueryBuilder {
            get {
                return ResourceManager.GetString("QueryBuilder", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the QueryBuilder texts.
        /// </summary>
        internal static string QueryBuilderTimeout {
            get {
                return ResourceManager.GetString("QueryBuilderTimeout", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of QueryBuilder.
        /// </summary>
        internal static string QueryBuilderTitle {
            get {
                return ResourceManager.GetString("QueryBuilderTitle", resourceCulture);
            }
        }

        /// <summary>
        /// QueryLayerNameQueryString follows because this key is its prefix.
        /// </summary>
        internal static string QueryLayer {
            get {
                return ResourceManager.GetString("QueryLayer", resourceCulture);
            }
        }

        /// <summary>
        /// The text is returned as stored; nothing here fills it in.
        /// </summary>
        internal static string QueryLayerNameQueryString {
            get {
                return ResourceManager.GetString("QueryLayerNameQueryString", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string QueryUpdatedMustTest {
            get {
                return ResourceManager.GetString("QueryUpdatedMustTest", resourceCulture);
            }
        }

        /// <summary>
        /// QueryingServiceLayer follows because 'F' precedes 'S'.
        /// </summary>
        internal static string QueryingFeatureLayer {
            get {
                return ResourceManager.GetString("QueryingFeatureLayer", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Querying texts.
        /// </summary>
        internal static string QueryingServiceLayer {
            get {
                return ResourceManager.GetString("QueryingServiceLayer", resourceCulture);
            }
        }

        /// <summary>
        /// The capitals put this entry before every Ra key.
        /// </summary>
        internal static string RAWFilter {
            get {
                return ResourceManager.GetString("RAWFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is read as stored.
        /// </summary>
        internal static string RasterProductFormatFilter {
            get {
                return ResourceManager.GetString("RasterProductFormatFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Any markup in this text reaches the caller unchanged.
        /// </summary>
        internal static string RecordsetDisplayHtml {
            get {
                return ResourceManager.GetString("RecordsetDisplayHtml", resourceCulture);
            }
        }

        /// <summary>
        /// RemoveAddinTooltip follows because 'L' precedes 'T'. The later RemoveAddIn, with capital
        /// I, is a different key.
        /// </summary>
        internal static string RemoveAddinLink {
            get {
                return ResourceManager.GetString("RemoveAddinLink", resourceCulture);
            }
        }

        /// <summary>
        /// This key uses Addin casing, unlike RemoveAddIn and RemoveAddInFailed.
        /// </summary>
        internal static string RemoveAddinTooltip {
            get {
                return ResourceManager.GetString("RemoveAddinTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// The Repair keys that follow begin with this shorter key.
        /// </summary>
        internal static string Repair {
            get {
                return ResourceManager.GetString("Repair", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Repair texts.
        /// </summary>
        internal static string RepairAtUri {
            get {
                return ResourceManager.GetString("RepairAtUri", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string RepairAttemptFailed {
            get {
                return ResourceManager.GetString("RepairAttemptFailed", resourceCulture);
            }
        }

        /// <summary>
        /// RepairGisService follows because 'e' precedes 'i'.
        /// </summary>
        internal static string RepairGeodatabaseLayer {
            get {
                return ResourceManager.GetString("RepairGeodatabaseLayer", resourceCulture);
            }
        }

        /// <summary>
        /// The key spells Gis in mixed case and is matched exactly.
        /// </summary>
        internal static string RepairGisService {
            get {
                return ResourceManager.GetString("RepairGisService", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string RepairLayerThrewError {
            get {
                return ResourceManager.GetString("RepairLayerThrewError", resourceCulture);
            }
        }

        /// <summary>
        /// RepairingLayer follows because this key is its prefix.
        /// </summary>
        internal static string Repairing {
            get {
                return ResourceManager.GetString("Repairing", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of Repairing.
        /// </summary>
        internal static string RepairingLayer {
            get {
                return ResourceManager.GetString("RepairingLayer", resourceCulture);
            }
        }

        /// <summary>
        /// RestartLater and RestartNow are separate keys for the two answers.
        /// </summary>
        internal static string RestartForNewAddIns {
            get {
                return ResourceManager.GetString("RestartForNewAddIns", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the restart answers, under its own key.
        /// </summary>
        internal static string RestartLater {
            get {
                return ResourceManager.GetString("RestartLater", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of RestartLater.
        /// </summary>
        internal static string RestartNow {
            get {
                return ResourceManager.GetString("RestartNow", resourceCulture);
            }
        }

        /// <summary>
        /// RetrievingDataMsg follows because this key is its prefix.
        /// </summary>
        internal static string RetrievingData {
            get {
                return ResourceManager.GetString("RetrievingData", resourceCulture);
            }
        }

        /// <summary>
        /// The Msg suffix is part of the key.
        /// </summary>
        internal static string RetrievingDataMsg {
            get {
                return ResourceManager.GetString("RetrievingDataMsg", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string RetrievingUniqueValues {
            get {
                return ResourceManager.GetString("RetrievingUniqueValues", resourceCulture);
            }
        }

        /// <summary>
        /// ReverseGeocodingFailed follows because this key is its prefix.
        /// </summary>
        internal static string ReverseGeocode {
            get {
                return ResourceManager.GetString("ReverseGeocode", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GeocodingFailed.
        /// </summary>
        internal static string ReverseGeocodingFailed {
            get {
                return ResourceManager.GetString("ReverseGeocodingFailed", resourceCulture);
            }
        }

        /// <summary>
        /// Left and Center are separate keys.
        /// </summary>
        internal static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }

        /// <summary>
        /// Routes is a separate plural key, and GPSRoutes is another.
        /// </summary>
        internal static string Route {
            get {
                return ResourceManager.GetString("Route", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of Route and of GPSRoutes.
        /// </summary>
        internal static string Routes {
            get {
                return ResourceManager.GetString("Routes", resourceCulture);
            }
        }

        /// <summary>
        /// The Routing keys follow in ordinal order.
        /// </summary>
        internal static string RoutingArrive {
            get {
                return ResourceManager.GetString("RoutingArrive", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Routing texts.
        /// </summary>
        internal static string RoutingDepart {
            get {
                return ResourceManager.GetString("RoutingDepart", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string RoutingFinish {
            get {
                return ResourceManager.GetString("RoutingFinish", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string RoutingLocation {
            get {
                return ResourceManager.GetString("RoutingLocation", resourceCulture);
            }
        }

        /// <summary>
        /// The key must be requested with this exact spelling.
        /// </summary>
        internal static string RoutingPriviliges {
            get {
                return ResourceManager.GetString("RoutingPriviliges", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Routing texts.
        /// </summary>
        internal static string RoutingStart {
            get {
                return ResourceManager.GetString("RoutingStart", resourceCulture);
            }
        }

        /// <summary>
        /// The text is returned as stored.
        /// </summary>
        internal static string RuntimeException {
            get {
                return ResourceManager.GetString("RuntimeException", resourceCulture);
            }
        }

        /// <summary>
        /// The Msg suffix is part of the key.
        /// </summary>
        internal static string SaveChangesMsg {
            get {
                return ResourceManager.GetString("SaveChangesMsg", resourceCulture);
            }
        }

        /// <summary>
        /// SendViaEmail follows as a separate key.
        /// </summary>
        internal static string SaveToDisk {
            get {
                return ResourceManager.GetString("SaveToDisk", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string SendViaEmail {
            get {
                return ResourceManager.GetString("SendViaEmail", resourceCulture);
            }
        }

        /// <summary>
        /// "Serve" sorts before "Server" because it is the shorter prefix.
        /// </summary>
        internal static string ServeLayerSampleValues {
            get {
                return ResourceManager.GetString("ServeLayerSampleValues", resourceCulture);
            }
        }

        /// <summary>
        /// The Server keys follow in ordinal order.
        /// </summary>
        internal static string ServerConnectAsUsername {
            get {
                return ResourceManager.GetString("ServerConnectAsUsername", resourceCulture);
            }
        }

        /// <summary>
        /// ServerConnectionFailure follows because "Faile" precedes "Failu".
        /// </summary>
        internal static string ServerConnectionFailed {
            get {
                return ResourceManager.GetString("ServerConnectionFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of ServerConnectionFailed.
        /// </summary>
        internal static string ServerConnectionFailure {
            get {
                return ResourceManager.GetString("ServerConnectionFailure", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Server texts.
        /// </summary>
        internal static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }

        /// <summary>
        /// ServiceFailed follows because this key is its prefix.
        /// </summary>
        internal static string Service {
            get {
                return ResourceManager.GetString("Service", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string ServiceFailed {
            get {
                return ResourceManager.GetString("ServiceFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This filter text is returned as stored.
        /// </summary>
        internal static string ShapefileFilter {
            get {
                return ResourceManager.GetString("ShapefileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// The ShareVia keys are separate from the ShareAs keys defined later.
        /// </summary>
        internal static string ShareKmlVia {
            get {
                return ResourceManager.GetString("ShareKmlVia", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ShareVia texts.
        /// </summary>
        internal static string ShareLayerPackageVia {
            get {
                return ResourceManager.GetString("ShareLayerPackageVia", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ShareMapContentVia {
            get {
                return ResourceManager.GetString("ShareMapContentVia", resourceCulture);
            }
        }

        /// <summary>
        /// SharingReportProblems and the other SharingReport keys are defined later.
        /// </summary>
        internal static string Sharing {
            get {
                return ResourceManager.GetString("Sharing", resourceCulture);
            }
        }

        /// <summary>
        /// SignIn and SignOut are separate keys from this menu text.
        /// </summary>
        internal static string SignInOutMenu {
            get {
                return ResourceManager.GetString("SignInOutMenu", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of SignIn.
        /// </summary>
        internal static string SignOut {
            get {
                return ResourceManager.GetString("SignOut", resourceCulture);
            }
        }

        /// <summary>
        /// SingleBandRasterSupport follows because this key is its prefix.
        /// </summary>
        internal static string SingleBandRaster {
            get {
                return ResourceManager.GetString("SingleBandRaster", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of SingleBandRaster.
        /// </summary>
        internal static string SingleBandRasterSupport {
            get {
                return ResourceManager.GetString("SingleBandRasterSupport", resourceCulture);
            }
        }

        /// <summary>
        /// SlideAdvanceModeManual is the separate other mode.
        /// </summary>
        internal static string SlideAdvanceModeAutomatic {
            get {
                return ResourceManager.GetString("SlideAdvanceModeAutomatic", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string SlideAdvanceModeManual {
            get {
                return ResourceManager.GetString("SlideAdvanceModeManual", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the address field keys.
        /// </summary>
        internal static string StateField {
            get {
                return ResourceManager.GetString("StateField", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from AddressField.
        /// </summary>
        internal static string StreetField {
            get {
                return ResourceManager.GetString("StreetField", resourceCulture);
            }
        }

        /// <summary>
        /// Fill is a separate key.
        /// </summary>
        internal static string Stretch {
            get {
                return ResourceManager.GetString("Stretch", resourceCulture);
            }
        }

        /// <summary>
        /// The key must be requested with this exact spelling.
        /// </summary>
        internal static string SupressingBrokenLayerFormOnOpenMapMessage {
            get {
                return ResourceManager.GetString("SupressingBrokenLayerFormOnOpenMapMessage", resourceCulture);
            }
        }

        /// <summary>
        /// SystemButtonTip follows because 'C' precedes 'T'.
        /// </summary>
        internal static string SystemButtonCaption {
            get {
                return ResourceManager.GetString("SystemButtonCaption", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of SystemButtonCaption.
        /// </summary>
        internal static string SystemButtonTip {
            get {
                return ResourceManager.GetString("SystemButtonTip", resourceCulture);
            }
        }

        /// <summary>
        /// The capitals put this entry before Template.
        /// </summary>
        internal static string TIFFFilter {
            get {
                return ResourceManager.GetString("TIFFFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is a one-word key.
        /// </summary>
        internal static string Template {
            get {
                return ResourceManager.GetString("Template", resourceCulture);
            }
        }

        /// <summary>
        /// This filter text is returned as stored.
        /// </summary>
        internal static string TextFileFilter {
            get {
                return ResourceManager.GetString("TextFileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// The TimeRemaining keys are three separate texts; this getter does not choose between
        /// them.
        /// </summary>
        internal static string TimeRemainingHMS {
            get {
                return ResourceManager.GetString("TimeRemainingHMS", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the three TimeRemaining texts.
        /// </summary>
        internal static string TimeRemainingMS {
            get {
                return ResourceManager.GetString("TimeRemainingMS", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last TimeRemaining key.
        /// </summary>
        internal static string TimeRemainingS {
            get {
                return ResourceManager.GetString("TimeRemainingS", resourceCulture);
            }
        }

        /// <summary>
        /// Tracks and GPSTracks are separate keys.
        /// </summary>
        internal static string Track {
            get {
                return ResourceManager.GetString("Track", resourceCulture);
            }
        }

        /// <summary>
        /// This follows Track because the shorter key sorts first.
        /// </summary>
        internal static string TrackPointAddressNotFound {
            get {
                return ResourceManager.GetString("TrackPointAddressNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of Track.
        /// </summary>
        internal static string Tracks {
            get {
                return ResourceManager.GetString("Tracks", resourceCulture);
            }
        }

        /// <summary>
        /// Transformation follows because "Transformatio" follows "TransformS" by character code.
        /// </summary>
        internal static string TransformSelectedNone {
            get {
                return ResourceManager.GetString("TransformSelectedNone", resourceCulture);
            }
        }

        /// <summary>
        /// Transformations3D is a separate key defined later.
        /// </summary>
        internal static string Transformation {
            get {
                return ResourceManager.GetString("Transformation", resourceCulture);
            }
        }

        /// <summary>
        /// The capitals put this entry before every Un key.
        /// </summary>
        internal static string USA {
            get {
                return ResourceManager.GetString("USA", resourceCulture);
            }
        }

        /// <summary>
        /// This is read as stored.
        /// </summary>
        internal static string USNG {
            get {
                return ResourceManager.GetString("USNG", resourceCulture);
            }
        }

        /// <summary>
        /// UnableToAddServices follows because this key is its prefix.
        /// </summary>
        internal static string UnableToAddService {
            get {
                return ResourceManager.GetString("UnableToAddService", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of UnableToAddService.
        /// </summary>
        internal static string UnableToAddServices {
            get {
                return ResourceManager.GetString("UnableToAddServices", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string UnableToConnectWithServer {
            get {
                return ResourceManager.GetString("UnableToConnectWithServer", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PackageCreationFailed.
        /// </summary>
        internal static string UnableToCreatePackage {
            get {
                return ResourceManager.GetString("UnableToCreatePackage", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ExportFailed.
        /// </summary>
        internal static string UnableToExport {
            get {
                return ResourceManager.GetString("UnableToExport", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string UnableToLogonToArcGISOnline {
            get {
                return ResourceManager.GetString("UnableToLogonToArcGISOnline", resourceCulture);
            }
        }

        /// <summary>
        /// UnknownFailure follows because 'C' precedes 'F'.
        /// </summary>
        internal static string UnknownCoordinateSystem {
            get {
                return ResourceManager.GetString("UnknownCoordinateSystem", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Unknown texts.
        /// </summary>
        internal static string UnknownFailure {
            get {
                return ResourceManager.GetString("UnknownFailure", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from LayerTypeUnknown.
        /// </summary>
        internal static string UnknownLayerType {
            get {
                return ResourceManager.GetString("UnknownLayerType", resourceCulture);
            }
        }

        /// <summary>
        /// PinTooltip is the separate opposite text.
        /// </summary>
        internal static string UnpinTooltip {
            get {
                return ResourceManager.GetString("UnpinTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// UploadInternetError follows because 'E' precedes 'I'.
        /// </summary>
        internal static string UploadError {
            get {
                return ResourceManager.GetString("UploadError", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Upload texts.
        /// </summary>
        internal static string UploadInternetError {
            get {
                return ResourceManager.GetString("UploadInternetError", resourceCulture);
            }
        }

        /// <summary>
        /// The Upload field labels are defined later as separate keys.
        /// </summary>
        internal static string UploadToYourAccount {
            get {
                return ResourceManager.GetString("UploadToYourAccount", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string UseSameImportTextInstructions {
            get {
                return ResourceManager.GetString("UseSameImportTextInstructions", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GdbUsername.
        /// </summary>
        internal static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GdbVersion.
        /// </summary>
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }

        /// <summary>
        /// Waypoints and GPSWaypoints are separate keys.
        /// </summary>
        internal static string Waypoint {
            get {
                return ResourceManager.GetString("Waypoint", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of Waypoint and GPSWaypoints.
        /// </summary>
        internal static string Waypoints {
            get {
                return ResourceManager.GetString("Waypoints", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the address field keys.
        /// </summary>
        internal static string ZipField {
            get {
                return ResourceManager.GetString("ZipField", resourceCulture);
            }
        }

        /// <summary>
        /// The ZoomLevel keys hold singular and plural forms under separate keys, in ordinal order.
        /// </summary>
        internal static string ZoomLevelBuilding {
            get {
                return ResourceManager.GetString("ZoomLevelBuilding", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of ZoomLevelBuilding.
        /// </summary>
        internal static string ZoomLevelBuildings {
            get {
                return ResourceManager.GetString("ZoomLevelBuildings", resourceCulture);
            }
        }

        /// <summary>
        /// ZoomLevelCity follows because "Citie" precedes "City".
        /// </summary>
        internal static string ZoomLevelCities {
            get {
                return ResourceManager.GetString("ZoomLevelCities", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of ZoomLevelCities.
        /// </summary>
        internal static string ZoomLevelCity {
            get {
                return ResourceManager.GetString("ZoomLevelCity", resourceCulture);
            }
        }

        /// <summary>
        /// ZoomLevelCityBlocks follows because this key is its prefix.
        /// </summary>
        internal static string ZoomLevelCityBlock {
            get {
                return ResourceManager.GetString("ZoomLevelCityBlock", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of ZoomLevelCityBlock.
        /// </summary>
        internal static string ZoomLevelCityBlocks {
            get {
                return ResourceManager.GetString("ZoomLevelCityBlocks", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ZoomLevel texts.
        /// </summary>
        internal static string ZoomLevelContinent {
            get {
                return ResourceManager.GetString("ZoomLevelContinent", resourceCulture);
            }
        }

        /// <summary>
        /// ZoomLevelCountries follows because "Countie" precedes "Countri".
        /// </summary>
        internal static string ZoomLevelCounties {
            get {
                return ResourceManager.GetString("ZoomLevelCounties", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ZoomLevel texts.
        /// </summary>
        internal static string ZoomLevelCountries {
            get {
                return ResourceManager.GetString("ZoomLevelCountries", resourceCulture);
            }
        }

        /// <summary>
        /// This is the singular counterpart of ZoomLevelCountries.
        /// </summary>
        internal static string ZoomLevelCountry {
            get {
                return ResourceManager.GetString("ZoomLevelCountry", resourceCulture);
            }
        }

        /// <summary>
        /// This is the singular counterpart of ZoomLevelCounties.
        /// </summary>
        internal static string ZoomLevelCounty {
            get {
                return ResourceManager.GetString("ZoomLevelCounty", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ZoomLevelGlobal {
            get {
                return ResourceManager.GetString("ZoomLevelGlobal", resourceCulture);
            }
        }

        /// <summary>
        /// ZoomLevelHouseProperty and ZoomLevelHouses follow, because a key sorts before longer
        /// keys that start with it.
        /// </summary>
        internal static string ZoomLevelHouse {
            get {
                return ResourceManager.GetString("ZoomLevelHouse", resourceCulture);
            }
        }

        /// <summary>
        /// This entry sorts before ZoomLevelHouses because 'P' precedes 's'.
        /// </summary>
        internal static string ZoomLevelHouseProperty {
            get {
                return ResourceManager.GetString("ZoomLevelHouseProperty", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of ZoomLevelHouse.
        /// </summary>
        internal static string ZoomLevelHouses {
            get {
                return ResourceManager.GetString("ZoomLevelHouses", resourceCulture);
            }
        }

        /// <summary>
        /// The key must be requested with this exact casing.
        /// </summary>
        internal static string ZoomLevelMetroPolitanArea {
            get {
                return ResourceManager.GetString("ZoomLevelMetroPolitanArea", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ZoomLevel texts.
        /// </summary>
        internal static string ZoomLevelNeighborhood {
            get {
                return ResourceManager.GetString("ZoomLevelNeighborhood", resourceCulture);
            }
        }

        /// <summary>
        /// ZoomLevelRooms follows because this key is its prefix.
        /// </summary>
        internal static string ZoomLevelRoom {
            get {
                return ResourceManager.GetString("ZoomLevelRoom", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of ZoomLevelRoom.
        /// </summary>
        internal static string ZoomLevelRooms {
            get {
                return ResourceManager.GetString("ZoomLevelRooms", resourceCulture);
            }
        }

        /// <summary>
        /// ZoomLevelStates follows because this key is its prefix.
        /// </summary>
        internal static string ZoomLevelState {
            get {
                return ResourceManager.GetString("ZoomLevelState", resourceCulture);
            }
        }

        /// <summary>
        /// This is the plural counterpart of ZoomLevelState.
        /// </summary>
        internal static string ZoomLevelStates {
            get {
                return ResourceManager.GetString("ZoomLevelStates", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last capitalized ZoomLevel key.
        /// </summary>
        internal static string ZoomLevelTown {
            get {
                return ResourceManager.GetString("ZoomLevelTown", resourceCulture);
            }
        }

        /// <summary>
        /// Lower-case keys sort after every capitalized one, so this entry follows the Z keys. The
        /// key is matched as it stands.
        /// </summary>
        internal static string e3fieldpopup {
            get {
                return ResourceManager.GetString("e3fieldpopup", resourceCulture);
            }
        }

        /// <summary>
        /// This ends the ordinal block. The lower-case t sorts after e.
        /// </summary>
        internal static string titleMatch {
            get {
                return ResourceManager.GetString("titleMatch", resourceCulture);
            }
        }

        /// <summary>
        /// Each read allocates a new 24 by 24 Bitmap in 32-bit ARGB format, 576 pixels or 2304
        /// bytes of pixel data. The caller owns it and should dispose it.
        /// </summary>
        internal static global::System.Drawing.Bitmap BrightNormal24 {
            get {
                return new global::System.Drawing.Bitmap(24, 24);
            }
        }

        /// <summary>
        /// This is 16 by 16, 1024 bytes of pixel data. It is a new object per read and unrelated to
        /// the BrokenLayer string.
        /// </summary>
        internal static global::System.Drawing.Bitmap BrokenLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The trailing 24 in the name matches its 24 by 24 size.
        /// </summary>
        internal static global::System.Drawing.Bitmap ContPlus100_24 {
            get {
                return new global::System.Drawing.Bitmap(24, 24);
            }
        }

        /// <summary>
        /// Two reads return two distinct objects, so reference comparison between them is false.
        /// </summary>
        internal static global::System.Drawing.Bitmap DataAdd16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Drawing on the returned bitmap changes only that copy. The next read starts from a fresh
        /// image.
        /// </summary>
        internal static global::System.Drawing.Bitmap EditingAnnotation16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same size as TickOverlay16 and the GPTool overlays.
        /// </summary>
        internal static global::System.Drawing.Bitmap ExclamationOverlay16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 32 by 32, 1024 pixels or 4096 bytes of pixel data per read.
        /// </summary>
        internal static global::System.Drawing.Bitmap ExplorerBuffer32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// Each read allocates a new 16 by 16 image, holding a GDI+ handle until disposed or
        /// finalized.
        /// </summary>
        internal static global::System.Drawing.Bitmap Extruded_Polygon16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 32 by 32 like FillScreenStretch32. A caller showing it smaller scales it itself.
        /// </summary>
        internal static global::System.Drawing.Bitmap FillScreenKeepRatio32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32, matching the 32 in its name.
        /// </summary>
        internal static global::System.Drawing.Bitmap FillScreenStretch32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is a new 16 by 16 image on every read.
        /// </summary>
        internal static global::System.Drawing.Bitmap Fly_To16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Callers that read this in a loop create one bitmap per iteration.
        /// </summary>
        internal static global::System.Drawing.Bitmap Folder16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The name carries no size suffix, yet it is 16 by 16 like the unsuffixed images below.
        /// </summary>
        internal static global::System.Drawing.Bitmap GPTool {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same bounds as GPTool.
        /// </summary>
        internal static global::System.Drawing.Bitmap GPToolErrorOverlay {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, matching GPTool and GPToolErrorOverlay.
        /// </summary>
        internal static global::System.Drawing.Bitmap GPToolRunningOverlay {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a new 16 by 16 bitmap per read, owned by the caller.
        /// </summary>
        internal static global::System.Drawing.Bitmap GenericLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Ordinal order puts this entry after GenericLayer16 because 'e' precedes 'o'.
        /// </summary>
        internal static global::System.Drawing.Bitmap Go_to_Location16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and allocated afresh each time.
        /// </summary>
        internal static global::System.Drawing.Bitmap GraphicsLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16. No file is read, so the getter cannot fail on a lost resource.
        /// </summary>
        internal static global::System.Drawing.Bitmap ImageOverlay16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The KML bitmaps that follow are each 16 by 16.
        /// </summary>
        internal static global::System.Drawing.Bitmap KML_Folder16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image per read.
        /// </summary>
        internal static global::System.Drawing.Bitmap KML_GroundOverlay16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16. Disposing it does not affect other reads.
        /// </summary>
        internal static global::System.Drawing.Bitmap KML_Layer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, allocated on each call.
        /// </summary>
        internal static global::System.Drawing.Bitmap KML_Line16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap KML_NetworkLink16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is the last KML bitmap, also 16 by 16.
        /// </summary>
        internal static global::System.Drawing.Bitmap KML_Polygon16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16. It is a new instance, so it is never shared between controls.
        /// </summary>
        internal static global::System.Drawing.Bitmap LayerGroup16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 like the other Layer images.
        /// </summary>
        internal static global::System.Drawing.Bitmap LayerPackage16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image per read.
        /// </summary>
        internal static global::System.Drawing.Bitmap LineLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap Link16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The name has no size suffix, but it is still 16 by 16.
        /// </summary>
        internal static global::System.Drawing.Bitmap Map {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, and Previous is the same size.
        /// </summary>
        internal static global::System.Drawing.Bitmap Next {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap Note16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// WhiteStickpin is the same 16 by 16 size.
        /// </summary>
        internal static global::System.Drawing.Bitmap OrangeStickpin {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, matching Play16.
        /// </summary>
        internal static global::System.Drawing.Bitmap Pause16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, matching Pause16.
        /// </summary>
        internal static global::System.Drawing.Bitmap Play16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap Point16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 like the other Layer images.
        /// </summary>
        internal static global::System.Drawing.Bitmap PointLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap PolygonLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The name has no size suffix; it is 16 by 16.
        /// </summary>
        internal static global::System.Drawing.Bitmap Popup {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same as Next.
        /// </summary>
        internal static global::System.Drawing.Bitmap Previous {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same size as PrintPortrait.
        /// </summary>
        internal static global::System.Drawing.Bitmap PrintLanscape {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same size as the landscape image.
        /// </summary>
        internal static global::System.Drawing.Bitmap PrintPortrait {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 24 by 24, one of the three 24-pixel images.
        /// </summary>
        internal static global::System.Drawing.Bitmap RasterImageAnalysisGamma24 {
            get {
                return new global::System.Drawing.Bitmap(24, 24);
            }
        }

        /// <summary>
        /// This is 16 by 16 like the other Layer images.
        /// </summary>
        internal static global::System.Drawing.Bitmap RasterLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The nine ScreenPosition images are each 32 by 32, 4096 bytes of pixel data per read.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionBottomCenter32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32 and a fresh instance per read.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionBottomLeft32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionBottomRight32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32, matching its neighbours.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionMiddleCenter32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is a fresh 32 by 32 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionMiddleLeft32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32, allocated on each call.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionMiddleRight32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionTopCenter32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32 like the rest of the ScreenPosition set.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionTopLeft32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is the last ScreenPosition image, 32 by 32.
        /// </summary>
        internal static global::System.Drawing.Bitmap ScreenPositionTopRight32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 16 by 16 like the other Layer images.
        /// </summary>
        internal static global::System.Drawing.Bitmap ServiceLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap Surface16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// TableOpen16 follows as a separate image of the same size.
        /// </summary>
        internal static global::System.Drawing.Bitmap Table16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same as Table16.
        /// </summary>
        internal static global::System.Drawing.Bitmap TableOpen16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same bounds as ExclamationOverlay16.
        /// </summary>
        internal static global::System.Drawing.Bitmap TickOverlay16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The three Title images are 32 by 32 each.
        /// </summary>
        internal static global::System.Drawing.Bitmap TitleCenter32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32 and a fresh instance.
        /// </summary>
        internal static global::System.Drawing.Bitmap TitleLeft32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// This is 32 by 32 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap TitleRight32 {
            get {
                return new global::System.Drawing.Bitmap(32, 32);
            }
        }

        /// <summary>
        /// The name has no size suffix; it is 16 by 16.
        /// </summary>
        internal static global::System.Drawing.Bitmap UnknownBasemap {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap UnnamedLayer16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap View16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// Lower-case names sort after every capitalized one, so the 16 by 16 lower-case images
        /// start here.
        /// </summary>
        internal static global::System.Drawing.Bitmap arrow {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap close {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and allocated on each read.
        /// </summary>
        internal static global::System.Drawing.Bitmap editpopup {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, matching the 16 in its name.
        /// </summary>
        internal static global::System.Drawing.Bitmap email16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap globe16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The name has no size suffix; it is 16 by 16.
        /// </summary>
        internal static global::System.Drawing.Bitmap help {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap locate {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image. No colour is applied in the getter.
        /// </summary>
        internal static global::System.Drawing.Bitmap magenta {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and allocated per read.
        /// </summary>
        internal static global::System.Drawing.Bitmap multiitems {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16. The underscores are part of the name only.
        /// </summary>
        internal static global::System.Drawing.Bitmap overlay_text_toc {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same as unpinned.
        /// </summary>
        internal static global::System.Drawing.Bitmap pinned {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap properties16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and distinct from every other bitmap instance.
        /// </summary>
        internal static global::System.Drawing.Bitmap unknown {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same as pinned.
        /// </summary>
        internal static global::System.Drawing.Bitmap unpinned {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same size as OrangeStickpin.
        /// </summary>
        internal static global::System.Drawing.Bitmap whitestickpin {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The code shows a new 16 by 16 Bitmap per read, like its neighbours.
        /// </summary>
        internal static global::System.Drawing.Bitmap x {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// From here on the string keys follow no ordinal order. A new entry can go anywhere, as
        /// long as its name is not declared twice in the class.
        /// </summary>
        internal static string FirstLineFieldNames {
            get {
                return ResourceManager.GetString("FirstLineFieldNames", resourceCulture);
            }
        }

        /// <summary>
        /// Delimiter is a separate key, read independently.
        /// </summary>
        internal static string ConsecutiveDelimiters {
            get {
                return ResourceManager.GetString("ConsecutiveDelimiters", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of ConsecutiveDelimiters and TextQualifier.
        /// </summary>
        internal static string Delimiter {
            get {
                return ResourceManager.GetString("Delimiter", resourceCulture);
            }
        }

        /// <summary>
        /// This text is returned as stored.
        /// </summary>
        internal static string TextQualifier {
            get {
                return ResourceManager.GetString("TextQualifier", resourceCulture);
            }
        }

        /// <summary>
        /// The Location keys below are each resolved on their own.
        /// </summary>
        internal static string LocationCoordinates {
            get {
                return ResourceManager.GetString("LocationCoordinates", resourceCulture);
            }
        }

        /// <summary>
        /// LocationMGRSField is a separate key.
        /// </summary>
        internal static string LocationMGRS {
            get {
                return ResourceManager.GetString("LocationMGRS", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from AddressField.
        /// </summary>
        internal static string LocationAddress {
            get {
                return ResourceManager.GetString("LocationAddress", resourceCulture);
            }
        }

        /// <summary>
        /// LocationLatitude is a separate key.
        /// </summary>
        internal static string LocationLongitude {
            get {
                return ResourceManager.GetString("LocationLongitude", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from the later LatMatch6 key.
        /// </summary>
        internal static string LocationLatitude {
            get {
                return ResourceManager.GetString("LocationLatitude", resourceCulture);
            }
        }

        /// <summary>
        /// This key is independent of LocationMGRS.
        /// </summary>
        internal static string LocationMGRSField {
            get {
                return ResourceManager.GetString("LocationMGRSField", resourceCulture);
            }
        }

        /// <summary>
        /// Elevation is a separate key defined later.
        /// </summary>
        internal static string LocationElevation {
            get {
                return ResourceManager.GetString("LocationElevation", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string LocationUnits {
            get {
                return ResourceManager.GetString("LocationUnits", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string LocationTitle {
            get {
                return ResourceManager.GetString("LocationTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string LocationDescription {
            get {
                return ResourceManager.GetString("LocationDescription", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from CoordinateSystem.
        /// </summary>
        internal static string LocationCoordinateSystem {
            get {
                return ResourceManager.GetString("LocationCoordinateSystem", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from DisplayLabelNone and ApplicationConfigurationNone.
        /// </summary>
        internal static string NoneField {
            get {
                return ResourceManager.GetString("NoneField", resourceCulture);
            }
        }

        /// <summary>
        /// The Gdb keys are separate from the GDB-capitalized keys above; casing differs.
        /// </summary>
        internal static string GdbConnectionName {
            get {
                return ResourceManager.GetString("GdbConnectionName", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ServerName.
        /// </summary>
        internal static string GdbServer {
            get {
                return ResourceManager.GetString("GdbServer", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Gdb texts.
        /// </summary>
        internal static string GdbService {
            get {
                return ResourceManager.GetString("GdbService", resourceCulture);
            }
        }

        /// <summary>
        /// This is read as stored.
        /// </summary>
        internal static string GdbDatabase {
            get {
                return ResourceManager.GetString("GdbDatabase", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Version.
        /// </summary>
        internal static string GdbVersion {
            get {
                return ResourceManager.GetString("GdbVersion", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from UserName.
        /// </summary>
        internal static string GdbUsername {
            get {
                return ResourceManager.GetString("GdbUsername", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PasswordLabel.
        /// </summary>
        internal static string GdbPassword {
            get {
                return ResourceManager.GetString("GdbPassword", resourceCulture);
            }
        }

        /// <summary>
        /// This text is returned unchanged; nothing here reads a number from it.
        /// </summary>
        internal static string GeoRssRefreshMinutes {
            get {
                return ResourceManager.GetString("GeoRssRefreshMinutes", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string GeoRssRemoveOnExit {
            get {
                return ResourceManager.GetString("GeoRssRemoveOnExit", resourceCulture);
            }
        }

        /// <summary>
        /// ShareMapContentVia is the separate Via form.
        /// </summary>
        internal static string ShareAsMapContent {
            get {
                return ResourceManager.GetString("ShareAsMapContent", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ShareLayerPackageVia.
        /// </summary>
        internal static string ShareAsLayerPackage {
            get {
                return ResourceManager.GetString("ShareAsLayerPackage", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ShareKmlVia.
        /// </summary>
        internal static string ShareAsKml {
            get {
                return ResourceManager.GetString("ShareAsKml", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ServerName.
        /// </summary>
        internal static string ServerUrl {
            get {
                return ResourceManager.GetString("ServerUrl", resourceCulture);
            }
        }

        /// <summary>
        /// The ServerType keys are each looked up on their own.
        /// </summary>
        internal static string ServerTypeArcGIS {
            get {
                return ResourceManager.GetString("ServerTypeArcGIS", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ServerType texts.
        /// </summary>
        internal static string ServerTypeIms {
            get {
                return ResourceManager.GetString("ServerTypeIms", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string ServerTypeWms {
            get {
                return ResourceManager.GetString("ServerTypeWms", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last ServerType key.
        /// </summary>
        internal static string ServerTypeGeoRss {
            get {
                return ResourceManager.GetString("ServerTypeGeoRss", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string ShareAsTitle {
            get {
                return ResourceManager.GetString("ShareAsTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Read by the print dialog for the label above the title box.
        /// </summary>
        internal static string PrintTitle {
            get {
                return ResourceManager.GetString("PrintTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The print dialog uses this as the portrait radio button's text.
        /// </summary>
        internal static string PrintPortraitOption {
            get {
                return ResourceManager.GetString("PrintPortraitOption", resourceCulture);
            }
        }

        /// <summary>
        /// The print dialog uses this as the landscape radio button's text.
        /// </summary>
        internal static string PrintLandscapeOption {
            get {
                return ResourceManager.GetString("PrintLandscapeOption", resourceCulture);
            }
        }

        /// <summary>
        /// The print dialog uses this as the printer button's text.
        /// </summary>
        internal static string PrintPrinter {
            get {
                return ResourceManager.GetString("PrintPrinter", resourceCulture);
            }
        }

        /// <summary>
        /// The print dialog uses this for its OK button. It is separate from GPToolOK.
        /// </summary>
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        /// <summary>
        /// The print dialog uses this for its Cancel button. It is separate from GPToolCancel.
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string TimeAnimation {
            get {
                return ResourceManager.GetString("TimeAnimation", resourceCulture);
            }
        }

        /// <summary>
        /// The print dialog uses this as its window text.
        /// </summary>
        internal static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }

        /// <summary>
        /// GPSBaudRate and GPSOpenPort are separate keys.
        /// </summary>
        internal static string GPSPortName {
            get {
                return ResourceManager.GetString("GPSPortName", resourceCulture);
            }
        }

        /// <summary>
        /// This text is returned as stored; nothing here parses a rate from it.
        /// </summary>
        internal static string GPSBaudRate {
            get {
                return ResourceManager.GetString("GPSBaudRate", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GPSConnect.
        /// </summary>
        internal static string GPSOpenPort {
            get {
                return ResourceManager.GetString("GPSOpenPort", resourceCulture);
            }
        }

        /// <summary>
        /// CoordinateSystemWkidInvalid is defined at the end as a separate key.
        /// </summary>
        internal static string CoordinateSystemWkid {
            get {
                return ResourceManager.GetString("CoordinateSystemWkid", resourceCulture);
            }
        }

        /// <summary>
        /// FindNothing is a separate key.
        /// </summary>
        internal static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Find.
        /// </summary>
        internal static string FindNothing {
            get {
                return ResourceManager.GetString("FindNothing", resourceCulture);
            }
        }

        /// <summary>
        /// The Upload field keys that follow are each resolved on their own.
        /// </summary>
        internal static string UploadTitle {
            get {
                return ResourceManager.GetString("UploadTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Upload texts.
        /// </summary>
        internal static string UploadSummary {
            get {
                return ResourceManager.GetString("UploadSummary", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string UploadDescription {
            get {
                return ResourceManager.GetString("UploadDescription", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string UploadCredits {
            get {
                return ResourceManager.GetString("UploadCredits", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Upload texts.
        /// </summary>
        internal static string UploadTags {
            get {
                return ResourceManager.GetString("UploadTags", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string UploadShareEveryone {
            get {
                return ResourceManager.GetString("UploadShareEveryone", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from UploadShareEveryone.
        /// </summary>
        internal static string UploadGroups {
            get {
                return ResourceManager.GetString("UploadGroups", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last key of the Upload run.
        /// </summary>
        internal static string UploadIncludeSDE {
            get {
                return ResourceManager.GetString("UploadIncludeSDE", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PasswordLabelArcSDE and PasswordLabelIMS.
        /// </summary>
        internal static string PasswordLabel {
            get {
                return ResourceManager.GetString("PasswordLabel", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string SaveCredentials {
            get {
                return ResourceManager.GetString("SaveCredentials", resourceCulture);
            }
        }

        /// <summary>
        /// This is read as stored.
        /// </summary>
        internal static string WebAddress {
            get {
                return ResourceManager.GetString("WebAddress", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from DisplayLabel.
        /// </summary>
        internal static string TextLabel {
            get {
                return ResourceManager.GetString("TextLabel", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string SheetLabel {
            get {
                return ResourceManager.GetString("SheetLabel", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Name.
        /// </summary>
        internal static string ExportNameLabel {
            get {
                return ResourceManager.GetString("ExportNameLabel", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ExplorerFolder.
        /// </summary>
        internal static string FolderLabel {
            get {
                return ResourceManager.GetString("FolderLabel", resourceCulture);
            }
        }

        /// <summary>
        /// This is read as stored.
        /// </summary>
        internal static string SpeedLabel {
            get {
                return ResourceManager.GetString("SpeedLabel", resourceCulture);
            }
        }

        /// <summary>
        /// SharingReportLayerNotConnected and SharingReportNotInKml are defined below as separate
        /// keys.
        /// </summary>
        internal static string SharingReportProblems {
            get {
                return ResourceManager.GetString("SharingReportProblems", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Waypoints and GPSWaypoint.
        /// </summary>
        internal static string GPSWaypoints {
            get {
                return ResourceManager.GetString("GPSWaypoints", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Routes.
        /// </summary>
        internal static string GPSRoutes {
            get {
                return ResourceManager.GetString("GPSRoutes", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Tracks.
        /// </summary>
        internal static string GPSTracks {
            get {
                return ResourceManager.GetString("GPSTracks", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the GPS texts.
        /// </summary>
        internal static string GPSDrawPoints {
            get {
                return ResourceManager.GetString("GPSDrawPoints", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string GPSAttachSurface {
            get {
                return ResourceManager.GetString("GPSAttachSurface", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string GPSImportFiles {
            get {
                return ResourceManager.GetString("GPSImportFiles", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string SelectLayers {
            get {
                return ResourceManager.GetString("SelectLayers", resourceCulture);
            }
        }

        /// <summary>
        /// FlyAlongSpeedFast is the separate other end.
        /// </summary>
        internal static string FlyAlongSpeedSlow {
            get {
                return ResourceManager.GetString("FlyAlongSpeedSlow", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from FlyAlongSpeedSlow.
        /// </summary>
        internal static string FlyAlongSpeedFast {
            get {
                return ResourceManager.GetString("FlyAlongSpeedFast", resourceCulture);
            }
        }

        /// <summary>
        /// ImportLineProgress, later, is a separate key.
        /// </summary>
        internal static string ImportLineFailed {
            get {
                return ResourceManager.GetString("ImportLineFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Import messages.
        /// </summary>
        internal static string ImportNoLocation {
            get {
                return ResourceManager.GetString("ImportNoLocation", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from UnableToReadCoordinates.
        /// </summary>
        internal static string ImportBadCoordinates {
            get {
                return ResourceManager.GetString("ImportBadCoordinates", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ImportBadCoordinates.
        /// </summary>
        internal static string ImportBadMGRS {
            get {
                return ResourceManager.GetString("ImportBadMGRS", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from TrackPointAddressNotFound.
        /// </summary>
        internal static string ImportAddressNotFound {
            get {
                return ResourceManager.GetString("ImportAddressNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// This text is returned unchanged; the getter fills in nothing.
        /// </summary>
        internal static string ImportLineProgress {
            get {
                return ResourceManager.GetString("ImportLineProgress", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the SharingReport keys.
        /// </summary>
        internal static string SharingReportLayerNotConnected {
            get {
                return ResourceManager.GetString("SharingReportLayerNotConnected", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string SharingReportNotInKml {
            get {
                return ResourceManager.GetString("SharingReportNotInKml", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from BasemapCaption.
        /// </summary>
        internal static string BasemapNameLabel {
            get {
                return ResourceManager.GetString("BasemapNameLabel", resourceCulture);
            }
        }

        /// <summary>
        /// ManageGPToolsRename is a separate key.
        /// </summary>
        internal static string ManageGPToolsRemove {
            get {
                return ResourceManager.GetString("ManageGPToolsRemove", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ManageGPToolsRemove.
        /// </summary>
        internal static string ManageGPToolsRename {
            get {
                return ResourceManager.GetString("ManageGPToolsRename", resourceCulture);
            }
        }

        /// <summary>
        /// AddIns here differs in casing from AddInLoadFailed and Addin keys. Each key is requested
        /// as it stands.
        /// </summary>
        internal static string AddIns {
            get {
                return ResourceManager.GetString("AddIns", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from BasemapCaption and MyBasemaps.
        /// </summary>
        internal static string Basemap {
            get {
                return ResourceManager.GetString("Basemap", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Basemap.
        /// </summary>
        internal static string BasemapToolTip {
            get {
                return ResourceManager.GetString("BasemapToolTip", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from BufferGeometry.
        /// </summary>
        internal static string BufferLabel {
            get {
                return ResourceManager.GetString("BufferLabel", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Buffer texts.
        /// </summary>
        internal static string BufferPoint {
            get {
                return ResourceManager.GetString("BufferPoint", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string ChooseCertificateForPortal {
            get {
                return ResourceManager.GetString("ChooseCertificateForPortal", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from InvalidLocation.
        /// </summary>
        internal static string ChosenLocationIsInvalid {
            get {
                return ResourceManager.GetString("ChosenLocationIsInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ConfirmReplace.
        /// </summary>
        internal static string ConfirmRemove {
            get {
                return ResourceManager.GetString("ConfirmRemove", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string CreateAutomaticPowerPoint {
            get {
                return ResourceManager.GetString("CreateAutomaticPowerPoint", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PreparingPresentation.
        /// </summary>
        internal static string CreatingPresentation {
            get {
                return ResourceManager.GetString("CreatingPresentation", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from LocationElevation.
        /// </summary>
        internal static string Elevation {
            get {
                return ResourceManager.GetString("Elevation", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from InvalidLocation.
        /// </summary>
        internal static string EnteredAddressInvalid {
            get {
                return ResourceManager.GetString("EnteredAddressInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from FeetMiles and Meters.
        /// </summary>
        internal static string Feet {
            get {
                return ResourceManager.GetString("Feet", resourceCulture);
            }
        }

        /// <summary>
        /// FieldValue is a separate key.
        /// </summary>
        internal static string FieldName {
            get {
                return ResourceManager.GetString("FieldName", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from FieldName.
        /// </summary>
        internal static string FieldValue {
            get {
                return ResourceManager.GetString("FieldValue", resourceCulture);
            }
        }

        /// <summary>
        /// GPRecordsetInputEditAttributesTooltip is a separate key.
        /// </summary>
        internal static string GPRecordsetInputAddRecordTooltip {
            get {
                return ResourceManager.GetString("GPRecordsetInputAddRecordTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GPRecordsetInputAddRecordTooltip.
        /// </summary>
        internal static string GPRecordsetInputEditAttributesTooltip {
            get {
                return ResourceManager.GetString("GPRecordsetInputEditAttributesTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the GPS texts.
        /// </summary>
        internal static string GPSDateTime {
            get {
                return ResourceManager.GetString("GPSDateTime", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GPToolInputsFolder.
        /// </summary>
        internal static string Inputs {
            get {
                return ResourceManager.GetString("Inputs", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from OpenBasemapFailed.
        /// </summary>
        internal static string InvalidBasemap {
            get {
                return ResourceManager.GetString("InvalidBasemap", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from UnableToSetBufferDistance.
        /// </summary>
        internal static string InvalidDistance {
            get {
                return ResourceManager.GetString("InvalidDistance", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Invalid texts.
        /// </summary>
        internal static string InvalidFontSize {
            get {
                return ResourceManager.GetString("InvalidFontSize", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ChosenLocationIsInvalid.
        /// </summary>
        internal static string InvalidLocation {
            get {
                return ResourceManager.GetString("InvalidLocation", resourceCulture);
            }
        }

        /// <summary>
        /// The digit is part of the key and must be kept when the key is requested.
        /// </summary>
        internal static string LatMatch6 {
            get {
                return ResourceManager.GetString("LatMatch6", resourceCulture);
            }
        }

        /// <summary>
        /// The digit is part of the key; LatMatch6 is a separate key.
        /// </summary>
        internal static string LonMatch7 {
            get {
                return ResourceManager.GetString("LonMatch7", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string LocationBufferDistanceUnits {
            get {
                return ResourceManager.GetString("LocationBufferDistanceUnits", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from MetersKilometers and Feet.
        /// </summary>
        internal static string Meters {
            get {
                return ResourceManager.GetString("Meters", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from InvalidBasemap.
        /// </summary>
        internal static string OpenBasemapFailed {
            get {
                return ResourceManager.GetString("OpenBasemapFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string PopupPositionAutomatic {
            get {
                return ResourceManager.GetString("PopupPositionAutomatic", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string PowerPointInstallMissing {
            get {
                return ResourceManager.GetString("PowerPointInstallMissing", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from CreatingPresentation.
        /// </summary>
        internal static string PreparingPresentation {
            get {
                return ResourceManager.GetString("PreparingPresentation", resourceCulture);
            }
        }

        /// <summary>
        /// This filter text is returned as stored.
        /// </summary>
        internal static string PresentationFileFilter {
            get {
                return ResourceManager.GetString("PresentationFileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ManageGPToolsRemove and RemoveAddIn.
        /// </summary>
        internal static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }

        /// <summary>
        /// Capital-I AddIn here differs from RemoveAddinLink above. The two are different keys.
        /// </summary>
        internal static string RemoveAddIn {
            get {
                return ResourceManager.GetString("RemoveAddIn", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from AddAddInFailed.
        /// </summary>
        internal static string RemoveAddInFailed {
            get {
                return ResourceManager.GetString("RemoveAddInFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ReplaceAddInMsg {
            get {
                return ResourceManager.GetString("ReplaceAddInMsg", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GPToolResultsFolder.
        /// </summary>
        internal static string Results {
            get {
                return ResourceManager.GetString("Results", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from SignInOutMenu and SignOut.
        /// </summary>
        internal static string SignIn {
            get {
                return ResourceManager.GetString("SignIn", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ImportBadCoordinates.
        /// </summary>
        internal static string UnableToReadCoordinates {
            get {
                return ResourceManager.GetString("UnableToReadCoordinates", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from InvalidDistance.
        /// </summary>
        internal static string UnableToSetBufferDistance {
            get {
                return ResourceManager.GetString("UnableToSetBufferDistance", resourceCulture);
            }
        }

        /// <summary>
        /// A lower-case key, requested exactly as written.
        /// </summary>
        internal static string customize {
            get {
                return ResourceManager.GetString("customize", resourceCulture);
            }
        }

        /// <summary>
        /// This is a new 16 by 16 bitmap per read, 1024 bytes of pixel data.
        /// </summary>
        internal static global::System.Drawing.Bitmap Area16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and caller-owned.
        /// </summary>
        internal static global::System.Drawing.Bitmap GenericBlackAdd16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, separate from LineLayer16.
        /// </summary>
        internal static global::System.Drawing.Bitmap Line16 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same as bubbleclose_hover.
        /// </summary>
        internal static global::System.Drawing.Bitmap bubbleclose {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, matching bubbleclose.
        /// </summary>
        internal static global::System.Drawing.Bitmap bubbleclose_hover {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// The four slide images are each 16 by 16.
        /// </summary>
        internal static global::System.Drawing.Bitmap left_slide {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is a fresh 16 by 16 image.
        /// </summary>
        internal static global::System.Drawing.Bitmap left_slide2 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16, the same as left_slide.
        /// </summary>
        internal static global::System.Drawing.Bitmap right_slide {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is 16 by 16 and allocated per read.
        /// </summary>
        internal static global::System.Drawing.Bitmap right_slide2 {
            get {
                return new global::System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        /// This is separate from EmailSubjectView and the earlier EmailSubject keys.
        /// </summary>
        internal static string EmailSubjectMap {
            get {
                return ResourceManager.GetString("EmailSubjectMap", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from EmailSubjectMap.
        /// </summary>
        internal static string EmailSubjectView {
            get {
                return ResourceManager.GetString("EmailSubjectView", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string GPToolsStillRunning {
            get {
                return ResourceManager.GetString("GPToolsStillRunning", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string EmailFailed {
            get {
                return ResourceManager.GetString("EmailFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from FinishButton.
        /// </summary>
        internal static string NextButton {
            get {
                return ResourceManager.GetString("NextButton", resourceCulture);
            }
        }

        /// <summary>
        /// The Properties keys that follow are each resolved on their own.
        /// </summary>
        internal static string PropertiesTitle {
            get {
                return ResourceManager.GetString("PropertiesTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from Name.
        /// </summary>
        internal static string PropertiesName {
            get {
                return ResourceManager.GetString("PropertiesName", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PropertiesUsePopup.
        /// </summary>
        internal static string PropertiesPopupContent {
            get {
                return ResourceManager.GetString("PropertiesPopupContent", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string PropertiesUsePopup {
            get {
                return ResourceManager.GetString("PropertiesUsePopup", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Properties texts.
        /// </summary>
        internal static string PropertiesLinkPath {
            get {
                return ResourceManager.GetString("PropertiesLinkPath", resourceCulture);
            }
        }

        /// <summary>
        /// PropertiesFontFormat is a separate key.
        /// </summary>
        internal static string PropertiesFont {
            get {
                return ResourceManager.GetString("PropertiesFont", resourceCulture);
            }
        }

        /// <summary>
        /// This text is returned unchanged; the getter formats nothing.
        /// </summary>
        internal static string PropertiesFontFormat {
            get {
                return ResourceManager.GetString("PropertiesFontFormat", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the colour labels.
        /// </summary>
        internal static string PropertiesTextColor {
            get {
                return ResourceManager.GetString("PropertiesTextColor", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PropertiesTextColor.
        /// </summary>
        internal static string PropertiesBackgroundColor {
            get {
                return ResourceManager.GetString("PropertiesBackgroundColor", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PropertiesOutlineWidth.
        /// </summary>
        internal static string PropertiesOutlineColor {
            get {
                return ResourceManager.GetString("PropertiesOutlineColor", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string PropertiesOutlineWidth {
            get {
                return ResourceManager.GetString("PropertiesOutlineWidth", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from OptionsSingleLayerTransparency.
        /// </summary>
        internal static string PropertiesTransparency {
            get {
                return ResourceManager.GetString("PropertiesTransparency", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Properties texts.
        /// </summary>
        internal static string PropertiesAlignment {
            get {
                return ResourceManager.GetString("PropertiesAlignment", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Properties key.
        /// </summary>
        internal static string PropertiesFeedAddress {
            get {
                return ResourceManager.GetString("PropertiesFeedAddress", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ChangeColor {
            get {
                return ResourceManager.GetString("ChangeColor", resourceCulture);
            }
        }

        /// <summary>
        /// The LayerSource keys that follow are separate texts.
        /// </summary>
        internal static string LayerAttribution {
            get {
                return ResourceManager.GetString("LayerAttribution", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from the LayerType keys.
        /// </summary>
        internal static string LayerSourceType {
            get {
                return ResourceManager.GetString("LayerSourceType", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the LayerSource texts.
        /// </summary>
        internal static string LayerSourceLocation {
            get {
                return ResourceManager.GetString("LayerSourceLocation", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string LayerSourceStatus {
            get {
                return ResourceManager.GetString("LayerSourceStatus", resourceCulture);
            }
        }

        /// <summary>
        /// LayerSourceNotConnected is a separate key.
        /// </summary>
        internal static string LayerSourceConnected {
            get {
                return ResourceManager.GetString("LayerSourceConnected", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from LayerSourceConnected.
        /// </summary>
        internal static string LayerSourceNotConnected {
            get {
                return ResourceManager.GetString("LayerSourceNotConnected", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string LayerSourceConnectFailed {
            get {
                return ResourceManager.GetString("LayerSourceConnectFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string LayerQueryExpression {
            get {
                return ResourceManager.GetString("LayerQueryExpression", resourceCulture);
            }
        }

        /// <summary>
        /// The ImageService keys that follow are each resolved on their own.
        /// </summary>
        internal static string ImageServiceCompression {
            get {
                return ResourceManager.GetString("ImageServiceCompression", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ImageService texts.
        /// </summary>
        internal static string ImageServiceQuality {
            get {
                return ResourceManager.GetString("ImageServiceQuality", resourceCulture);
            }
        }

        /// <summary>
        /// The Resampling value keys are defined below, separately.
        /// </summary>
        internal static string ImageServiceResampling {
            get {
                return ResourceManager.GetString("ImageServiceResampling", resourceCulture);
            }
        }

        /// <summary>
        /// ImageServiceMosaicOperator is a separate key.
        /// </summary>
        internal static string ImageServiceMosaicMethod {
            get {
                return ResourceManager.GetString("ImageServiceMosaicMethod", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ImageServiceLockRasterId {
            get {
                return ResourceManager.GetString("ImageServiceLockRasterId", resourceCulture);
            }
        }

        /// <summary>
        /// ImageServiceOrderBase is a separate key.
        /// </summary>
        internal static string ImageServiceOrderField {
            get {
                return ResourceManager.GetString("ImageServiceOrderField", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ImageServiceOrderField.
        /// </summary>
        internal static string ImageServiceOrderBase {
            get {
                return ResourceManager.GetString("ImageServiceOrderBase", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ImageServiceMosaicMethod.
        /// </summary>
        internal static string ImageServiceMosaicOperator {
            get {
                return ResourceManager.GetString("ImageServiceMosaicOperator", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last ImageService key.
        /// </summary>
        internal static string ImageServiceSortAscending {
            get {
                return ResourceManager.GetString("ImageServiceSortAscending", resourceCulture);
            }
        }

        /// <summary>
        /// CompressionJpeg and CompressionLz77 are the separate other choices.
        /// </summary>
        internal static string CompressionNone {
            get {
                return ResourceManager.GetString("CompressionNone", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Compression texts.
        /// </summary>
        internal static string CompressionJpeg {
            get {
                return ResourceManager.GetString("CompressionJpeg", resourceCulture);
            }
        }

        /// <summary>
        /// The digits are part of the key.
        /// </summary>
        internal static string CompressionLz77 {
            get {
                return ResourceManager.GetString("CompressionLz77", resourceCulture);
            }
        }

        /// <summary>
        /// ResamplingBilinear, ResamplingCubic and ResamplingMajority are separate keys.
        /// </summary>
        internal static string ResamplingNearestNeighbor {
            get {
                return ResourceManager.GetString("ResamplingNearestNeighbor", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Resampling texts.
        /// </summary>
        internal static string ResamplingBilinear {
            get {
                return ResourceManager.GetString("ResamplingBilinear", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ResamplingCubic {
            get {
                return ResourceManager.GetString("ResamplingCubic", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Resampling key.
        /// </summary>
        internal static string ResamplingMajority {
            get {
                return ResourceManager.GetString("ResamplingMajority", resourceCulture);
            }
        }

        /// <summary>
        /// RasterTransparentColor is a separate key.
        /// </summary>
        internal static string RasterTransparentColorShow {
            get {
                return ResourceManager.GetString("RasterTransparentColorShow", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from RasterTransparentColorShow.
        /// </summary>
        internal static string RasterTransparentColor {
            get {
                return ResourceManager.GetString("RasterTransparentColor", resourceCulture);
            }
        }

        /// <summary>
        /// The Options keys that follow are each resolved on their own.
        /// </summary>
        internal static string OptionsShowBrokenLayers {
            get {
                return ResourceManager.GetString("OptionsShowBrokenLayers", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Options texts.
        /// </summary>
        internal static string OptionsEditPopupAfterAddingNote {
            get {
                return ResourceManager.GetString("OptionsEditPopupAfterAddingNote", resourceCulture);
            }
        }

        /// <summary>
        /// This text is returned as stored; nothing here reads a duration from it.
        /// </summary>
        internal static string OptionsBalloonDuration {
            get {
                return ResourceManager.GetString("OptionsBalloonDuration", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string OptionsDisplayUnits {
            get {
                return ResourceManager.GetString("OptionsDisplayUnits", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Options texts.
        /// </summary>
        internal static string OptionsNavigateOnAdd {
            get {
                return ResourceManager.GetString("OptionsNavigateOnAdd", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string OptionsAnimateOnOpen {
            get {
                return ResourceManager.GetString("OptionsAnimateOnOpen", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string OptionsDisableDesktopComposition {
            get {
                return ResourceManager.GetString("OptionsDisableDesktopComposition", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ImageFileTooBigToLoadAsImageOverlay.
        /// </summary>
        internal static string OptionsMaxImageOverlaySize {
            get {
                return ResourceManager.GetString("OptionsMaxImageOverlaySize", resourceCulture);
            }
        }

        /// <summary>
        /// The OptionsServiceProvider choices below are separate keys.
        /// </summary>
        internal static string OptionsServiceProvider {
            get {
                return ResourceManager.GetString("OptionsServiceProvider", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the service provider choices.
        /// </summary>
        internal static string OptionsServiceProviderWeb {
            get {
                return ResourceManager.GetString("OptionsServiceProviderWeb", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from OptionsServiceProviderWeb.
        /// </summary>
        internal static string OptionsServiceProviderOnline {
            get {
                return ResourceManager.GetString("OptionsServiceProviderOnline", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the service provider choices.
        /// </summary>
        internal static string OptionsServiceProviderServer {
            get {
                return ResourceManager.GetString("OptionsServiceProviderServer", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last service provider choice.
        /// </summary>
        internal static string OptionsServiceProviderPortal {
            get {
                return ResourceManager.GetString("OptionsServiceProviderPortal", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Options texts.
        /// </summary>
        internal static string OptionsShowStars {
            get {
                return ResourceManager.GetString("OptionsShowStars", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string OptionsShowSunLighting {
            get {
                return ResourceManager.GetString("OptionsShowSunLighting", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Options texts.
        /// </summary>
        internal static string OptionsShowHalo {
            get {
                return ResourceManager.GetString("OptionsShowHalo", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string OptionsShowFog {
            get {
                return ResourceManager.GetString("OptionsShowFog", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from PropertiesTransparency.
        /// </summary>
        internal static string OptionsSingleLayerTransparency {
            get {
                return ResourceManager.GetString("OptionsSingleLayerTransparency", resourceCulture);
            }
        }

        /// <summary>
        /// The Parity value keys are defined below, separately.
        /// </summary>
        internal static string GPSParity {
            get {
                return ResourceManager.GetString("GPSParity", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the GPS port texts.
        /// </summary>
        internal static string GPSStopBits {
            get {
                return ResourceManager.GetString("GPSStopBits", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string GPSDataBits {
            get {
                return ResourceManager.GetString("GPSDataBits", resourceCulture);
            }
        }

        /// <summary>
        /// ParityOdd, ParityEven, ParityMark and ParitySpace are the separate other choices.
        /// </summary>
        internal static string ParityNone {
            get {
                return ResourceManager.GetString("ParityNone", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Parity texts.
        /// </summary>
        internal static string ParityOdd {
            get {
                return ResourceManager.GetString("ParityOdd", resourceCulture);
            }
        }

        /// <summary>
        /// This is read under its exact key.
        /// </summary>
        internal static string ParityEven {
            get {
                return ResourceManager.GetString("ParityEven", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the Parity texts.
        /// </summary>
        internal static string ParityMark {
            get {
                return ResourceManager.GetString("ParityMark", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Parity key.
        /// </summary>
        internal static string ParitySpace {
            get {
                return ResourceManager.GetString("ParitySpace", resourceCulture);
            }
        }

        /// <summary>
        /// The digit and capital D are part of the key; Transformation is a separate key.
        /// </summary>
        internal static string Transformations3D {
            get {
                return ResourceManager.GetString("Transformations3D", resourceCulture);
            }
        }

        /// <summary>
        /// ServersPageNewConnection and ServersPageType are separate keys.
        /// </summary>
        internal static string ServersPageChoose {
            get {
                return ResourceManager.GetString("ServersPageChoose", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ServersPage texts.
        /// </summary>
        internal static string ServersPageNewConnection {
            get {
                return ResourceManager.GetString("ServersPageNewConnection", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from the ServerType keys.
        /// </summary>
        internal static string ServersPageType {
            get {
                return ResourceManager.GetString("ServersPageType", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from DeleteGeoDatabaseConnection.
        /// </summary>
        internal static string DeleteServerConnection {
            get {
                return ResourceManager.GetString("DeleteServerConnection", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from ServersPageChoose.
        /// </summary>
        internal static string ServicesPageChoose {
            get {
                return ResourceManager.GetString("ServicesPageChoose", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ServiceNameAndType {
            get {
                return ResourceManager.GetString("ServiceNameAndType", resourceCulture);
            }
        }

        /// <summary>
        /// The ServiceType keys that follow are separate texts.
        /// </summary>
        internal static string ServiceTypeFolder {
            get {
                return ResourceManager.GetString("ServiceTypeFolder", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ServiceType texts.
        /// </summary>
        internal static string ServiceTypeImageServer {
            get {
                return ResourceManager.GetString("ServiceTypeImageServer", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string ServiceTypeFeatureServer {
            get {
                return ResourceManager.GetString("ServiceTypeFeatureServer", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last ServiceType key.
        /// </summary>
        internal static string ServiceTypeGPServer {
            get {
                return ResourceManager.GetString("ServiceTypeGPServer", resourceCulture);
            }
        }

        /// <summary>
        /// Used as the caption of the presentation options dialog.
        /// </summary>
        internal static string PresentationOptions {
            get {
                return ResourceManager.GetString("PresentationOptions", resourceCulture);
            }
        }

        /// <summary>
        /// Used by the presentation options dialog as the label beside the colour button.
        /// </summary>
        internal static string PresentationPenColorLabel {
            get {
                return ResourceManager.GetString("PresentationPenColorLabel", resourceCulture);
            }
        }

        /// <summary>
        /// Used by the presentation options dialog as the label beside the width box.
        /// </summary>
        internal static string PresentationPenWidthLabel {
            get {
                return ResourceManager.GetString("PresentationPenWidthLabel", resourceCulture);
            }
        }

        /// <summary>
        /// Used by the presentation options dialog as the check box's text.
        /// </summary>
        internal static string PresentationDrawWithPen {
            get {
                return ResourceManager.GetString("PresentationDrawWithPen", resourceCulture);
            }
        }

        /// <summary>
        /// The MoveLayer keys that follow are separate texts.
        /// </summary>
        internal static string ManageLayersList {
            get {
                return ResourceManager.GetString("ManageLayersList", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the MoveLayer texts.
        /// </summary>
        internal static string MoveLayerToTop {
            get {
                return ResourceManager.GetString("MoveLayerToTop", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string MoveLayerUp {
            get {
                return ResourceManager.GetString("MoveLayerUp", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the MoveLayer texts.
        /// </summary>
        internal static string MoveLayerDown {
            get {
                return ResourceManager.GetString("MoveLayerDown", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last MoveLayer key.
        /// </summary>
        internal static string MoveLayerToBottom {
            get {
                return ResourceManager.GetString("MoveLayerToBottom", resourceCulture);
            }
        }

        /// <summary>
        /// The ApplicationConfiguration keys that follow each begin with this shorter key.
        /// </summary>
        internal static string ApplicationConfiguration {
            get {
                return ResourceManager.GetString("ApplicationConfiguration", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ApplicationConfiguration texts.
        /// </summary>
        internal static string ApplicationConfigurationAddress {
            get {
                return ResourceManager.GetString("ApplicationConfigurationAddress", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from NoneField.
        /// </summary>
        internal static string ApplicationConfigurationNone {
            get {
                return ResourceManager.GetString("ApplicationConfigurationNone", resourceCulture);
            }
        }

        /// <summary>
        /// This is read on each call.
        /// </summary>
        internal static string ApplicationConfigurationTitle {
            get {
                return ResourceManager.GetString("ApplicationConfigurationTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ApplicationConfiguration texts.
        /// </summary>
        internal static string ApplicationConfigurationState {
            get {
                return ResourceManager.GetString("ApplicationConfigurationState", resourceCulture);
            }
        }

        /// <summary>
        /// This returns null if absent.
        /// </summary>
        internal static string ApplicationConfigurationInUse {
            get {
                return ResourceManager.GetString("ApplicationConfigurationInUse", resourceCulture);
            }
        }

        /// <summary>
        /// This is one of the ApplicationConfiguration texts.
        /// </summary>
        internal static string ApplicationConfigurationNotFound {
            get {
                return ResourceManager.GetString("ApplicationConfigurationNotFound", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last ApplicationConfiguration key.
        /// </summary>
        internal static string ApplicationConfigurationInvalid {
            get {
                return ResourceManager.GetString("ApplicationConfigurationInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from GPSOpenPort.
        /// </summary>
        internal static string GPSConnect {
            get {
                return ResourceManager.GetString("GPSConnect", resourceCulture);
            }
        }

        /// <summary>
        /// This is separate from CoordinateSystem.
        /// </summary>
        internal static string SelectCoordinateSystem {
            get {
                return ResourceManager.GetString("SelectCoordinateSystem", resourceCulture);
            }
        }

        /// <summary>
        /// Like every string here, this returns null if the key is absent from every culture on the
        /// fallback chain.
        /// </summary>
        internal static string CoordinateSystemWkidInvalid {
            get {
                return ResourceManager.GetString("CoordinateSystemWkidInvalid", resourceCulture);
            }
        }
    }
}
