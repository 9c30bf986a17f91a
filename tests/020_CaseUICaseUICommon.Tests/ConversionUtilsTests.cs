/*
 * Tests the ConversionUtils rules that compare fields, translate type and enum names, check and
 * fix names, and walk connectivity rules, network classes and spatial domains. Each input is a
 * proxy built by ComObject.Create from an anonymous object: plain values become property answers,
 * and delegates run on each call, so enumerators, rule lists and tables can be read lazily. The
 * helpers build on each other, so a network can be created before its rules or tables exist and
 * still see them when the code under test asks. Culture-dependent parsing runs under the invariant
 * culture, and the previous culture is restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using Xunit;

namespace CaseUI.CaseUICommon.Tests
{
    // The conversion rules the schema wizard applies to the UML model and the target geodatabase:
    // the model's and the workspace's objects are handed in, as the wizard hands them in.
    public class ConversionUtilsTests
    {
        /// <summary>
        /// Only Type, Precision and Scale are given, so each field test varies just these three
        /// answers.
        /// </summary>
        static IField Field(esriFieldType type, int precision = 0, int scale = 0)
        {
            return ComObject.Create<IField>(new { Type = type, Precision = precision, Scale = scale });
        }

        // The wizard's field mapping asks, for each design field, whether an existing field can take it.
        [Fact]
        public void FieldsCanBeMatched_DesignFieldAgainstExistingField()
        {
            Assert.True(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeString), Field(esriFieldType.esriFieldTypeString)));
            // An existing integer field with precision 0 still takes a design field with precision
            // 10.
            Assert.True(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeInteger, 10), Field(esriFieldType.esriFieldTypeInteger, 0)));
            // Same double type: an existing field with scale 3 takes a design scale of 2, while
            // the one with scale 1 below does not.
            Assert.True(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeDouble, 10, 2), Field(esriFieldType.esriFieldTypeDouble, 12, 3)));
            Assert.False(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeDouble, 10, 2), Field(esriFieldType.esriFieldTypeDouble, 12, 1)));
            Assert.False(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeString), Field(esriFieldType.esriFieldTypeInteger)));
        }

        [Fact]
        public void FieldsCanBeMatched_WideningAndNarrowingBetweenNumericTypes()
        {
            // Integers and singles widen into an existing double whatever its precision.
            Assert.True(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeInteger, 9), Field(esriFieldType.esriFieldTypeDouble, 0)));
            // A small integer with precision 4 fits an existing single even though that field's
            // precision is only 2.
            Assert.True(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeSmallInteger, 4), Field(esriFieldType.esriFieldTypeSingle, 2)));
            // A floating design field fits an integer field only without decimals.
            Assert.True(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeDouble, 5, 0), Field(esriFieldType.esriFieldTypeInteger, 9)));
            // One decimal place is enough to reject the integer target.
            Assert.False(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeDouble, 5, 1), Field(esriFieldType.esriFieldTypeInteger, 9)));
            // Between integers only the precision counts.
            Assert.False(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeInteger, 10), Field(esriFieldType.esriFieldTypeSmallInteger, 5)));
            // Precision 4 fits into 9, while precision 10 into 5 above does not.
            Assert.True(ConversionUtils.FieldsCanBeMatched(Field(esriFieldType.esriFieldTypeSmallInteger, 4), Field(esriFieldType.esriFieldTypeInteger, 9)));
        }

        [Fact]
        public void IsPrimitiveType_KnownNamesIgnoreCase_OtherNamesByFirstLetter()
        {
            Assert.True(ConversionUtils.IsPrimitiveType("BSTR", false));
            Assert.True(ConversionUtils.IsPrimitiveType("Variant_Bool", false));
            // Anything else starting with a capital is an enumeration, not a primitive type.
            Assert.False(ConversionUtils.IsPrimitiveType("LandUseCode", false));
            Assert.True(ConversionUtils.IsPrimitiveType("short", false));
        }

        [Fact]
        public void TextIsPrimType_ParsesTheFieldsType()
        {
            // Setting the invariant culture makes "1.5" parse with a dot as the decimal separator
            // on any machine; the finally block puts the thread's culture back for later tests.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // An empty text counts as a valid string value.
                Assert.True(ConversionUtils.TextIsPrimType("", esriFieldType.esriFieldTypeString));
                Assert.True(ConversionUtils.TextIsPrimType("123", esriFieldType.esriFieldTypeSmallInteger));
                // 40000 is above the short integer maximum of 32767, so it fails for a small
                // integer but passes for a long integer.
                Assert.False(ConversionUtils.TextIsPrimType("40000", esriFieldType.esriFieldTypeSmallInteger));
                Assert.True(ConversionUtils.TextIsPrimType("40000", esriFieldType.esriFieldTypeInteger));
                Assert.False(ConversionUtils.TextIsPrimType("12a", esriFieldType.esriFieldTypeInteger));
                Assert.True(ConversionUtils.TextIsPrimType("1.5", esriFieldType.esriFieldTypeDouble));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void NameConverters_MapModelNamesAndFlagUnknownOnes()
        {
            Assert.Equal(esriFieldType.esriFieldTypeSmallInteger, ConversionUtils.EsriEnumNameToPrimTypeConst("esriFieldTypeSmallInteger"));
            // An unknown field type name gives back the NOT_AN_ESRI_FIELDTYPE sentinel, cast to
            // the enum, instead of throwing.
            Assert.Equal((esriFieldType)ConversionUtils.NOT_AN_ESRI_FIELDTYPE, ConversionUtils.EsriEnumNameToPrimTypeConst("esriFieldTypeMoney"));
            Assert.Equal("Long Integer", ConversionUtils.PrimTypeConstToPrimTypeName(esriFieldType.esriFieldTypeInteger));
            // The GUID field type has no model name here, so the NOT_A_PRIMTYPECONST sentinel
            // comes back.
            Assert.Equal(ConversionUtils.NOT_A_PRIMTYPECONST, ConversionUtils.PrimTypeConstToEsriEnumName(esriFieldType.esriFieldTypeGUID));
            // Weight type names are matched in capitals only.
            Assert.Equal(esriWeightType.esriWTDouble, ConversionUtils.WTypeEnumNameToWTypeEnumConst("ESRIWTDOUBLE"));
            Assert.Equal((esriWeightType)ConversionUtils.NOT_A_WEIGHTTYPE_NAME, ConversionUtils.WTypeEnumNameToWTypeEnumConst("esriWTDouble"));
            Assert.Equal(esriNetworkClassAncillaryRole.esriNCARSourceSink, ConversionUtils.AncillaryRoleNameToAncillaryRoleConst("source or sink"));
            Assert.Equal("M-N", ConversionUtils.RelCardConstToRelCardName(esriRelCardinality.esriRelCardinalityManyToMany));
        }

        [Fact]
        public void IsAlphaNum_AcceptsOnlyLettersAndDigits()
        {
            Assert.True(ConversionUtils.IsAlphaNum("Parcel2010"));
            Assert.False(ConversionUtils.IsAlphaNum("Parcel_2010"));
            Assert.False(ConversionUtils.IsAlphaNum("Land Use"));
            // The empty string is rejected, so at least one character is required.
            Assert.False(ConversionUtils.IsAlphaNum(""));
        }

        [Fact]
        public void NormalizeName_ReplacesEachIllegalCharacterWithAnUnderscore()
        {
            // The space and the hyphen are each replaced by their own underscore, and an
            // underscore that is already present is kept.
            Assert.Equal("Land_Use_2010", ConversionUtils.NormalizeName("Land Use-2010"));
            Assert.Equal("Parcel_2010", ConversionUtils.NormalizeName("Parcel_2010"));
        }

        [Fact]
        public void PrimTypeNameToPrimTypeConst_IntegerIsAShortIntegerType()
        {
            // The model name "Integer" maps to the Int16 type code, not Int32.
            Assert.Equal((short)TypeCode.Int16, ConversionUtils.PrimTypeNameToPrimTypeConst("Integer"));
        }

        // ---- model objects ----

        static T Enumerator<T, TItem>(params TItem[] items) where TItem : class
        {
            // The captured counter is shared by Next and Reset: Next returns items in order and
            // then null, and Reset starts again at the first item.
            int i = 0;
            return ComObject.Create<T>(new
            {
                Next = new Func<TItem>(() => i < items.Length ? items[i++] : null),
                Reset = new Action(() => i = 0),
            });
        }

        static IUTable NetworkTable(string id, esriFeatureType type, IUGeometricNetwork network)
        {
            // The same proxy also casts to IUFeatureClass and IUNetworkFeatureClass, so the code
            // under test can query the table's feature type and network through those interfaces.
            return ComObject.Create<IUTable>(new { ID = id, FeatureType = type, GeometricNetwork = network, IsOrphanJunction = false },
                                             typeof(IUFeatureClass), typeof(IUNetworkFeatureClass));
        }

        static IUSubtype Subtype(IUTable table)
        {
            return ComObject.Create<IUSubtype>(new { Table = table });
        }

        static IUGeometricNetwork Network(Func<List<IUConnectivityRule>> rules, params IUTable[] tables)
        {
            // The rules delegate is called on every access, so rules added after the network is
            // built are still seen. The indexed getter is keyed as get_ConnectivityRule because
            // ComObject strips "get_" only from calls without arguments. FeatureClasses hands out
            // a fresh enumerator each time.
            return ComObject.Create<IUGeometricNetwork>(new
            {
                ConnectivityRuleCount = new Func<int>(() => rules().Count),
                get_ConnectivityRule = new Func<int, IUConnectivityRule>(i => rules()[i]),
                FeatureClasses = new Func<IEnumUFeatureClass>(() => Enumerator<IEnumUFeatureClass, IUFeatureClass>(tables.Cast<IUFeatureClass>().ToArray())),
            }, typeof(IUConnectivityRules));
        }

        static IUConnectivityRule EdgeRule(string id, IUSubtype from, IUSubtype to, params IUSubtype[] junctions)
        {
            // Each call to Junctions returns a new enumerator over the same subtypes, and the
            // extra IUEdgeRule interface separates edge rules from junction rules.
            return ComObject.Create<IUConnectivityRule>(new
            {
                ID = id,
                FromEdgeSubtype = from,
                ToEdgeSubtype = to,
                Junctions = new Func<IEnumUSubtype>(() => Enumerator<IEnumUSubtype, IUSubtype>(junctions)),
            }, typeof(IUEdgeRule));
        }

        static IUConnectivityRule JunctionRule(string id, IUSubtype edge, IUSubtype junction)
        {
            // Junction rules carry IUJunctionRule instead, with one edge subtype and one junction
            // subtype.
            return ComObject.Create<IUConnectivityRule>(new { ID = id, EdgeSubtype = edge, JunctionSubtype = junction }, typeof(IUJunctionRule));
        }

        [Fact]
        public void ConnRulesForSubtype_CollectsTheRulesASubtypeTakesPartIn()
        {
            // The list is empty when the network is built and is filled after the subtypes exist;
            // the network reads it through the closure.
            var rules = new List<IUConnectivityRule>();
            IUGeometricNetwork network = Network(() => rules);
            IUSubtype main = Subtype(NetworkTable("T1", esriFeatureType.esriFTSimpleEdge, network));
            IUSubtype lateral = Subtype(NetworkTable("T2", esriFeatureType.esriFTComplexEdge, network));
            IUSubtype valve = Subtype(NetworkTable("T3", esriFeatureType.esriFTSimpleJunction, network));
            rules.Add(EdgeRule("R1", main, lateral));
            rules.Add(EdgeRule("R2", lateral, lateral, lateral, valve));
            rules.Add(JunctionRule("R3", main, valve));

            // main appears as the from edge in R1 and as the edge in R3. valve is a junction in R2
            // and R3. lateral appears in R1 and R2, and R2 is keyed only once even though lateral
            // fills three of its roles. Keys are sorted so the dictionary's order doesn't matter.
            Assert.Equal(new[] { "R1", "R3" }, ConversionUtils.ConnRulesForSubtype(main).Keys.OrderBy(k => k));
            Assert.Equal(new[] { "R2", "R3" }, ConversionUtils.ConnRulesForSubtype(valve).Keys.OrderBy(k => k));
            Assert.Equal(new[] { "R1", "R2" }, ConversionUtils.ConnRulesForSubtype(lateral).Keys.OrderBy(k => k));
        }

        [Fact]
        public void ConnRulesForSubtype_NullOutsideANetwork_EmptyWithoutOne()
        {
            // A non-network feature type yields null, while a junction type with no network yields
            // an empty result.
            IUSubtype simple = Subtype(NetworkTable("T1", esriFeatureType.esriFTSimple, null));
            IUSubtype unassigned = Subtype(NetworkTable("T2", esriFeatureType.esriFTSimpleJunction, null));

            Assert.Null(ConversionUtils.ConnRulesForSubtype(simple));
            Assert.Empty(ConversionUtils.ConnRulesForSubtype(unassigned));
        }

        [Fact]
        public void JunctionFeatureClasses_KeysTheNetworksJunctionClassesById()
        {
            // The array is handed to the network before it is filled; every FeatureClasses call
            // enumerates the same array, so the tables assigned below are seen.
            var tables = new IUTable[3];
            IUGeometricNetwork network = Network(() => new List<IUConnectivityRule>(), tables);
            tables[0] = NetworkTable("E1", esriFeatureType.esriFTSimpleEdge, network);
            tables[1] = NetworkTable("J1", esriFeatureType.esriFTSimpleJunction, network);
            tables[2] = NetworkTable("J2", esriFeatureType.esriFTComplexJunction, network);

            Dictionary<string, IUFeatureClass> junctions = ConversionUtils.JunctionFeatureClasses(network);

            // The simple edge E1 is left out, and both simple and complex junction classes are
            // kept.
            Assert.Equal(new[] { "J1", "J2" }, junctions.Keys.OrderBy(k => k));
            Assert.Same(tables[1], junctions["J1"]);
        }

        static ISpatialReference2 SpatialReference(bool hasXYPrecision, double xmin, double xmax, double ymin, double ymax)
        {
            // The out values of GetDomain are returned in the order xmin, xmax, ymin, ymax. They
            // are added with Set because the key "GetDomain(out)" cannot be an anonymous property
            // name.
            ISpatialReference2 sr = ComObject.Create<ISpatialReference2>(new { HasXYPrecision = hasXYPrecision }, typeof(ISpatialReference));
            ComObject.Set(sr, "GetDomain(out)", new object[] { xmin, xmax, ymin, ymax });
            return sr;
        }

        [Fact]
        public void MaxGridSize_SmallerDomainExtentOfTheClassOrItsDataset()
        {
            // Stand-alone class: the domain of its own shape field.
            ISpatialReference2 own = SpatialReference(true, -1000, 1000, 0, 500);
            IGeometryDef geometryDef = ComObject.Create<IGeometryDef>(new { SpatialReference = own });
            IUField shape = ComObject.Create<IUField>(new { FieldDefinition = ComObject.Create<IField>(new { GeometryDef = geometryDef }) });
            // With a null feature dataset, the domain comes from the spatial reference of the
            // class's own shape field.
            IUFeatureClass standAlone = ComObject.Create<IUFeatureClass>(new { FeatureDataset = (IUFeatureDataset)null, ShapeField = shape }, typeof(IUTable));
            // The x range is 2000 wide (from -1000 to 1000) and the y range is 500 high (from 0 to
            // 500), so the smaller extent, 500, is returned.
            Assert.Equal(500, ConversionUtils.MaxGridSize(standAlone));

            // Class in a dataset of the design: the dataset's domain.
            ISpatialReference2 design = SpatialReference(true, 0, 300, -100, 900);
            IUFeatureDataset designDataset = ComObject.Create<IUFeatureDataset>(new { ExistingFeatureDataset = (IFeatureDataset)null, SpatialReference = design });
            IUFeatureClass inDesign = ComObject.Create<IUFeatureClass>(new { FeatureDataset = designDataset }, typeof(IUTable));
            // Here the dataset's domain is used: the x width is 300 and the y height is 1000, so
            // 300 is returned.
            Assert.Equal(300, ConversionUtils.MaxGridSize(inDesign));

            // Class in an existing dataset without XY precision: no grid size.
            ISpatialReference noPrecision = (ISpatialReference)SpatialReference(false, 0, 0, 0, 0);
            IFeatureDataset existing = ComObject.Create<IFeatureDataset>(new { SpatialReference = noPrecision }, typeof(IGeoDataset));
            IUFeatureDataset existingDataset = ComObject.Create<IUFeatureDataset>(new { ExistingFeatureDataset = existing });
            IUFeatureClass inExisting = ComObject.Create<IUFeatureClass>(new { FeatureDataset = existingDataset }, typeof(IUTable));
            // An existing dataset without XY precision gives -1 whatever its domain.
            Assert.Equal(-1, ConversionUtils.MaxGridSize(inExisting));
        }
    }
}
