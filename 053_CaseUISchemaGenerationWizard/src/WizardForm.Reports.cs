/*
 * Builds indented plain-text reports that describe schema model objects for the wizard: tables and
 * feature classes, their fields and grid sizes, domains, subtypes, relationship classes and
 * relationship rules. ReportFC is the outermost step: it writes a table's header lines, calls
 * ReportField for each field (which calls ReportGrids for a geometry field), and can then call
 * ReportSubtype for each subtype. ReportRC calls ReportRelshipRule for each rule in the same way.
 * Each nested call gets a deeper indent, two or four spaces more than its caller's. Every method
 * catches its own exceptions, shows a message box and returns whatever its result variable held at
 * that point. ReportDomain also reads the form's _CreatingSchemaInGDB flag to choose how its lines
 * are separated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using CaseUI.CaseUICommon;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.DataSourcesGDB;


namespace CaseUI.SchemaGenerationWizard
{
    internal partial class WizardForm : Form, ESRI.ArcGIS.CaseTools.IUModelEvents
    {
        #region "Report Methods"

        /// <summary>
        /// Returns the report for one model table. An abstract table yields null rather than an
        /// empty string. Most lines end with "\n" and the next line starts with
        /// Environment.NewLine, so consecutive lines are separated by both. bIncludeSubtypes
        /// controls whether the subtype section is added after the fields.
        /// </summary>
        private string ReportFC(IUTable pTable, string sIndent, bool bIncludeSubtypes)
        {
            string ReportFC = null;
            IUFeatureClass pFC = null;
            IUFields pFLDs = null;
            IUField pFLD = null;
            IUSubtypes pSTs = null;
            IUSubtype pST = null;
            string sShapeType = null;
            string sSpatialRef = null;
            IUFeature pSchFeat = null;
            IUCOMClass pCOMClass = null;
            IUCOMClass pExtClass = null;

            int i = 0;

            sShapeType = "";

            try
            {
                // Abstract tables are skipped before anything is read, so the IsAbstract test
                // further down is always true when it is reached.
                if (pTable.IsAbstract)
                {
                    return ReportFC;
                }

                // The header comes from resource string 820, with the table's model name put in
                // through token replacement.
                sShapeType = sShapeType + sIndent + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(820), pTable.ModelName, "") + "\n";
                // Tables that are not feature classes get one extra descriptive line from resource
                // 821 and no shape information.
                if (!ConversionUtils.IsFeatureClass(pTable))
                {
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(821), pTable.ModelName, "") + "\n";
                }

                // This test is separate from the IsFeatureClass test below, so a table that passes
                // both gets both the spatial reference line and the feature type line.
                if (ConversionUtils.IsStandAloneFeatureClass(pTable))
                {
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(822), pTable.ModelName, "") + "\n";

                    pFC = pTable as IUFeatureClass;

                    // A table with no ExistingTable is defined only in the model, so its spatial
                    // reference comes from the field definition. Otherwise the shape field already
                    // present in the geodatabase supplies it.
                    if (pTable.ExistingTable == null)
                    {
                        sSpatialRef = pFC.ShapeField.FieldDefinition.GeometryDef.SpatialReference.Name;
                    }
                    else
                    {
                        sSpatialRef = pFC.ShapeField.ExistingField.GeometryDef.SpatialReference.Name;
                    }

                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(823), sSpatialRef, "") + "\n";
                    sSpatialRef = "";
                }

                if (ConversionUtils.IsFeatureClass(pTable))
                {
                    pFC = pTable as IUFeatureClass;
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(824), ConversionUtils.FeatTypeConstToFeatTypeName(pFC.FeatureType), "") + "\n";
                }

                // The single & evaluates both operands, and the IsAbstract operand cannot be true
                // here because of the early return. Tables recognised as orphan junction feature
                // classes skip the class and extension lines.
                if (!ConversionUtils.IsOrphanJunctionFeatureClass(pTable) & !pTable.IsAbstract)
                {
                    pSchFeat = pTable.Feature;
                    pCOMClass = pSchFeat as IUCOMClass;

                    pExtClass = pTable.ClassExtension;

                    // The feature's COM class CLSID is turned into a ProgID for display. A class
                    // extension line is added only when the table has an extension.
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(825), GConstants.ProgIDFromCLSID(pCOMClass.CLSID.Value.ToString()), "") + "\n";

                    if (pExtClass != null)
                    {
                        sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(826), GConstants.ProgIDFromCLSID(pExtClass.CLSID.Value.ToString()), "") + "\n";
                    }
                }

                // The table is used as its own field collection. If it has no fields, the whole
                // field section, including its separator, is left out.
                pFLDs = pTable as IUFields;
                if (pFLDs.FieldCount > 0)
                {
                    sShapeType = sShapeType + "\n";
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  ------\n";
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(827) + "\n";
                    // Each field is reported four spaces deeper than the table header, and
                    // ReportField adds its own extra two spaces for the field's details.
                    for (i = 0; i <= pFLDs.FieldCount - 1; i++)
                    {
                        pFLD = pFLDs.get_Field(i);
                        sShapeType = sShapeType + ReportField(ref pFLD, sIndent + "    ");
                    }
                }

                // When subtypes are not wanted, the result is returned here with only the header
                // and field sections.
                if (!bIncludeSubtypes)
                {
                    ReportFC = sShapeType;
                    return ReportFC;
                }

                // Each subtype report is followed by an extra "\n" so that the subtypes stay
                // visually separated.
                pSTs = pTable as IUSubtypes;
                if (pSTs.SubtypeCount > 0)
                {
                    sShapeType = sShapeType + "\n";
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  --------\n";
                    sShapeType = sShapeType + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(828) + "\n";
                    for (i = 0; i <= pSTs.SubtypeCount - 1; i++)
                    {
                        pST = pSTs.get_Subtype(i);
                        sShapeType = sShapeType + ReportSubtype(ref pST, sIndent + "    ") + "\n";
                    }
                }

                ReportFC = sShapeType;

            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                // On failure the method returns ReportFC, which is still null unless the error
                // came after the final assignment. For example, an exception while reading a
                // field's details gives the caller null, not the partial text.
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            return ReportFC;
        }

        /// <summary>
        /// Returns the report for one domain. The result starts as "", so a failure yields an empty
        /// string. When _CreatingSchemaInGDB is false, each line ends with "\n". When it is true,
        /// the header lines are joined by Environment.NewLine and the last header line has no
        /// terminator. pDomain is only read, even though it is passed by ref.
        /// </summary>
        private string ReportDomain(ref IUDomain pDomain, string sIndent)
        {
            string ReportDomain = null;
            ReportDomain = "";
            IDomain pGdbDom = null;
            string sDomain = null;
            IRangeDomain pRngDom = null;
            ICodedValueDomain pCVDom = null;
            short i = 0;

            try
            {
                // All reported properties come from the geodatabase domain held in
                // DomainDefinition, not from the model wrapper.
                pGdbDom = pDomain.DomainDefinition;
                if (!_CreatingSchemaInGDB)
                {
                    sDomain = sDomain + sIndent + WizardUIUtils.GetString(910) + pGdbDom.Name + "\n";
                    sDomain = sDomain + sIndent + "  " + WizardUIUtils.GetString(911) + ConversionUtils.DomainTypeConstToDomainTypeName(pGdbDom.Type) + "\n";
                    sDomain = sDomain + sIndent + "  " + WizardUIUtils.GetString(912) + ConversionUtils.PrimTypeConstToPrimTypeName(pGdbDom.FieldType) + "\n";
                    sDomain = sDomain + sIndent + "  " + WizardUIUtils.GetString(913) + ConversionUtils.MergePolConstToMergePolName(pGdbDom.MergePolicy) + "\n";
                    sDomain = sDomain + sIndent + "  " + WizardUIUtils.GetString(914) + ConversionUtils.SplitPolConstToSplitPolName(pGdbDom.SplitPolicy) + "\n";
                }
                else
                {
                    sDomain = sDomain + sIndent + WizardUIUtils.GetString(910) + pGdbDom.Name;
                    sDomain = sDomain + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(911) + ConversionUtils.DomainTypeConstToDomainTypeName(pGdbDom.Type);
                    sDomain = sDomain + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(912) + ConversionUtils.PrimTypeConstToPrimTypeName(pGdbDom.FieldType);
                    sDomain = sDomain + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(913) + ConversionUtils.MergePolConstToMergePolName(pGdbDom.MergePolicy);
                    sDomain = sDomain + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(914) + ConversionUtils.SplitPolConstToSplitPolName(pGdbDom.SplitPolicy);
                }

                // Only range and coded-value domains get detail lines. Any other domain type
                // produces the header lines alone.
                if (pGdbDom is IRangeDomain)
                {
                    if (!_CreatingSchemaInGDB)
                    {
                        pRngDom = pGdbDom as IRangeDomain;
                        sDomain = sDomain + sIndent + "    " + WizardUIUtils.GetString(915) + pRngDom.MinValue + "\n";
                        sDomain = sDomain + sIndent + "    " + WizardUIUtils.GetString(916) + pRngDom.MaxValue + "\n";
                    }
                    else
                    {
                        pRngDom = pGdbDom as IRangeDomain;
                        // In GDB mode each detail line starts with a NewLine, because the
                        // split-policy line above it has no terminator.
                        sDomain = sDomain + System.Environment.NewLine + sIndent + "    " + WizardUIUtils.GetString(915) + pRngDom.MinValue + "\n";
                        sDomain = sDomain + System.Environment.NewLine + sIndent + "    " + WizardUIUtils.GetString(916) + pRngDom.MaxValue + "\n";
                    }
                }
                else if (pGdbDom is ICodedValueDomain)
                {
                    pCVDom = pGdbDom as ICodedValueDomain;
                    // Each code is written as "name = value", in the order of the domain's code
                    // index. A domain with zero codes adds nothing.
                    for (i = 0; i <= pCVDom.CodeCount - 1; i++)
                    {
                        if (!_CreatingSchemaInGDB)
                        {
                            sDomain = sDomain + sIndent + "    " + pCVDom.get_Name(i) + " = " + pCVDom.get_Value(i) + "\n";
                        }
                        else
                        {
                            sDomain = sDomain + System.Environment.NewLine + sIndent + "    " + pCVDom.get_Name(i) + " = " + pCVDom.get_Value(i) + "\n";
                        }
                    }
                }

                ReportDomain = sDomain;

            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return ReportDomain;
        }

        /// <summary>
        /// Returns the report for one subtype: its name, its code and then one line per subtype
        /// field. A null subtype yields "", and so does an exception.
        /// </summary>
        private string ReportSubtype(ref IUSubtype pST, string sIndent)
        {
            string ReportSubtype = null;
            ReportSubtype = "";
            if (pST == null)
            {
                return ReportSubtype;
            }

            string sST = null;
            IUSubtypeFields pSTFields = null;
            IUSubtypeField pSTField = null;
            int i = 0;
            object vDefVal = null;

            try
            {
                sST = sIndent + WizardUIUtils.GetString(900) + pST.Name + "\n";
                sST = sST + System.Environment.NewLine + sIndent + WizardUIUtils.GetString(901) + System.Convert.ToString(pST.Code) + "\n";
                sST = sST + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(902) + "\n";
                pSTFields = pST as IUSubtypeFields;
                for (i = 0; i <= pSTFields.SubtypeFieldCount - 1; i++)
                {
                    pSTField = pSTFields.get_SubtypeField(i);
                    // A default value that is DBNull or null is shown as the text "Null". The
                    // comparison is a reference check against the DBNull.Value singleton, and the
                    // single | evaluates both tests.
                    vDefVal = pSTField.DefaultValue == System.DBNull.Value | pSTField.DefaultValue == null ? "Null" : pSTField.DefaultValue;

                    sST = sST + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(903) + pSTField.FieldName + "  " + WizardUIUtils.GetString(904) + vDefVal + "\n";
                    // A domain line is added only for subtype fields that name a domain. Fields
                    // without one get just the name and default line.
                    if (!string.IsNullOrEmpty(pSTField.DomainName))
                    {
                        sST = sST + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(905) + pSTField.DomainName + "\n";
                    }
                }

                ReportSubtype = sST;

            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return ReportSubtype;
        }

        /// <summary>
        /// Returns the report for one relationship class. A null input yields "", and so does an
        /// exception. The text starts with a NewLine rather than the indent. Attributed
        /// relationship classes get an extra marker line and the destination key lines. RulesAsWell
        /// controls whether each relationship rule is listed.
        /// </summary>
        private string ReportRC(ref IURelationshipClass pRC, string sIndent, bool RulesAsWell)
        {
            string ReportRC = null;
            ReportRC = "";
            if (pRC == null)
            {
                return ReportRC;
            }
            string sRC = null;
            IURelationshipRules pRRs = null;
            IURelationshipRule pRR = null;
            int j = 0;

            try
            {
                sRC = sRC + System.Environment.NewLine + sIndent + WizardUIUtils.GetString(920) + pRC.Name;
                if (pRC.IsAttributed)
                {
                    sRC = sRC + System.Environment.NewLine + sIndent + WizardUIUtils.GetString(921);
                }
                // This appends the indent and then "\n" to the end of the name or attributed line,
                // which ends that line with trailing spaces.
                sRC = sRC + sIndent + "\n";
                // The key labels are literal English text. The other labels in these reports come
                // from resource strings.
                sRC = sRC + System.Environment.NewLine + sIndent + "  Origin Primary Key : " + pRC.OriginPrimaryKey.ModelName + "\n";
                sRC = sRC + System.Environment.NewLine + sIndent + "  Origin Foreign Key : " + pRC.OriginForeignKey.ModelName + "\n";
                if (pRC.IsAttributed)
                {
                    sRC = sRC + System.Environment.NewLine + sIndent + "  Destination Primary Key : " + pRC.DestinationPrimaryKey.ModelName + "\n";
                    sRC = sRC + System.Environment.NewLine + sIndent + "  Destination Foreign Key : " + pRC.DestinationForeignKey.ModelName + "\n";
                }
                // One of two resource strings is chosen according to IsComposite.
                sRC = sRC + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(927) + (pRC.IsComposite ? WizardUIUtils.GetString(40009) : WizardUIUtils.GetString(40008)) + "\n";
                sRC = sRC + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(926) + ConversionUtils.RelCardConstToRelCardName(pRC.Cardinality) + "\n";
                sRC = sRC + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(922) + pRC.OriginClass.ModelName + "\n";
                sRC = sRC + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(925) + pRC.BackwardLabel + "\n";
                sRC = sRC + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(923) + pRC.DestinationClass.ModelName + "\n";
                sRC = sRC + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(924) + pRC.ForwardLabel + "\n";
                pRRs = pRC as IURelationshipRules;
                // Because & does not short-circuit, RelationshipRuleCount is read even when
                // RulesAsWell is false. An exception from that read is caught below, and the
                // method then returns "".
                if (RulesAsWell & pRRs.RelationshipRuleCount > 0)
                {
                    sRC = sRC + System.Environment.NewLine + sIndent + "  " + WizardUIUtils.GetString(928) + "\n";
                    for (j = 0; j <= pRRs.RelationshipRuleCount - 1; j++)
                    {
                        pRR = pRRs.get_Rule(j);
                        // Each rule is prefixed with a NewLine and the indent. ReportRelshipRule
                        // itself starts with a NewLine, so the prefix produces a line that holds
                        // only the indent before the rule's lines.
                        sRC = sRC + System.Environment.NewLine + sIndent + ReportRelshipRule(ref pRR, sIndent);
                    }
                }

                ReportRC = sRC;

            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return ReportRC;
        }

        /// <summary>
        /// Returns four lines for one relationship rule: the origin subtype, the origin cardinality
        /// range, the destination subtype and the destination cardinality range. Each line is four
        /// spaces deeper than sIndent. For example, an origin minimum of 0 and maximum of 1 are
        /// written as "0-1". An exception yields "".
        /// </summary>
        private string ReportRelshipRule(ref IURelationshipRule pRR, string sIndent)
        {
            string ReportRelshipRule = null;
            ReportRelshipRule = "";
            string sRelRule = null;

            try
            {
                sRelRule = sRelRule + System.Environment.NewLine + sIndent + "    " + WizardUIUtils.GetString(930) + pRR.OriginSubtype.Name + "\n";
                sRelRule = sRelRule + System.Environment.NewLine + sIndent + "    " + WizardUIUtils.GetString(931) + pRR.OriginMinCardinality + "-" + pRR.OriginMaxCardinality + "\n";
                sRelRule = sRelRule + System.Environment.NewLine + sIndent + "    " + WizardUIUtils.GetString(932) + pRR.DestinationSubtype.Name + "\n";
                sRelRule = sRelRule + System.Environment.NewLine + sIndent + "    " + WizardUIUtils.GetString(933) + pRR.DestinationMinCardinality + "-" + pRR.DestinationMaxCardinality + "\n";

                ReportRelshipRule = sRelRule;

            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return ReportRelshipRule;
        }

        /// <summary>
        /// Returns the report for one field. Type, nullability and size come from the field already
        /// present in the geodatabase when there is one, and from the model definition otherwise.
        /// The method returns null if it fails.
        /// </summary>
        private string ReportField(ref IUField pField, string sIndent)
        {
            string ReportField = null;
            string sFLD = null;
            IField2 pFld = null;
            IGeometryDef pSFGeomDef = null;
            string sNullable = null;
            string sNotNull = null;

            try
            {
                sNullable = WizardUIUtils.GetString(871);
                sNotNull = WizardUIUtils.GetString(872);

                // The chosen field is cast to IField2, and every later read of type, precision,
                // scale, length, geometry or raster definition goes through it.
                pFld = (pField.ExistingField == null ? pField.FieldDefinition : pField.ExistingField) as IField2;

                sFLD = "";

                sFLD = sFLD + System.Environment.NewLine + sIndent + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(860), pField.ModelName, "") + "\n";
                sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(861), ConversionUtils.PrimTypeConstToPrimTypeName(pFld.Type), "") + "\n";
                if (pField.Domain != null)
                {
                    sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(862), pField.Domain.Name, "") + "\n";
                }
                // The default value is always read from FieldDefinition, even when ExistingField
                // supplies the other properties. It is shown only when it is neither DBNull nor
                // text that converts to an empty string.
                if (System.DBNull.Value != pField.FieldDefinition.DefaultValue & !string.IsNullOrEmpty(System.Convert.ToString(pField.FieldDefinition.DefaultValue)))
                {
                    sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(863), System.Convert.ToString(pField.FieldDefinition.DefaultValue), "") + "\n";
                }
                // Nullability is reported for every type except geometry. Geometry fields instead
                // get M and Z lines, which reuse the same two resource labels, 871 and 872.
                if (pFld.Type != esriFieldType.esriFieldTypeGeometry)
                {
                    sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(864), (pFld.IsNullable ? sNullable : sNotNull), "") + "\n";
                }

                // Each field type adds its own size lines. Integer types get precision. Single and
                // double get precision and scale. Strings get length. Raster fields get the
                // spatial reference name under the same label, 823, that ReportFC uses. Any other
                // type adds nothing more.
                switch (pFld.Type)
                {
                    case esriFieldType.esriFieldTypeGeometry:
                        pSFGeomDef = pFld.GeometryDef;
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(865), ConversionUtils.GeomTypeConstToGeomTypeName(pSFGeomDef.GeometryType), "") + "\n";
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(866), pSFGeomDef.HasM ? sNullable : sNotNull, "") + "\n";
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(867), pSFGeomDef.HasZ ? sNullable : sNotNull, "") + "\n";
                        // The grid listing is indented two spaces deeper than the geometry lines
                        // and is followed by an extra "\n".
                        sFLD = sFLD + System.Environment.NewLine + sIndent + ReportGrids(pFld, sIndent + "  ") + "\n";
                        break;
                    case esriFieldType.esriFieldTypeSmallInteger:
                    case esriFieldType.esriFieldTypeInteger:
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(868), System.Convert.ToString(pFld.Precision), "") + "\n";
                        break;
                    case esriFieldType.esriFieldTypeSingle:
                    case esriFieldType.esriFieldTypeDouble:
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(868), System.Convert.ToString(pFld.Precision), "") + "\n";
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(869), System.Convert.ToString(pFld.Scale), "") + "\n";
                        break;
                    case esriFieldType.esriFieldTypeString:
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(870), System.Convert.ToString(pFld.Length), "") + "\n";
                        break;
                    case esriFieldType.esriFieldTypeRaster:
                        sFLD = sFLD + System.Environment.NewLine + sIndent + "  " + UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(823), pFld.RasterDef.SpatialReference.Name, "") + "\n";
                        break;
                    default:
                        break;
                }

                ReportField = sFLD;
            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return ReportField;
        }

        /// <summary>
        /// Lists the grid sizes of a shape field's geometry definition: first a count line, then
        /// one "Grid(i) = value" line per grid. For example, with GridCount 2 it writes "Num of
        /// grids: 2" followed by the lines for Grid(0) and Grid(1). A count of 0 leaves only the
        /// count line. The method returns null if it fails.
        /// </summary>
        private string ReportGrids(IField pShapeField, string sIndent)
        {
            string ReportGrids = null;
            IGeometryDef pGeomDef = null;
            short i = 0;
            string sGrids = null;


            try
            {
                pGeomDef = pShapeField.GeometryDef;
                sGrids = "";
                sGrids = sIndent + "Num of grids: " + System.Convert.ToString(pGeomDef.GridCount) + "\n";

                for (i = 0; i <= pGeomDef.GridCount - 1; i++)
                {
                    // Each value is converted with Convert.ToString. The lines carry no leading
                    // NewLine, unlike most of the other reports here.
                    sGrids = sGrids + sIndent + "  Grid(" + System.Convert.ToString(i) + ") = " + System.Convert.ToString(pGeomDef[i]) + "\n";
                }

                ReportGrids = sGrids;

            }
            catch (System.Exception ex)
            {
                string sMsg = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return ReportGrids;
        }

        #endregion

    }

}
