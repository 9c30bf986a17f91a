namespace ESRI.Reviewer.Desktop.Properties {
    using System;


    /// <summary>
    ///   The part's resource strings and (blank placeholder) images, read from Resources.resx.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ESRI.Reviewer.Desktop.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap CNTs {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CNTs", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Composite_Check {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Composite_Check", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Connectivity_Check {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Connectivity_Check", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap CustomCheck {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CustomCheck", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Cutbacks {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Cutbacks", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap DifferentZAtIntersection {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DifferentZAtIntersection", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Domains {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Domains", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap DuplicateGeometry {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DuplicateGeometry", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap DuplicateVertex {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DuplicateVertex", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EvaluatePolygonPerimeterAndArea {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EvaluatePolygonPerimeterAndArea", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EvaluatePolylineLength {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EvaluatePolylineLength", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EvaluateVertexCount {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EvaluateVertexCount", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EvaluateZValues {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EvaluateZValues", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EvaluteExtent {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EvaluteExtent", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EvaluteIntersectionCount {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EvaluteIntersectionCount", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EvalutePartCount {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EvalutePartCount", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap ExecuteSQL {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ExecuteSQL", resourceCulture)));
            }
        }

        internal static string FeatureCountDialogTitle {
            get {
                return ResourceManager.GetString("FeatureCountDialogTitle", resourceCulture);
            }
        }

        internal static string FeatureCountProgressText1 {
            get {
                return ResourceManager.GetString("FeatureCountProgressText1", resourceCulture);
            }
        }

        internal static string FeatureCountProgressText2 {
            get {
                return ResourceManager.GetString("FeatureCountProgressText2", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap FindDangles {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FindDangles", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GeometryOnGeometry {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GeometryOnGeometry", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap IntersectionOnGeometry {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IntersectionOnGeometry", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InvalidEventMeasures {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InvalidEventMeasures", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InvalidGeometry {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InvalidGeometry", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InvalidHoleFeature {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InvalidHoleFeature", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Metadata {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Metadata", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Monotonicity {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Monotonicity", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap MultipartLine {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MultipartLine", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap MultipartPolygon {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MultipartPolygon", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap NonLinearSegment {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("NonLinearSegment", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWSelectGridCells {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWSelectGridCells", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWGridNameTextBoxCommand {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWGridNameTextBoxCommand", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWSelectandChangeCellStatus {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWSelectandChangeCellStatus", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWSelectandZoomtoCellAbove {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWSelectandZoomtoCellAbove", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWSelectandZoomtoCellBelow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWSelectandZoomtoCellBelow", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWSelectandZoomtoLeftCell {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWSelectandZoomtoLeftCell", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWSelectandZoomtoRightCell {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWSelectandZoomtoRightCell", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWZoomFullExtent {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWZoomFullExtent", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OWZoomtoSelected {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OWZoomtoSelected", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Orphan {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Orphan", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap PolygonRingClosed {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PolygonRingClosed", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap PolygonSliver {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PolygonSliver", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap PolylinePathClosesOnSelf {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PolylinePathClosesOnSelf", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap PolylinePolygonSliverOrGaps {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("PolylinePolygonSliverOrGaps", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap RegularExpression {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RegularExpression", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Relationships {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Relationships", resourceCulture)));
            }
        }

        internal static string Resource {
            get {
                return ResourceManager.GetString("Resource", resourceCulture);
            }
        }

        internal static string ResourceType {
            get {
                return ResourceManager.GetString("ResourceType", resourceCulture);
            }
        }

        internal static string RevCheckDatasetLocatorName {
            get {
                return ResourceManager.GetString("RevCheckDatasetLocatorName", resourceCulture);
            }
        }

        internal static string RevCheckWorkspaceLocatorName {
            get {
                return ResourceManager.GetString("RevCheckWorkspaceLocatorName", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Rev_Comp_Move_Down3 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Rev_Comp_Move_Down3", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Rev_Comp_Move_Up3 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Rev_Comp_Move_Up3", resourceCulture)));
            }
        }

        internal static string ReviewerAttributeTitle {
            get {
                return ResourceManager.GetString("ReviewerAttributeTitle", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap SampleGraphic {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SampleGraphic", resourceCulture)));
            }
        }

        internal static string SelNamedAllSelectedMsg {
            get {
                return ResourceManager.GetString("SelNamedAllSelectedMsg", resourceCulture);
            }
        }

        internal static string SelNamedBrowseCaption {
            get {
                return ResourceManager.GetString("SelNamedBrowseCaption", resourceCulture);
            }
        }

        internal static string SelNamedClearAllCaption {
            get {
                return ResourceManager.GetString("SelNamedClearAllCaption", resourceCulture);
            }
        }

        internal static string SelNamedCloseCaption {
            get {
                return ResourceManager.GetString("SelNamedCloseCaption", resourceCulture);
            }
        }

        internal static string SelNamedCurrentFeatMsg {
            get {
                return ResourceManager.GetString("SelNamedCurrentFeatMsg", resourceCulture);
            }
        }

        internal static string SelNamedFieldCaption {
            get {
                return ResourceManager.GetString("SelNamedFieldCaption", resourceCulture);
            }
        }

        internal static string SelNamedGetFeatureError {
            get {
                return ResourceManager.GetString("SelNamedGetFeatureError", resourceCulture);
            }
        }

        internal static string SelNamedGetFeatureError2 {
            get {
                return ResourceManager.GetString("SelNamedGetFeatureError2", resourceCulture);
            }
        }

        internal static string SelNamedGetFeatureErrorTitle {
            get {
                return ResourceManager.GetString("SelNamedGetFeatureErrorTitle", resourceCulture);
            }
        }

        internal static string SelNamedLayerCaption {
            get {
                return ResourceManager.GetString("SelNamedLayerCaption", resourceCulture);
            }
        }

        internal static string SelNamedLayerSelected {
            get {
                return ResourceManager.GetString("SelNamedLayerSelected", resourceCulture);
            }
        }

        internal static string SelNamedLoadValues {
            get {
                return ResourceManager.GetString("SelNamedLoadValues", resourceCulture);
            }
        }

        internal static string SelNamedOfText {
            get {
                return ResourceManager.GetString("SelNamedOfText", resourceCulture);
            }
        }

        internal static string SelNamedPanCaption {
            get {
                return ResourceManager.GetString("SelNamedPanCaption", resourceCulture);
            }
        }

        internal static string SelNamedReloadLayers {
            get {
                return ResourceManager.GetString("SelNamedReloadLayers", resourceCulture);
            }
        }

        internal static string SelNamedSaveError {
            get {
                return ResourceManager.GetString("SelNamedSaveError", resourceCulture);
            }
        }

        internal static string SelNamedSaveErrorTitle {
            get {
                return ResourceManager.GetString("SelNamedSaveErrorTitle", resourceCulture);
            }
        }

        internal static string SelNamedSelField {
            get {
                return ResourceManager.GetString("SelNamedSelField", resourceCulture);
            }
        }

        internal static string SelNamedSelectAllCaption {
            get {
                return ResourceManager.GetString("SelNamedSelectAllCaption", resourceCulture);
            }
        }

        internal static string SelNamedSelectCaption {
            get {
                return ResourceManager.GetString("SelNamedSelectCaption", resourceCulture);
            }
        }

        internal static string SelNamedSelectFeaturesCaption {
            get {
                return ResourceManager.GetString("SelNamedSelectFeaturesCaption", resourceCulture);
            }
        }

        internal static string SelNamedSelectWith {
            get {
                return ResourceManager.GetString("SelNamedSelectWith", resourceCulture);
            }
        }

        internal static string SelNamedSelectedStatus {
            get {
                return ResourceManager.GetString("SelNamedSelectedStatus", resourceCulture);
            }
        }

        internal static string SelNamedUniqueValueCaption {
            get {
                return ResourceManager.GetString("SelNamedUniqueValueCaption", resourceCulture);
            }
        }

        internal static string SelNamedWriteAllCaption {
            get {
                return ResourceManager.GetString("SelNamedWriteAllCaption", resourceCulture);
            }
        }

        internal static string SelNamedZeroRecords {
            get {
                return ResourceManager.GetString("SelNamedZeroRecords", resourceCulture);
            }
        }

        internal static string SelNamedZoomCaption {
            get {
                return ResourceManager.GetString("SelNamedZoomCaption", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Subtype {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Subtype", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap TableShowAllRecords16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TableShowAllRecords16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap TableShowSelectedRecords16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TableShowSelectedRecords16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap TableToFeatureAttribute {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TableToFeatureAttribute", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap TopologyRules {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TopologyRules", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap UniqueID {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("UniqueID", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap UnnecessaryNodes {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("UnnecessaryNodes", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap UnnecessaryPolygonBoundaries {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("UnnecessaryPolygonBoundaries", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap VVTs {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("VVTs", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Valency {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Valency", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap arrow_down {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_down", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap arrow_up {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_up", resourceCulture)));
            }
        }

        internal static string resx {
            get {
                return ResourceManager.GetString("resx", resourceCulture);
            }
        }
    }
}
