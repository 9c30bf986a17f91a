/*
 * Exposes a catalogue of projected coordinate systems as read-only static properties, grouped by
 * region in nested static classes so that a caller names one by path, for example
 * CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.IsraelTMGrid. Every getter has
 * the same shape: it passes one fixed integer constant to
 * CoordinateSystem.CreateLightWeightInstance and returns whatever that call gives back. No field
 * stores a result and no getter reads another, so the properties can be read in any order and each
 * read makes its own call. The constant alone picks the system, so the name a caller sees and the
 * number passed must be kept in step by hand.
 */
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;
using System.Xml.Schema;
using ESRI.ArcGISExplorer;

namespace ESRI.ArcGISExplorer.Geometry 
  { 
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable 
	{
        public static partial class ProjectedCoordinateSystems {
            public static partial class NationalGrids {
                public static partial class Asia {
                    /// <summary>
                    /// Within each region class the properties are listed in alphabetical order of
                    /// name with letter case ignored, not in order of constant. This first entry
                    /// passes 0x58ac, which is 22700 in decimal, and DeirezZorSyriaLambert passes
                    /// 0x58f2, which is 22770, so two neighbours by name are 70 apart by number. A
                    /// new entry belongs where its name sorts, and its constant should be checked
                    /// against the whole file, since no two properties here pass the same value.
                    /// </summary>
                    public static CoordinateSystem DeirezZorLevantZone {
                        // The get accessor has no setter beside it, so callers can only read these
                        // properties; there is no way from this code to swap the system a name
                        // returns at run time.
                        get {
                            // The factory is called inside the accessor rather than once into a
                            // static field, so reading DeirezZorLevantZone twice makes two calls.
                            // Whether both calls hand back the same object is decided inside
                            // CreateLightWeightInstance, not here, so callers should not compare
                            // results by reference on the strength of this file.
                            CoordinateSystem deirezZorLevantZone = CoordinateSystem.CreateLightWeightInstance(0x58ac);
                            // The local variable only holds the result until it is returned; every
                            // getter below repeats this two-step form, so a change to the pattern
                            // has to be made in each property separately.
                            return deirezZorLevantZone;
                        }
                    }
                    public static CoordinateSystem DeirezZorSyriaLambert {
                        get {
                            // 0x58f2 is 22770; this getter differs from the one above only in its
                            // constant, which is the only thing that distinguishes one property
                            // from another anywhere in the file.
                            CoordinateSystem deirezZorSyriaLambert = CoordinateSystem.CreateLightWeightInstance(0x58f2);
                            return deirezZorSyriaLambert;
                        }
                    }
                    /// <summary>
                    /// ED1950IraqNationalGrid passes 0xf35 (3893) while the next entry,
                    /// ED1950JordanTM, passes 0xbfa (3066): entries that sit next to each other by
                    /// name can be far apart by number, so a constant cannot be inferred from where
                    /// a property appears in the list.
                    /// </summary>
                    public static CoordinateSystem ED1950IraqNationalGrid {
                        get {
                            CoordinateSystem ed1950IraqNationalGrid = CoordinateSystem.CreateLightWeightInstance(0xf35);
                            return ed1950IraqNationalGrid;
                        }
                    }
                    public static CoordinateSystem ED1950JordanTM {
                        get {
                            CoordinateSystem ed1950JordanTM = CoordinateSystem.CreateLightWeightInstance(0xbfa);
                            return ed1950JordanTM;
                        }
                    }
                    public static CoordinateSystem EverestModified1969RSOMalayaMeters {
                        get {
                            // 0x18ead is 102061. An unsuffixed hex literal in C# takes type int
                            // when its value fits, and this one does, so five-digit hex constants
                            // like it are handled the same way as the three-digit ones above.
                            CoordinateSystem everestModified1969RSOMalayaMeters = CoordinateSystem.CreateLightWeightInstance(0x18ead);
                            return everestModified1969RSOMalayaMeters;
                        }
                    }
                    public static CoordinateSystem FD1958Iraq {
                        get {
                            // FD1958Iraq passes 0xc80, which is 3200; it shares no run of adjacent
                            // constants with the other Iraq entries, ED1950IraqNationalGrid at
                            // 3893 and Nahrwan1934IraqZone at 3394.
                            CoordinateSystem fd1958Iraq = CoordinateSystem.CreateLightWeightInstance(0xc80);
                            return fd1958Iraq;
                        }
                    }
                    public static CoordinateSystem Gulshan303BangladeshTM {
                        get {
                            // 0xc22 is 3106, one below GDA1994SouthAustraliaLambert's 0xc23 (3107)
                            // in the Australia class, so constants that are numerically adjacent
                            // can belong to different region classes.
                            CoordinateSystem gulshan303BangladeshTM = CoordinateSystem.CreateLightWeightInstance(0xc22);
                            return gulshan303BangladeshTM;
                        }
                    }
                    public static CoordinateSystem Hanoi1972GK106NE {
                        get {
                            // 0x82d is 2093, and WGS1972TM106NE further down passes 0x82e, 2094;
                            // the two are consecutive by number though the alphabetical listing
                            // puts them at opposite ends of the Asia class.
                            CoordinateSystem hanoi1972GK106NE = CoordinateSystem.CreateLightWeightInstance(0x82d);
                            return hanoi1972GK106NE;
                        }
                    }
                    public static CoordinateSystem HongKong1963GridSystem {
                        get {
                            // HongKong1963GridSystem passes 0xd4f (3407) and HongKong1980Grid
                            // passes 0x916 (2326); the later-named entry has the smaller constant,
                            // another case where name order and number order differ.
                            CoordinateSystem hongKong1963GridSystem = CoordinateSystem.CreateLightWeightInstance(0xd4f);
                            return hongKong1963GridSystem;
                        }
                    }
                    public static CoordinateSystem HongKong1980Grid {
                        get {
                            CoordinateSystem hongKong1980Grid = CoordinateSystem.CreateLightWeightInstance(0x916);
                            return hongKong1980Grid;
                        }
                    }
                    public static CoordinateSystem Indian1960TM106NE {
                        get {
                            // 0xc68 is 3176.
                            CoordinateSystem indian1960TM106NE = CoordinateSystem.CreateLightWeightInstance(0xc68);
                            return indian1960TM106NE;
                        }
                    }
                    public static CoordinateSystem IsraelTMGrid {
                        get {
                            // 0x7f7 is 2039, four above the 0x7f3 (2035) passed by
                            // NAD1927CGQ77UTMZone21N in the Canada class; constants are distinct
                            // across all region classes, not only within one, so a new entry must
                            // be checked against every class in this file.
                            CoordinateSystem israelTMGrid = CoordinateSystem.CreateLightWeightInstance(0x7f7);
                            return israelTMGrid;
                        }
                    }
                    public static CoordinateSystem JordanJTM {
                        get {
                            // 0x18f0e is 102158, and ObservatorioMeteorologico1965MacauGrid passes
                            // 0x18f0f, 102159; these two are consecutive by number though many
                            // entries lie between them in the listing.
                            CoordinateSystem jordanJTM = CoordinateSystem.CreateLightWeightInstance(0x18f0e);
                            return jordanJTM;
                        }
                    }
                    public static CoordinateSystem KandawalaCeylonBeltIndianYards1937 {
                        get {
                            CoordinateSystem kandawalaCeylonBeltIndianYards1937 = CoordinateSystem.CreateLightWeightInstance(0x18eb0);
                            return kandawalaCeylonBeltIndianYards1937;
                        }
                    }
                    public static CoordinateSystem KandawalaCeylonBeltMeters {
                        get {
                            // 0x18eaf is 102063; the two Kandawala entries differ only by one in
                            // their constants, so swapping the two literals would silently give
                            // each name the other's system with no error raised here.
                            CoordinateSystem kandawalaCeylonBeltMeters = CoordinateSystem.CreateLightWeightInstance(0x18eaf);
                            return kandawalaCeylonBeltMeters;
                        }
                    }
                    public static CoordinateSystem Korean1985KoreaCentralBelt {
                        get {
                            // The three Korean1985 belts are listed Central, East, West by name
                            // but numbered East 0x830 (2096), Central 0x831 (2097), West 0x832
                            // (2098); when matching a belt to a value, read the literal rather
                            // than relying on position.
                            CoordinateSystem korean1985KoreaCentralBelt = CoordinateSystem.CreateLightWeightInstance(0x831);
                            return korean1985KoreaCentralBelt;
                        }
                    }
                    public static CoordinateSystem Korean1985KoreaEastBelt {
                        get {
                            // 0x830 is 2096, the lowest of the three belt constants even though
                            // East is listed second.
                            CoordinateSystem korean1985KoreaEastBelt = CoordinateSystem.CreateLightWeightInstance(0x830);
                            return korean1985KoreaEastBelt;
                        }
                    }
                    public static CoordinateSystem Korean1985KoreaWestBelt {
                        get {
                            // 0x832 is 2098, the highest of the three belts; the next value up,
                            // 0x833 (2099), is taken by Qatar1948QatarGrid later in this class.
                            CoordinateSystem korean1985KoreaWestBelt = CoordinateSystem.CreateLightWeightInstance(0x832);
                            return korean1985KoreaWestBelt;
                        }
                    }
                    /// <summary>
                    /// KUDAMSKTM is placed after the Korean1985 entries because the sort ignores
                    /// case, so "ko" comes before "ku"; a case-sensitive ordinal sort would put the
                    /// capital U first, so keep the case-blind rule when inserting entries. Its
                    /// constant 0x7c9d is 31901.
                    /// </summary>
                    public static CoordinateSystem KUDAMSKTM {
                        get {
                            CoordinateSystem kUDAMSKTM = CoordinateSystem.CreateLightWeightInstance(0x7c9d);
                            return kUDAMSKTM;
                        }
                    }
                    public static CoordinateSystem KuwaitOilCoLambert {
                        get {
                            // 0x6018 is 24600.
                            CoordinateSystem kuwaitOilCoLambert = CoordinateSystem.CreateLightWeightInstance(0x6018);
                            return kuwaitOilCoLambert;
                        }
                    }
                    public static CoordinateSystem Nahrwan1934IraqZone {
                        get {
                            // 0xd42 is 3394, six above 0xd3c (3388) passed by
                            // Pulkovo1942CaspianSeaMercator further down.
                            CoordinateSystem nahrwan1934IraqZone = CoordinateSystem.CreateLightWeightInstance(0xd42);
                            return nahrwan1934IraqZone;
                        }
                    }
                    public static CoordinateSystem NepalNagarkotTM {
                        get {
                            // 0x18fa2 is 102306, the highest constant in the Asia class below the
                            // TWD entries that start at 102441.
                            CoordinateSystem nepalNagarkotTM = CoordinateSystem.CreateLightWeightInstance(0x18fa2);
                            return nepalNagarkotTM;
                        }
                    }
                    public static CoordinateSystem ObservatorioMeteorologico1965MacauGrid {
                        get {
                            CoordinateSystem observatorioMeteorologico1965MacauGrid = CoordinateSystem.CreateLightWeightInstance(0x18f0f);
                            return observatorioMeteorologico1965MacauGrid;
                        }
                    }
                    public static CoordinateSystem Palestine1923IsraelCSGrid {
                        get {
                            // The three Palestine1923 entries are numbered in reverse of their
                            // listing: Grid is 0x6e1f (28191), Belt 0x6e20 (28192) and
                            // IsraelCSGrid 0x6e21 (28193); this one passes the highest of the
                            // three.
                            CoordinateSystem palestine1923IsraelCSGrid = CoordinateSystem.CreateLightWeightInstance(0x6e21);
                            return palestine1923IsraelCSGrid;
                        }
                    }
                    public static CoordinateSystem Palestine1923PalestineBelt {
                        get {
                            CoordinateSystem palestine1923PalestineBelt = CoordinateSystem.CreateLightWeightInstance(0x6e20);
                            return palestine1923PalestineBelt;
                        }
                    }
                    public static CoordinateSystem Palestine1923PalestineGrid {
                        get {
                            // 0x6e1f is 28191, the lowest of the Palestine1923 run even though
                            // this entry is listed last of the three.
                            CoordinateSystem palestine1923PalestineGrid = CoordinateSystem.CreateLightWeightInstance(0x6e1f);
                            return palestine1923PalestineGrid;
                        }
                    }
                    public static CoordinateSystem PhilippinesZoneI {
                        get {
                            CoordinateSystem philippinesZoneI = CoordinateSystem.CreateLightWeightInstance(0x632f);
                            return philippinesZoneI;
                        }
                    }
                    public static CoordinateSystem PhilippinesZoneII {
                        get {
                            CoordinateSystem philippinesZoneII = CoordinateSystem.CreateLightWeightInstance(0x6330);
                            return philippinesZoneII;
                        }
                    }
                    public static CoordinateSystem PhilippinesZoneIII {
                        get {
                            CoordinateSystem philippinesZoneIII = CoordinateSystem.CreateLightWeightInstance(0x6331);
                            return philippinesZoneIII;
                        }
                    }
                    public static CoordinateSystem PhilippinesZoneIV {
                        get {
                            // Zone IV gives k = 4, so 0x632f + 3 = 0x6332, which is 25394.
                            CoordinateSystem philippinesZoneIV = CoordinateSystem.CreateLightWeightInstance(0x6332);
                            return philippinesZoneIV;
                        }
                    }
                    public static CoordinateSystem PhilippinesZoneV {
                        get {
                            CoordinateSystem philippinesZoneV = CoordinateSystem.CreateLightWeightInstance(0x6333);
                            return philippinesZoneV;
                        }
                    }
                    public static CoordinateSystem PRS1992PhilippinesZoneI {
                        get {
                            CoordinateSystem pRS1992PhilippinesZoneI = CoordinateSystem.CreateLightWeightInstance(0xC31);
                            return pRS1992PhilippinesZoneI;
                        }
                    }
                    public static CoordinateSystem PRS1992PhilippinesZoneII {
                        get {
                            CoordinateSystem pRS1992PhilippinesZoneII = CoordinateSystem.CreateLightWeightInstance(0xC32);
                            return pRS1992PhilippinesZoneII;
                        }
                    }
                    public static CoordinateSystem PRS1992PhilippinesZoneIII {
                        get {
                            CoordinateSystem pRS1992PhilippinesZoneIII = CoordinateSystem.CreateLightWeightInstance(0xC33);
                            return pRS1992PhilippinesZoneIII;
                        }
                    }
                    public static CoordinateSystem PRS1992PhilippinesZoneIV {
                        get {
                            CoordinateSystem pRS1992PhilippinesZoneIV = CoordinateSystem.CreateLightWeightInstance(0xC34);
                            return pRS1992PhilippinesZoneIV;
                        }
                    }
                    public static CoordinateSystem PRS1992PhilippinesZoneV {
                        get {
                            // Zone V gives k = 5, so 3120 + 5 = 3125, which is 0xC35.
                            CoordinateSystem pRS1992PhilippinesZoneV = CoordinateSystem.CreateLightWeightInstance(0xC35);
                            return pRS1992PhilippinesZoneV;
                        }
                    }
                    public static CoordinateSystem Pulkovo1942CaspianSeaMercator {
                        get {
                            // 0xd3c is 3388.
                            CoordinateSystem pulkovo1942CaspianSeaMercator = CoordinateSystem.CreateLightWeightInstance(0xd3c);
                            return pulkovo1942CaspianSeaMercator;
                        }
                    }
                    public static CoordinateSystem Qatar1948QatarGrid {
                        get {
                            // 0x833 is 2099, one above Korean1985KoreaWestBelt's 2098; the three
                            // Qatar entries otherwise have unrelated constants, 0x6fb8 (28600) and
                            // 0xB74 (2932) below.
                            CoordinateSystem qatar1948QatarGrid = CoordinateSystem.CreateLightWeightInstance(0x833);
                            return qatar1948QatarGrid;
                        }
                    }
                    public static CoordinateSystem QatarNationalGrid {
                        get {
                            CoordinateSystem qatarNationalGrid = CoordinateSystem.CreateLightWeightInstance(0x6fb8);
                            return qatarNationalGrid;
                        }
                    }
                    public static CoordinateSystem QND1995QatarNationalGrid {
                        get {
                            // 0xB74 is 2932; QND1995 sorts after both Qatar entries because "qn"
                            // follows "qa" when case is ignored.
                            CoordinateSystem qND1995QatarNationalGrid = CoordinateSystem.CreateLightWeightInstance(0xB74);
                            return qND1995QatarNationalGrid;
                        }
                    }
                    public static CoordinateSystem RassadiranNakhleTaqi {
                        get {
                            // 0x809 is 2057.
                            CoordinateSystem rassadiranNakhleTaqi = CoordinateSystem.CreateLightWeightInstance(0x809);
                            return rassadiranNakhleTaqi;
                        }
                    }
                    public static CoordinateSystem TWD1967TMPenghu {
                        get {
                            // The four TWD entries share one run: TWD1967TMTaiwan 0x19029
                            // (102441), TWD1967TMPenghu 0x1902a (102442), TWD1997TMTaiwan 0x1902b
                            // (102443), TWD1997TMPenghu 0x1902c (102444). Within each year Penghu
                            // is listed first by name but numbered one above Taiwan.
                            CoordinateSystem tWD1967TMPenghu = CoordinateSystem.CreateLightWeightInstance(0x1902a);
                            return tWD1967TMPenghu;
                        }
                    }
                    public static CoordinateSystem TWD1967TMTaiwan {
                        get {
                            CoordinateSystem tWD1967TMTaiwan = CoordinateSystem.CreateLightWeightInstance(0x19029);
                            return tWD1967TMTaiwan;
                        }
                    }
                    public static CoordinateSystem TWD1997TMPenghu {
                        get {
                            // 0x1902c is 102444, the top of the TWD run and the largest constant
                            // in the file.
                            CoordinateSystem tWD1997TMPenghu = CoordinateSystem.CreateLightWeightInstance(0x1902c);
                            return tWD1997TMPenghu;
                        }
                    }
                    public static CoordinateSystem TWD1997TMTaiwan {
                        get {
                            CoordinateSystem tWD1997TMTaiwan = CoordinateSystem.CreateLightWeightInstance(0x1902b);
                            return tWD1997TMTaiwan;
                        }
                    }
                    public static CoordinateSystem WGS1972BESouthChinaSeaLambert {
                        get {
                            // 0xd57 is 3415, one below the 0xd58 (3416) passed by
                            // ETRS1989AustriaLambert in the Austria class.
                            CoordinateSystem wGS1972BESouthChinaSeaLambert = CoordinateSystem.CreateLightWeightInstance(0xd57);
                            return wGS1972BESouthChinaSeaLambert;
                        }
                    }
                    public static CoordinateSystem WGS1972TM106NE {
                        get {
                            // 0x82e is 2094, the successor of Hanoi1972GK106NE's 2093 near the top
                            // of this class.
                            CoordinateSystem wGS1972TM106NE = CoordinateSystem.CreateLightWeightInstance(0x82e);
                            return wGS1972TM106NE;
                        }
                    }
                    public static CoordinateSystem WGS1984DubaiLocalTM {
                        get {
                            // 0xf9d is 3997; this last Asia entry ends the class, but because Asia
                            // is declared partial, further members of the same class may be added
                            // in another declaration without touching this one.
                            CoordinateSystem wGS1984DubaiLocalTM = CoordinateSystem.CreateLightWeightInstance(0xf9d);
                            return wGS1984DubaiLocalTM;
                        }
                    }
                }
                /// <summary>
                /// Australia is declared static but not partial, unlike Asia and Canada, so all of
                /// its members must sit in this one declaration; splitting it across files needs
                /// the partial modifier added here first. Being static, it can't be instantiated
                /// and serves only as a naming level for its properties.
                /// </summary>
                public static class Australia {
                    /// <summary>
                    /// 0x18eb7 is 102071, directly below the eight AGD1966ISG entries, which run
                    /// 102072 through 102079.
                    /// </summary>
                    public static CoordinateSystem AGD1966ACTGridAGCZone {
                        get {
                            CoordinateSystem aGD1966ACTGridAGCZone = CoordinateSystem.CreateLightWeightInstance(0x18eb7);
                            return aGD1966ACTGridAGCZone;
                        }
                    }
                    /// <summary>
                    /// The eleven AGD1966AMG zones 48 to 58 step by one: zone n passes 0x4F18 plus
                    /// n minus 48, which in decimal is 20200 + n. Zone 48 is therefore 20248 and
                    /// zone 58 is 0x4F22, 20258.
                    /// </summary>
                    public static CoordinateSystem AGD1966AMGZone48 {
                        get {
                            CoordinateSystem aGD1966AMGZone48 = CoordinateSystem.CreateLightWeightInstance(0x4F18);
                            return aGD1966AMGZone48;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone49 {
                        get {
                            CoordinateSystem aGD1966AMGZone49 = CoordinateSystem.CreateLightWeightInstance(0x4F19);
                            return aGD1966AMGZone49;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone50 {
                        get {
                            CoordinateSystem aGD1966AMGZone50 = CoordinateSystem.CreateLightWeightInstance(0x4F1A);
                            return aGD1966AMGZone50;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone51 {
                        get {
                            CoordinateSystem aGD1966AMGZone51 = CoordinateSystem.CreateLightWeightInstance(0x4F1B);
                            return aGD1966AMGZone51;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone52 {
                        get {
                            CoordinateSystem aGD1966AMGZone52 = CoordinateSystem.CreateLightWeightInstance(0x4F1C);
                            return aGD1966AMGZone52;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone53 {
                        get {
                            CoordinateSystem aGD1966AMGZone53 = CoordinateSystem.CreateLightWeightInstance(0x4F1D);
                            return aGD1966AMGZone53;
                        }
                    }
                    /// <summary>
                    /// Zone 54 gives 20200 + 54 = 20254, which is 0x4F1E as written.
                    /// </summary>
                    public static CoordinateSystem AGD1966AMGZone54 {
                        get {
                            CoordinateSystem aGD1966AMGZone54 = CoordinateSystem.CreateLightWeightInstance(0x4F1E);
                            return aGD1966AMGZone54;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone55 {
                        get {
                            CoordinateSystem aGD1966AMGZone55 = CoordinateSystem.CreateLightWeightInstance(0x4F1F);
                            return aGD1966AMGZone55;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone56 {
                        get {
                            CoordinateSystem aGD1966AMGZone56 = CoordinateSystem.CreateLightWeightInstance(0x4F20);
                            return aGD1966AMGZone56;
                        }
                    }
                    /// <summary>
                    /// Zone 57 gives 20257, which is 0x4F21.
                    /// </summary>
                    public static CoordinateSystem AGD1966AMGZone57 {
                        get {
                            CoordinateSystem aGD1966AMGZone57 = CoordinateSystem.CreateLightWeightInstance(0x4F21);
                            return aGD1966AMGZone57;
                        }
                    }
                    public static CoordinateSystem AGD1966AMGZone58 {
                        get {
                            CoordinateSystem aGD1966AMGZone58 = CoordinateSystem.CreateLightWeightInstance(0x4F22);
                            return aGD1966AMGZone58;
                        }
                    }
                    /// <summary>
                    /// The AGD1966ISG suffixes skip numbers (542, 543, then 551), but their
                    /// constants do not: the eight entries take 0x18eb8 to 0x18ebf, 102072 to
                    /// 102079, in listing order, so 542 is 102072 and 563 is 102079.
                    /// </summary>
                    public static CoordinateSystem AGD1966ISG542 {
                        get {
                            CoordinateSystem aGD1966ISG542 = CoordinateSystem.CreateLightWeightInstance(0x18eb8);
                            return aGD1966ISG542;
                        }
                    }
                    public static CoordinateSystem AGD1966ISG543 {
                        get {
                            CoordinateSystem aGD1966ISG543 = CoordinateSystem.CreateLightWeightInstance(0x18eb9);
                            return aGD1966ISG543;
                        }
                    }
                    public static CoordinateSystem AGD1966ISG551 {
                        get {
                            CoordinateSystem aGD1966ISG551 = CoordinateSystem.CreateLightWeightInstance(0x18eba);
                            return aGD1966ISG551;
                        }
                    }
                    public static CoordinateSystem AGD1966ISG552 {
                        get {
                            CoordinateSystem aGD1966ISG552 = CoordinateSystem.CreateLightWeightInstance(0x18ebb);
                            return aGD1966ISG552;
                        }
                    }
                    /// <summary>
                    /// ISG553 is the fifth of the eight, so 102072 + 4 = 102076, which is 0x18ebc.
                    /// </summary>
                    public static CoordinateSystem AGD1966ISG553 {
                        get {
                            CoordinateSystem aGD1966ISG553 = CoordinateSystem.CreateLightWeightInstance(0x18ebc);
                            return aGD1966ISG553;
                        }
                    }
                    public static CoordinateSystem AGD1966ISG561 {
                        get {
                            CoordinateSystem aGD1966ISG561 = CoordinateSystem.CreateLightWeightInstance(0x18ebd);
                            return aGD1966ISG561;
                        }
                    }
                    public static CoordinateSystem AGD1966ISG562 {
                        get {
                            CoordinateSystem aGD1966ISG562 = CoordinateSystem.CreateLightWeightInstance(0x18ebe);
                            return aGD1966ISG562;
                        }
                    }
                    public static CoordinateSystem AGD1966ISG563 {
                        get {
                            CoordinateSystem aGD1966ISG563 = CoordinateSystem.CreateLightWeightInstance(0x18ebf);
                            return aGD1966ISG563;
                        }
                    }
                    public static CoordinateSystem AGD1966VICGRID {
                        get {
                            // 0xc26 is 3110, one below GDA1994VICGRID94's 0xc27 (3111) further
                            // down this class.
                            CoordinateSystem aGD1966VICGRID = CoordinateSystem.CreateLightWeightInstance(0xc26);
                            return aGD1966VICGRID;
                        }
                    }
                    /// <summary>
                    /// The AGD1984AMG zones use the AGD1966 rule shifted by 100: zone n passes
                    /// 20300 + n, so zone 48 is 0x4f7c (20348) against AGD1966's 20248.
                    /// </summary>
                    public static CoordinateSystem AGD1984AMGZone48 {
                        get {
                            CoordinateSystem aGD1984AMGZone48 = CoordinateSystem.CreateLightWeightInstance(0x4f7c);
                            return aGD1984AMGZone48;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone49 {
                        get {
                            CoordinateSystem aGD1984AMGZone49 = CoordinateSystem.CreateLightWeightInstance(0x4f7d);
                            return aGD1984AMGZone49;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone50 {
                        get {
                            CoordinateSystem aGD1984AMGZone50 = CoordinateSystem.CreateLightWeightInstance(0x4f7e);
                            return aGD1984AMGZone50;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone51 {
                        get {
                            CoordinateSystem aGD1984AMGZone51 = CoordinateSystem.CreateLightWeightInstance(0x4f7f);
                            return aGD1984AMGZone51;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone52 {
                        get {
                            CoordinateSystem aGD1984AMGZone52 = CoordinateSystem.CreateLightWeightInstance(0x4f80);
                            return aGD1984AMGZone52;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone53 {
                        get {
                            CoordinateSystem aGD1984AMGZone53 = CoordinateSystem.CreateLightWeightInstance(0x4f81);
                            return aGD1984AMGZone53;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone54 {
                        get {
                            CoordinateSystem aGD1984AMGZone54 = CoordinateSystem.CreateLightWeightInstance(0x4f82);
                            return aGD1984AMGZone54;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone55 {
                        get {
                            CoordinateSystem aGD1984AMGZone55 = CoordinateSystem.CreateLightWeightInstance(0x4f83);
                            return aGD1984AMGZone55;
                        }
                    }
                    /// <summary>
                    /// Zone 56 gives 20300 + 56 = 20356, which is 0x4f84.
                    /// </summary>
                    public static CoordinateSystem AGD1984AMGZone56 {
                        get {
                            CoordinateSystem aGD1984AMGZone56 = CoordinateSystem.CreateLightWeightInstance(0x4f84);
                            return aGD1984AMGZone56;
                        }
                    }
                    public static CoordinateSystem AGD1984AMGZone57 {
                        get {
                            CoordinateSystem aGD1984AMGZone57 = CoordinateSystem.CreateLightWeightInstance(0x4f85);
                            return aGD1984AMGZone57;
                        }
                    }
                    /// <summary>
                    /// Zone 58 gives 20358, 0x4f86, the last of this run of eleven.
                    /// </summary>
                    public static CoordinateSystem AGD1984AMGZone58 {
                        get {
                            CoordinateSystem aGD1984AMGZone58 = CoordinateSystem.CreateLightWeightInstance(0x4f86);
                            return aGD1984AMGZone58;
                        }
                    }
                    public static CoordinateSystem GDA1994AustraliaAlbers {
                        get {
                            // 0xdf9 is 3577.
                            CoordinateSystem gDA1994AustraliaAlbers = CoordinateSystem.CreateLightWeightInstance(0xdf9);
                            return gDA1994AustraliaAlbers;
                        }
                    }
                    public static CoordinateSystem GDA1994BCSG02 {
                        get {
                            // 0xc29 is 3113 and GeoscienceAustraliaLambert below passes 0xc28,
                            // 3112; with the two VICGRID entries at 3110 and 3111 these make a run
                            // of four, and SouthAustraliaLambert's 0xc23 (3107) stands apart.
                            CoordinateSystem gDA1994BCSG02 = CoordinateSystem.CreateLightWeightInstance(0xc29);
                            return gDA1994BCSG02;
                        }
                    }
                    public static CoordinateSystem GDA1994GeoscienceAustraliaLambert {
                        get {
                            CoordinateSystem gDA1994GeoscienceAustraliaLambert = CoordinateSystem.CreateLightWeightInstance(0xc28);
                            return gDA1994GeoscienceAustraliaLambert;
                        }
                    }
                    /// <summary>
                    /// The GDA1994MGA zones follow the same pattern from another base: zone n
                    /// passes 28300 + n, so zone 48 is 0x6EBC (28348) and zone 58 is 0x6EC6
                    /// (28358).
                    /// </summary>
                    public static CoordinateSystem GDA1994MGAZone48 {
                        get {
                            CoordinateSystem gDA1994MGAZone48 = CoordinateSystem.CreateLightWeightInstance(0x6EBC);
                            return gDA1994MGAZone48;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone49 {
                        get {
                            CoordinateSystem gDA1994MGAZone49 = CoordinateSystem.CreateLightWeightInstance(0x6EBD);
                            return gDA1994MGAZone49;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone50 {
                        get {
                            CoordinateSystem gDA1994MGAZone50 = CoordinateSystem.CreateLightWeightInstance(0x6EBE);
                            return gDA1994MGAZone50;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone51 {
                        get {
                            CoordinateSystem gDA1994MGAZone51 = CoordinateSystem.CreateLightWeightInstance(0x6EBF);
                            return gDA1994MGAZone51;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone52 {
                        get {
                            CoordinateSystem gDA1994MGAZone52 = CoordinateSystem.CreateLightWeightInstance(0x6EC0);
                            return gDA1994MGAZone52;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone53 {
                        get {
                            CoordinateSystem gDA1994MGAZone53 = CoordinateSystem.CreateLightWeightInstance(0x6EC1);
                            return gDA1994MGAZone53;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone54 {
                        get {
                            CoordinateSystem gDA1994MGAZone54 = CoordinateSystem.CreateLightWeightInstance(0x6EC2);
                            return gDA1994MGAZone54;
                        }
                    }
                    /// <summary>
                    /// Zone 55 gives 28300 + 55 = 28355, which is 0x6EC3.
                    /// </summary>
                    public static CoordinateSystem GDA1994MGAZone55 {
                        get {
                            CoordinateSystem gDA1994MGAZone55 = CoordinateSystem.CreateLightWeightInstance(0x6EC3);
                            return gDA1994MGAZone55;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone56 {
                        get {
                            CoordinateSystem gDA1994MGAZone56 = CoordinateSystem.CreateLightWeightInstance(0x6EC4);
                            return gDA1994MGAZone56;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone57 {
                        get {
                            CoordinateSystem gDA1994MGAZone57 = CoordinateSystem.CreateLightWeightInstance(0x6EC5);
                            return gDA1994MGAZone57;
                        }
                    }
                    public static CoordinateSystem GDA1994MGAZone58 {
                        get {
                            CoordinateSystem gDA1994MGAZone58 = CoordinateSystem.CreateLightWeightInstance(0x6EC6);
                            return gDA1994MGAZone58;
                        }
                    }
                    public static CoordinateSystem GDA1994NewSouthWalesLambert {
                        get {
                            // 0xcec is 3308.
                            CoordinateSystem gDA1994NewSouthWalesLambert = CoordinateSystem.CreateLightWeightInstance(0xcec);
                            return gDA1994NewSouthWalesLambert;
                        }
                    }
                    public static CoordinateSystem GDA1994PCG94 {
                        get {
                            // 0x18f48 is 102216.
                            CoordinateSystem gDA1994PCG94 = CoordinateSystem.CreateLightWeightInstance(0x18f48);
                            return gDA1994PCG94;
                        }
                    }
                    public static CoordinateSystem GDA1994SouthAustraliaLambert {
                        get {
                            CoordinateSystem gDA1994SouthAustraliaLambert = CoordinateSystem.CreateLightWeightInstance(0xc23);
                            return gDA1994SouthAustraliaLambert;
                        }
                    }
                    public static CoordinateSystem GDA1994VICGRID94 {
                        get {
                            // 0xc27 is 3111, closing the run 3110 to 3113 shared by the two
                            // VICGRID entries, GeoscienceAustraliaLambert and BCSG02.
                            CoordinateSystem gDA1994VICGRID94 = CoordinateSystem.CreateLightWeightInstance(0xc27);
                            return gDA1994VICGRID94;
                        }
                    }
                    public static CoordinateSystem WGS1984AustalianCentreforRemoteSensingLambert {
                        get {
                            // 0x19027 is 102439, two below TWD1967TMTaiwan's 102441 in the Asia
                            // class; the name is spelled as it stands and callers must use that
                            // spelling.
                            CoordinateSystem wGS1984AustalianCentreforRemoteSensingLambert = CoordinateSystem.CreateLightWeightInstance(0x19027);
                            return wGS1984AustalianCentreforRemoteSensingLambert;
                        }
                    }
                }
                /// <summary>
                /// Like Australia, Austria is static but not partial, so its twenty properties can
                /// only be extended in this declaration. Its constants, apart from
                /// ETRS1989AustriaLambert, all lie between 0x7a13 (31251) and 0x7a3a (31290).
                /// </summary>
                public static class Austria {
                    public static CoordinateSystem AustriaFerroCentralZone {
                        get {
                            // The three AustriaFerro zones run West 0x7a31 (31281), Central 0x7a32
                            // (31282), East 0x7a33 (31283), while the listing puts Central first
                            // by name.
                            CoordinateSystem austriaFerroCentralZone = CoordinateSystem.CreateLightWeightInstance(0x7a32);
                            return austriaFerroCentralZone;
                        }
                    }
                    public static CoordinateSystem AustriaFerroEastZone {
                        get {
                            CoordinateSystem austriaFerroEastZone = CoordinateSystem.CreateLightWeightInstance(0x7a33);
                            return austriaFerroEastZone;
                        }
                    }
                    public static CoordinateSystem AustriaFerroWestZone {
                        get {
                            CoordinateSystem austriaFerroWestZone = CoordinateSystem.CreateLightWeightInstance(0x7a31);
                            return austriaFerroWestZone;
                        }
                    }
                    public static CoordinateSystem ETRS1989AustriaLambert {
                        get {
                            // 0xd58 is 3416, the only Austria constant outside the 31251 to 31290
                            // range.
                            CoordinateSystem eTRS1989AustriaLambert = CoordinateSystem.CreateLightWeightInstance(0xd58);
                            return eTRS1989AustriaLambert;
                        }
                    }
                    public static CoordinateSystem MGIAustriaGKCentral {
                        get {
                            // The MGIAustriaGK entries run West 0x7a16 (31254), Central 31255,
                            // East 31256, then M28 31257, M31 31258 and M34 31259, so West, which
                            // sorts last, has the lowest of the six.
                            CoordinateSystem mGIAustriaGKCentral = CoordinateSystem.CreateLightWeightInstance(0x7a17);
                            return mGIAustriaGKCentral;
                        }
                    }
                    public static CoordinateSystem MGIAustriaGKEast {
                        get {
                            CoordinateSystem mGIAustriaGKEast = CoordinateSystem.CreateLightWeightInstance(0x7a18);
                            return mGIAustriaGKEast;
                        }
                    }
                    public static CoordinateSystem MGIAustriaGKM28 {
                        get {
                            CoordinateSystem mGIAustriaGKM28 = CoordinateSystem.CreateLightWeightInstance(0x7a19);
                            return mGIAustriaGKM28;
                        }
                    }
                    public static CoordinateSystem MGIAustriaGKM31 {
                        get {
                            CoordinateSystem mGIAustriaGKM31 = CoordinateSystem.CreateLightWeightInstance(0x7a1a);
                            return mGIAustriaGKM31;
                        }
                    }
                    /// <summary>
                    /// M34 is the sixth of that run: 31254 + 5 = 31259, which is 0x7a1b.
                    /// </summary>
                    public static CoordinateSystem MGIAustriaGKM34 {
                        get {
                            CoordinateSystem mGIAustriaGKM34 = CoordinateSystem.CreateLightWeightInstance(0x7a1b);
                            return mGIAustriaGKM34;
                        }
                    }
                    public static CoordinateSystem MGIAustriaGKWest {
                        get {
                            CoordinateSystem mGIAustriaGKWest = CoordinateSystem.CreateLightWeightInstance(0x7a16);
                            return mGIAustriaGKWest;
                        }
                    }
                    public static CoordinateSystem MGIAustriaLambert {
                        get {
                            // 0x7a37 is 31287, which sits between the MGIM run (31284 to 31286)
                            // and the MGIFerroM run (31288 to 31290).
                            CoordinateSystem mGIAustriaLambert = CoordinateSystem.CreateLightWeightInstance(0x7a37);
                            return mGIAustriaLambert;
                        }
                    }
                    public static CoordinateSystem MGIFerroAustriaGKCentral {
                        get {
                            // The MGIFerroAustriaGK entries run West 0x7a13 (31251), Central
                            // 31252, East 31253, the block directly below MGIAustriaGKWest's
                            // 31254.
                            CoordinateSystem mGIFerroAustriaGKCentral = CoordinateSystem.CreateLightWeightInstance(0x7a14);
                            return mGIFerroAustriaGKCentral;
                        }
                    }
                    public static CoordinateSystem MGIFerroAustriaGKEast {
                        get {
                            CoordinateSystem mGIFerroAustriaGKEast = CoordinateSystem.CreateLightWeightInstance(0x7a15);
                            return mGIFerroAustriaGKEast;
                        }
                    }
                    public static CoordinateSystem MGIFerroAustriaGKWest {
                        get {
                            CoordinateSystem mGIFerroAustriaGKWest = CoordinateSystem.CreateLightWeightInstance(0x7a13);
                            return mGIFerroAustriaGKWest;
                        }
                    }
                    public static CoordinateSystem MGIFerroM28 {
                        get {
                            // MGIFerroM28, M31 and M34 take 0x7a38 to 0x7a3a, 31288 to 31290, in
                            // the same order as their names.
                            CoordinateSystem mGIFerroM28 = CoordinateSystem.CreateLightWeightInstance(0x7a38);
                            return mGIFerroM28;
                        }
                    }
                    public static CoordinateSystem MGIFerroM31 {
                        get {
                            CoordinateSystem mGIFerroM31 = CoordinateSystem.CreateLightWeightInstance(0x7a39);
                            return mGIFerroM31;
                        }
                    }
                    public static CoordinateSystem MGIFerroM34 {
                        get {
                            CoordinateSystem mGIFerroM34 = CoordinateSystem.CreateLightWeightInstance(0x7a3a);
                            return mGIFerroM34;
                        }
                    }
                    public static CoordinateSystem MGIM28 {
                        get {
                            // MGIM28, M31 and M34 take 0x7a34 to 0x7a36, 31284 to 31286, matching
                            // name order.
                            CoordinateSystem mGIM28 = CoordinateSystem.CreateLightWeightInstance(0x7a34);
                            return mGIM28;
                        }
                    }
                    public static CoordinateSystem MGIM31 {
                        get {
                            CoordinateSystem mGIM31 = CoordinateSystem.CreateLightWeightInstance(0x7a35);
                            return mGIM31;
                        }
                    }
                    public static CoordinateSystem MGIM34 {
                        get {
                            // 0x7a36 is 31286, closing the Austria class.
                            CoordinateSystem mGIM34 = CoordinateSystem.CreateLightWeightInstance(0x7a36);
                            return mGIM34;
                        }
                    }
                }
                public static partial class Canada {
                    /// <summary>
                    /// Canada is partial, so further members may live in another declaration of the
                    /// same class. ATS1977MTM4NovaScotia passes 0x8F6 (2294) and MTM5 passes 0x8F7
                    /// (2295), one apart and in name order.
                    /// </summary>
                    public static CoordinateSystem ATS1977MTM4NovaScotia {
                        get {
                            CoordinateSystem aTS1977MTM4NovaScotia = CoordinateSystem.CreateLightWeightInstance(0x8F6);
                            return aTS1977MTM4NovaScotia;
                        }
                    }
                    public static CoordinateSystem ATS1977MTM5NovaScotia {
                        get {
                            CoordinateSystem aTS1977MTM5NovaScotia = CoordinateSystem.CreateLightWeightInstance(0x8F7);
                            return aTS1977MTM5NovaScotia;
                        }
                    }
                    public static CoordinateSystem ATS1977NewBrunswickStereographic {
                        get {
                            // 0x898 is 2200.
                            CoordinateSystem aTS1977NewBrunswickStereographic = CoordinateSystem.CreateLightWeightInstance(0x898);
                            return aTS1977NewBrunswickStereographic;
                        }
                    }
                    public static CoordinateSystem NAD192710TMAEPForest {
                        get {
                            // NAD192710TMAEPForest sorts before the NAD19273TM entries because,
                            // comparing one character at a time, 1 comes before 3. Forest is
                            // 0x18f22 (102178) and Resource is 0x18f23 (102179).
                            CoordinateSystem nAD192710TMAEPForest = CoordinateSystem.CreateLightWeightInstance(0x18f22);
                            return nAD192710TMAEPForest;
                        }
                    }
                    public static CoordinateSystem NAD192710TMAEPResource {
                        get {
                            CoordinateSystem nAD192710TMAEPResource = CoordinateSystem.CreateLightWeightInstance(0x18f23);
                            return nAD192710TMAEPResource;
                        }
                    }
                    public static CoordinateSystem NAD19273TM111 {
                        get {
                            // NAD19273TM111, 114 and 117 take 0xebb, 0xebc and 0xebd, which are
                            // 3771, 3772 and 3773.
                            CoordinateSystem nAD19273TM111 = CoordinateSystem.CreateLightWeightInstance(0xebb);
                            return nAD19273TM111;
                        }
                    }
                    public static CoordinateSystem NAD19273TM114 {
                        get {
                            CoordinateSystem nAD19273TM114 = CoordinateSystem.CreateLightWeightInstance(0xebc);
                            return nAD19273TM114;
                        }
                    }
                    public static CoordinateSystem NAD19273TM117 {
                        get {
                            CoordinateSystem nAD19273TM117 = CoordinateSystem.CreateLightWeightInstance(0xebd);
                            return nAD19273TM117;
                        }
                    }
                    public static CoordinateSystem NAD19273TM120 {
                        get {
                            // 0xed8 is 3800, not the 3774 that would continue the run above, so
                            // the four NAD19273TM constants follow no single step rule and a
                            // further member of the set cannot be derived from its neighbours.
                            CoordinateSystem nAD19273TM120 = CoordinateSystem.CreateLightWeightInstance(0xed8);
                            return nAD19273TM120;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM10SCoPQ {
                        get {
                            // The NAD1927CGQ77MTM zones follow zone n to 2006 + n: MTM2 is 0x7d8
                            // (2008) up to MTM9 at 0x7df (2015), and MTM10 here is 0x7e0 (2016).
                            // MTM10 is listed first because, character by character, 1 sorts
                            // before 2.
                            CoordinateSystem nAD1927CGQ77MTM10SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7e0);
                            return nAD1927CGQ77MTM10SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM2SCoPQ {
                        get {
                            CoordinateSystem nAD1927CGQ77MTM2SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7d8);
                            return nAD1927CGQ77MTM2SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM3SCoPQ {
                        get {
                            CoordinateSystem nAD1927CGQ77MTM3SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7d9);
                            return nAD1927CGQ77MTM3SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM4SCoPQ {
                        get {
                            CoordinateSystem nAD1927CGQ77MTM4SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7da);
                            return nAD1927CGQ77MTM4SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM5SCoPQ {
                        get {
                            // MTM5 gives 2006 + 5 = 2011, which is 0x7db.
                            CoordinateSystem nAD1927CGQ77MTM5SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7db);
                            return nAD1927CGQ77MTM5SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM6SCoPQ {
                        get {
                            CoordinateSystem nAD1927CGQ77MTM6SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7dc);
                            return nAD1927CGQ77MTM6SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM7SCoPQ {
                        get {
                            CoordinateSystem nAD1927CGQ77MTM7SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7dd);
                            return nAD1927CGQ77MTM7SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM8SCoPQ {
                        get {
                            CoordinateSystem nAD1927CGQ77MTM8SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7de);
                            return nAD1927CGQ77MTM8SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77MTM9SCoPQ {
                        get {
                            CoordinateSystem nAD1927CGQ77MTM9SCoPQ = CoordinateSystem.CreateLightWeightInstance(0x7df);
                            return nAD1927CGQ77MTM9SCoPQ;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77QuebecLambert {
                        get {
                            // 0x85a is 2138.
                            CoordinateSystem nAD1927CGQ77QuebecLambert = CoordinateSystem.CreateLightWeightInstance(0x85a);
                            return nAD1927CGQ77QuebecLambert;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77UTMZone17N {
                        get {
                            // The CGQ77 UTM zones map zone nN to 2014 + n, so 17N is 0x7ef (2031)
                            // and 21N is 0x7f3 (2035).
                            CoordinateSystem nAD1927CGQ77UTMZone17N = CoordinateSystem.CreateLightWeightInstance(0x7ef);
                            return nAD1927CGQ77UTMZone17N;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77UTMZone18N {
                        get {
                            CoordinateSystem nAD1927CGQ77UTMZone18N = CoordinateSystem.CreateLightWeightInstance(0x7f0);
                            return nAD1927CGQ77UTMZone18N;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77UTMZone19N {
                        get {
                            CoordinateSystem nAD1927CGQ77UTMZone19N = CoordinateSystem.CreateLightWeightInstance(0x7f1);
                            return nAD1927CGQ77UTMZone19N;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77UTMZone20N {
                        get {
                            CoordinateSystem nAD1927CGQ77UTMZone20N = CoordinateSystem.CreateLightWeightInstance(0x7f2);
                            return nAD1927CGQ77UTMZone20N;
                        }
                    }
                    public static CoordinateSystem NAD1927CGQ77UTMZone21N {
                        get {
                            CoordinateSystem nAD1927CGQ77UTMZone21N = CoordinateSystem.CreateLightWeightInstance(0x7f3);
                            return nAD1927CGQ77UTMZone21N;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM10 {
                        get {
                            // The DEF1976 MTM zones map zone n to 2009 + n: MTM10 here is 0x7e3
                            // (2019) and MTM17 is 0x7ea (2026).
                            CoordinateSystem nAD1927DEF1976MTM10 = CoordinateSystem.CreateLightWeightInstance(0x7e3);
                            return nAD1927DEF1976MTM10;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM11 {
                        get {
                            CoordinateSystem nAD1927DEF1976MTM11 = CoordinateSystem.CreateLightWeightInstance(0x7e4);
                            return nAD1927DEF1976MTM11;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM12 {
                        get {
                            CoordinateSystem nAD1927DEF1976MTM12 = CoordinateSystem.CreateLightWeightInstance(0x7e5);
                            return nAD1927DEF1976MTM12;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM13 {
                        get {
                            CoordinateSystem nAD1927DEF1976MTM13 = CoordinateSystem.CreateLightWeightInstance(0x7e6);
                            return nAD1927DEF1976MTM13;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM14 {
                        get {
                            CoordinateSystem nAD1927DEF1976MTM14 = CoordinateSystem.CreateLightWeightInstance(0x7e7);
                            return nAD1927DEF1976MTM14;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM15 {
                        get {
                            // MTM15 gives 2009 + 15 = 2024, which is 0x7e8.
                            CoordinateSystem nAD1927DEF1976MTM15 = CoordinateSystem.CreateLightWeightInstance(0x7e8);
                            return nAD1927DEF1976MTM15;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM16 {
                        get {
                            CoordinateSystem nAD1927DEF1976MTM16 = CoordinateSystem.CreateLightWeightInstance(0x7e9);
                            return nAD1927DEF1976MTM16;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM17 {
                        get {
                            CoordinateSystem nAD1927DEF1976MTM17 = CoordinateSystem.CreateLightWeightInstance(0x7ea);
                            return nAD1927DEF1976MTM17;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM8 {
                        get {
                            // MTM8 and MTM9 are listed last because 8 and 9 sort after the 1 of
                            // MTM10 to MTM17, yet they hold the lowest constants of the run, 0x7e1
                            // (2017) and 0x7e2 (2018).
                            CoordinateSystem nAD1927DEF1976MTM8 = CoordinateSystem.CreateLightWeightInstance(0x7e1);
                            return nAD1927DEF1976MTM8;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976MTM9 {
                        get {
                            CoordinateSystem nAD1927DEF1976MTM9 = CoordinateSystem.CreateLightWeightInstance(0x7e2);
                            return nAD1927DEF1976MTM9;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976UTMZone15N {
                        get {
                            // The DEF1976 UTM zones map zone nN to 2012 + n, so 15N is 0x7eb
                            // (2027) and 18N is 0x7ee (2030). Together the CGQ77 and DEF1976
                            // entries fill 2008 to 2035 with no gap: CGQ77 MTM 2008–2016, DEF1976
                            // MTM 2017–2026, DEF1976 UTM 2027–2030, CGQ77 UTM 2031–2035.
                            CoordinateSystem nAD1927DEF1976UTMZone15N = CoordinateSystem.CreateLightWeightInstance(0x7eb);
                            return nAD1927DEF1976UTMZone15N;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976UTMZone16N {
                        get {
                            CoordinateSystem nAD1927DEF1976UTMZone16N = CoordinateSystem.CreateLightWeightInstance(0x7ec);
                            return nAD1927DEF1976UTMZone16N;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976UTMZone17N {
                        get {
                            CoordinateSystem nAD1927DEF1976UTMZone17N = CoordinateSystem.CreateLightWeightInstance(0x7ed);
                            return nAD1927DEF1976UTMZone17N;
                        }
                    }
                    public static CoordinateSystem NAD1927DEF1976UTMZone18N {
                        get {
                            // 0x7ee is 2030; this final getter ends the file's Canada declaration.
                            CoordinateSystem nAD1927DEF1976UTMZone18N = CoordinateSystem.CreateLightWeightInstance(0x7ee);
                            return nAD1927DEF1976UTMZone18N;
                        }
                    }
                }
            }
        }
	}
}
