namespace ESRI.ArcGIS.ReportWriter.Core.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ESRI.ArcGIS.ReportWriter.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string datasetDescFmt {
            get {
                return ResourceManager.GetString("datasetDescFmt", resourceCulture);
            }
        }
        
        internal static string detailSecPropAltBackColor {
            get {
                return ResourceManager.GetString("detailSecPropAltBackColor", resourceCulture);
            }
        }
        
        internal static string detailSecPropAltFont {
            get {
                return ResourceManager.GetString("detailSecPropAltFont", resourceCulture);
            }
        }
        
        internal static string detailSecPropAltForeColor {
            get {
                return ResourceManager.GetString("detailSecPropAltForeColor", resourceCulture);
            }
        }
        
        internal static string detailSection {
            get {
                return ResourceManager.GetString("detailSection", resourceCulture);
            }
        }
        
        internal static string detailSectionAlternate {
            get {
                return ResourceManager.GetString("detailSectionAlternate", resourceCulture);
            }
        }
        
        internal static string fieldNULL {
            get {
                return ResourceManager.GetString("fieldNULL", resourceCulture);
            }
        }
        
        internal static string fieldTypeBlob {
            get {
                return ResourceManager.GetString("fieldTypeBlob", resourceCulture);
            }
        }
        
        internal static string fieldTypeDate {
            get {
                return ResourceManager.GetString("fieldTypeDate", resourceCulture);
            }
        }
        
        internal static string fieldTypeDouble {
            get {
                return ResourceManager.GetString("fieldTypeDouble", resourceCulture);
            }
        }
        
        internal static string fieldTypeGeometry {
            get {
                return ResourceManager.GetString("fieldTypeGeometry", resourceCulture);
            }
        }
        
        internal static string fieldTypeGlobalid {
            get {
                return ResourceManager.GetString("fieldTypeGlobalid", resourceCulture);
            }
        }
        
        internal static string fieldTypeGuid {
            get {
                return ResourceManager.GetString("fieldTypeGuid", resourceCulture);
            }
        }
        
        internal static string fieldTypeInteger {
            get {
                return ResourceManager.GetString("fieldTypeInteger", resourceCulture);
            }
        }
        
        internal static string fieldTypeOID {
            get {
                return ResourceManager.GetString("fieldTypeOID", resourceCulture);
            }
        }
        
        internal static string fieldTypeRaster {
            get {
                return ResourceManager.GetString("fieldTypeRaster", resourceCulture);
            }
        }
        
        internal static string fieldTypeSingle {
            get {
                return ResourceManager.GetString("fieldTypeSingle", resourceCulture);
            }
        }
        
        internal static string fieldTypeSmallInteger {
            get {
                return ResourceManager.GetString("fieldTypeSmallInteger", resourceCulture);
            }
        }
        
        internal static string fieldTypeString {
            get {
                return ResourceManager.GetString("fieldTypeString", resourceCulture);
            }
        }
        
        internal static string fieldTypeUnknown {
            get {
                return ResourceManager.GetString("fieldTypeUnknown", resourceCulture);
            }
        }

        internal static string fieldTypeXML {
            get {
                return ResourceManager.GetString("fieldTypeXML", resourceCulture);
            }
        }
        
        internal static string funcFirstText {
            get {
                return ResourceManager.GetString("funcFirstText", resourceCulture);
            }
        }
        
        internal static string funcLastText {
            get {
                return ResourceManager.GetString("funcLastText", resourceCulture);
            }
        }
        
        internal static string funcAvgText {
            get {
                return ResourceManager.GetString("funcAvgText", resourceCulture);
            }
        }
        
        internal static string funcCountText {
            get {
                return ResourceManager.GetString("funcCountText", resourceCulture);
            }
        }
        
        internal static string funcDAvgText {
            get {
                return ResourceManager.GetString("funcDAvgText", resourceCulture);
            }
        }
        
        internal static string funcDCountText {
            get {
                return ResourceManager.GetString("funcDCountText", resourceCulture);
            }
        }
        
        internal static string funcDStdDevPText {
            get {
                return ResourceManager.GetString("funcDStdDevPText", resourceCulture);
            }
        }
        
        internal static string funcDStdDevText {
            get {
                return ResourceManager.GetString("funcDStdDevText", resourceCulture);
            }
        }
        
        internal static string funcDSumText {
            get {
                return ResourceManager.GetString("funcDSumText", resourceCulture);
            }
        }
        
        internal static string funcDVarPText {
            get {
                return ResourceManager.GetString("funcDVarPText", resourceCulture);
            }
        }
        
        internal static string funcDVarText {
            get {
                return ResourceManager.GetString("funcDVarText", resourceCulture);
            }
        }
        
        internal static string funcMaxText {
            get {
                return ResourceManager.GetString("funcMaxText", resourceCulture);
            }
        }
        
        internal static string funcMinText {
            get {
                return ResourceManager.GetString("funcMinText", resourceCulture);
            }
        }
        
        internal static string funcStdDevPText {
            get {
                return ResourceManager.GetString("funcStdDevPText", resourceCulture);
            }
        }
        
        internal static string funcStdDevText {
            get {
                return ResourceManager.GetString("funcStdDevText", resourceCulture);
            }
        }
        
        internal static string funcSumText {
            get {
                return ResourceManager.GetString("funcSumText", resourceCulture);
            }
        }
        
        internal static string funcVarPText {
            get {
                return ResourceManager.GetString("funcVarPText", resourceCulture);
            }
        }
        
        internal static string funcVarText {
            get {
                return ResourceManager.GetString("funcVarText", resourceCulture);
            }
        }
        
        internal static string groupFooterSection {
            get {
                return ResourceManager.GetString("groupFooterSection", resourceCulture);
            }
        }
        
        internal static string groupHeaderSection {
            get {
                return ResourceManager.GetString("groupHeaderSection", resourceCulture);
            }
        }
        
        internal static string intervalDateDay {
            get {
                return ResourceManager.GetString("intervalDateDay", resourceCulture);
            }
        }
        
        internal static string intervalDateHour {
            get {
                return ResourceManager.GetString("intervalDateHour", resourceCulture);
            }
        }
        
        internal static string intervalDateMinute {
            get {
                return ResourceManager.GetString("intervalDateMinute", resourceCulture);
            }
        }
        
        internal static string intervalDateMonth {
            get {
                return ResourceManager.GetString("intervalDateMonth", resourceCulture);
            }
        }
        
        internal static string intervalDateQuarter {
            get {
                return ResourceManager.GetString("intervalDateQuarter", resourceCulture);
            }
        }
        
        internal static string intervalDateWeek {
            get {
                return ResourceManager.GetString("intervalDateWeek", resourceCulture);
            }
        }
        
        internal static string intervalDateYear {
            get {
                return ResourceManager.GetString("intervalDateYear", resourceCulture);
            }
        }
        
        internal static string intervalNormal {
            get {
                return ResourceManager.GetString("intervalNormal", resourceCulture);
            }
        }
        
        internal static string intervalNumberFifty {
            get {
                return ResourceManager.GetString("intervalNumberFifty", resourceCulture);
            }
        }
        
        internal static string intervalNumberFiveHundred {
            get {
                return ResourceManager.GetString("intervalNumberFiveHundred", resourceCulture);
            }
        }
        
        internal static string intervalNumberFiveThousand {
            get {
                return ResourceManager.GetString("intervalNumberFiveThousand", resourceCulture);
            }
        }
        
        internal static string intervalNumberOneHundred {
            get {
                return ResourceManager.GetString("intervalNumberOneHundred", resourceCulture);
            }
        }
        
        internal static string intervalNumberOneThousand {
            get {
                return ResourceManager.GetString("intervalNumberOneThousand", resourceCulture);
            }
        }
        
        internal static string intervalNumberTen {
            get {
                return ResourceManager.GetString("intervalNumberTen", resourceCulture);
            }
        }
        
        internal static string intervalNumberTenThousand {
            get {
                return ResourceManager.GetString("intervalNumberTenThousand", resourceCulture);
            }
        }
        
        internal static string intervalTextFiveChar {
            get {
                return ResourceManager.GetString("intervalTextFiveChar", resourceCulture);
            }
        }
        
        internal static string intervalTextFourChar {
            get {
                return ResourceManager.GetString("intervalTextFourChar", resourceCulture);
            }
        }
        
        internal static string intervalTextOneChar {
            get {
                return ResourceManager.GetString("intervalTextOneChar", resourceCulture);
            }
        }
        
        internal static string intervalTextThreeChar {
            get {
                return ResourceManager.GetString("intervalTextThreeChar", resourceCulture);
            }
        }
        
        internal static string intervalTextTwoChar {
            get {
                return ResourceManager.GetString("intervalTextTwoChar", resourceCulture);
            }
        }
        
        internal static string pageFooterSection {
            get {
                return ResourceManager.GetString("pageFooterSection", resourceCulture);
            }
        }
        
        internal static string pageHeaderSection {
            get {
                return ResourceManager.GetString("pageHeaderSection", resourceCulture);
            }
        }
        
        internal static string relationshipDescFmt {
            get {
                return ResourceManager.GetString("relationshipDescFmt", resourceCulture);
            }
        }
        
        internal static string reportFooterSection {
            get {
                return ResourceManager.GetString("reportFooterSection", resourceCulture);
            }
        }
        
        internal static string reportHeaderSection {
            get {
                return ResourceManager.GetString("reportHeaderSection", resourceCulture);
            }
        }
        
        internal static string rptStylePropDefault {
            get {
                return ResourceManager.GetString("rptStylePropDefault", resourceCulture);
            }
        }
        
        internal static string rptStylePropName {
            get {
                return ResourceManager.GetString("rptStylePropName", resourceCulture);
            }
        }
        
        internal static string secStylePropBackColor {
            get {
                return ResourceManager.GetString("secStylePropBackColor", resourceCulture);
            }
        }
        
        internal static string secStylePropFont {
            get {
                return ResourceManager.GetString("secStylePropFont", resourceCulture);
            }
        }
        
        internal static string secStylePropForeColor {
            get {
                return ResourceManager.GetString("secStylePropForeColor", resourceCulture);
            }
        }
        
        internal static string secStylePropLineAbove {
            get {
                return ResourceManager.GetString("secStylePropLineAbove", resourceCulture);
            }
        }
        
        internal static string secStylePropLineBelow {
            get {
                return ResourceManager.GetString("secStylePropLineBelow", resourceCulture);
            }
        }
        
        internal static string secStylePropLinesColor {
            get {
                return ResourceManager.GetString("secStylePropLinesColor", resourceCulture);
            }
        }
        
        internal static string styleDetailSectionToStringFmt {
            get {
                return ResourceManager.GetString("styleDetailSectionToStringFmt", resourceCulture);
            }
        }
        
        internal static string styleMailingLabelName {
            get {
                return ResourceManager.GetString("styleMailingLabelName", resourceCulture);
            }
        }
        
        internal static string styleMailingLabelStyles {
            get {
                return ResourceManager.GetString("styleMailingLabelStyles", resourceCulture);
            }
        }
        
        internal static string styleMailingLabelStylesMgr {
            get {
                return ResourceManager.GetString("styleMailingLabelStylesMgr", resourceCulture);
            }
        }
        
        internal static string styleReportName {
            get {
                return ResourceManager.GetString("styleReportName", resourceCulture);
            }
        }
        
        internal static string styleReportNameCustomFmt {
            get {
                return ResourceManager.GetString("styleReportNameCustomFmt", resourceCulture);
            }
        }
        
        internal static string styleReportNameDefaultFmt {
            get {
                return ResourceManager.GetString("styleReportNameDefaultFmt", resourceCulture);
            }
        }
        
        internal static string styleReportStyles {
            get {
                return ResourceManager.GetString("styleReportStyles", resourceCulture);
            }
        }
        
        internal static string styleReportStylesErrorSaveFmt {
            get {
                return ResourceManager.GetString("styleReportStylesErrorSaveFmt", resourceCulture);
            }
        }
        
        internal static string styleReportStylesMgr {
            get {
                return ResourceManager.GetString("styleReportStylesMgr", resourceCulture);
            }
        }
        
        internal static string styleReportStylesSystem {
            get {
                return ResourceManager.GetString("styleReportStylesSystem", resourceCulture);
            }
        }
        
        internal static string styleReportStylesUser {
            get {
                return ResourceManager.GetString("styleReportStylesUser", resourceCulture);
            }
        }
        
        internal static string styleSectionToStringARGBFmt {
            get {
                return ResourceManager.GetString("styleSectionToStringARGBFmt", resourceCulture);
            }
        }
        
        internal static string styleSectionToStringFmt {
            get {
                return ResourceManager.GetString("styleSectionToStringFmt", resourceCulture);
            }
        }
        
        internal static string sumLabelFormat {
            get {
                return ResourceManager.GetString("sumLabelFormat", resourceCulture);
            }
        }
    }
}
