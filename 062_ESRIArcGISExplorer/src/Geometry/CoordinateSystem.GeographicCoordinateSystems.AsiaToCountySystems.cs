namespace ESRI.ArcGISExplorer.Geometry {   
    /// <summary>
    /// Represents a coordinate system, or more formally, a spatial reference system. It is a set of 
    /// reference points that locate a position on the surface of the earth. Two kinds of coordinate 
    /// systems are supported by ArcGIS Explorer: geographic coordinate systems and projected coordinate 
    /// systems. This class is used to manage standard or user-defined coordinate systems. 
    /// </summary>
    /// <remarks>
    /// This type cannot be instantiated. Instead, use one of the many public static properties 
    /// as explained below.
    /// </remarks>
    public sealed partial class CoordinateSystem : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, System.Xml.Serialization.IXmlSerializable {
        /// <summary>
        /// Geographic coordinate system also called World Geodetic System.
        /// Angular measurement system that expresses a location in terms of parallels and meridians.
        /// </summary>
        public static partial class GeographicCoordinateSystems {
            /// <summary>
            /// Geographic coordinate system for the continent of Asia
            /// </summary>
            public static partial class Asia {

                /// <summary>
                /// Everest (1830 Definition) 
                /// Spatial domain: Nepal, Bangladesh, and Pakistan
                /// </summary>
                [System.Obsolete("Use CoordinateSystem.GeographicCoordinateSystems.SpheroidBased.EverestDefinition1975 instead.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem EverestDef1975 {
                    // Kept only so existing callers still compile and run. The Obsolete attribute
                    // gives them a warning, and EditorBrowsable Never hides the member from
                    // IntelliSense. Changing the ID here would silently change what old callers
                    // get.
                    get {
                        // The getter has no cached field, so every read makes a fresh
                        // CreateLightWeightInstance call with the same well-known ID. Callers
                        // should not rely on two reads returning the same reference.
                        return CreateLightWeightInstance(4045);
                    }
                }

                /// <summary>
                /// Everest (1830) 
                /// Spatial domain: India and Nepal
                /// </summary>
                public static CoordinateSystem EverestIndiaNepal {
                    get {
                        // Each getter is just a lookup by its well-known ID. The property name and
                        // summary are labels only, and the ID alone decides which system comes
                        // back.
                        return CreateLightWeightInstance(37203);
                    }
                }

                /// <summary>
                /// Everest (Modified) 
                /// Spatial domain: Brunei and East Malaysia (Sarawak and Sabah)
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SpheroidBased.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem EverestModified {
                    // Obsolete and hidden like EverestDef1975, but it still returns its own ID
                    // rather than forwarding to the replacement. Both paths must keep agreeing if
                    // either ID is ever changed.
                    get {
                        return CreateLightWeightInstance(4018);
                    }
                }

                /// <summary>
                /// Fahud
                /// Spatial domain: Oman - northern region
                /// </summary>
                public static CoordinateSystem Fahud {
                    get {
                        return CreateLightWeightInstance(4232);
                    }
                }

                /// <summary>
                /// FD1958 Lambert
                /// Spatial domain: Iraq
                /// </summary>
                public static CoordinateSystem FD1958 {
                    get {
                        return CreateLightWeightInstance(4132);
                    }
                }

                /// <summary>
                /// Gandajika 1970
                /// Spatial domain: Democratic Republic of Congo, Congo, South Sudan, Sudan, Tunisia
                /// </summary>
                [System.Obsolete("No longer a valid CoordinateSystem.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem Gandajika1970 {
                    // The attribute says this is no longer valid, yet the getter still returns ID
                    // 4233 unchanged. Callers that ignore the warning keep getting the same result
                    // as before.
                    get {
                        return CreateLightWeightInstance(4233);
                    }
                }

                /// <summary>
                /// GDBD2009
                /// Spatial domain: Republic of Bangladesh
                /// </summary>
                public static CoordinateSystem GDBD2009 {
                    get {
                        // IDs in this class are not all in one numeric block. The differing ranges
                        // are kept exactly as given, and the getter passes them through as they
                        // are.
                        return CreateLightWeightInstance(104100);
                    }
                }

                /// <summary>
                /// GDM2000
                /// Spatial domain: Peninsular Malaysia
                /// </summary>
                public static CoordinateSystem GDM2000 {
                    get {
                        return CreateLightWeightInstance(4742);
                    }
                }

                /// <summary>
                /// Gulshan303
                /// Spatial domain: Bangladesh
                /// </summary>
                public static CoordinateSystem Gulshan303 {
                    get {
                        return CreateLightWeightInstance(4682);
                    }
                }

                /// <summary>
                /// Gunung Segara
                /// Spatial domain: Indonesia
                /// </summary>
                public static CoordinateSystem GunungSegara {
                    get {
                        return CreateLightWeightInstance(4613);
                    }
                }

                /// <summary>
                /// Gunung Segara Jakarta
                /// Spatial domain: Indonesia
                /// </summary>
                public static CoordinateSystem GunungSegaraJakarta {
                    get {
                        return CreateLightWeightInstance(4820);
                    }
                }

                /// <summary>
                /// Hanoi 1972
                /// Spatial domain: Vietnam
                /// </summary>
                public static CoordinateSystem Hanoi1972 {
                    get {
                        return CreateLightWeightInstance(4147);
                    }
                }

                /// <summary>
                /// Herat North
                /// Spatial domain: Afghanistan - north of Hindukush
                /// </summary>
                public static CoordinateSystem HeratNorth {
                    get {
                        return CreateLightWeightInstance(4255);
                    }
                }

                /// <summary>
                /// Hong Kong 1963
                /// Spatial domain: Hong Kong, China
                /// </summary>
                public static CoordinateSystem HongKong1963 {
                    get {
                        return CreateLightWeightInstance(4738);
                    }
                }

                /// <summary>
                /// HK 1963 (Clarke 1858)
                /// Spatial domain: Hong Kong, China
                /// </summary>
                public static CoordinateSystem HongKong196367 {
                    get {
                        // This pair has neighbouring IDs, 4738 and 4739, under similar names.
                        // Swapping them would give callers the wrong datum with no error raised
                        // here.
                        return CreateLightWeightInstance(4739);
                    }
                }

                /// <summary>
                /// Hong Kong 1980
                /// Spatial domain: Hong Kong, China
                /// </summary>
                public static CoordinateSystem HongKong1980 {
                    get {
                        return CreateLightWeightInstance(4611);
                    }
                }

                /// <summary>
                /// Hu Tzu Shan
                /// Spatial domain: Taiwan
                /// </summary>
                public static CoordinateSystem HuTzuShan {
                    get {
                        return CreateLightWeightInstance(4236);
                    }
                }

                /// <summary>
                /// IGM 1995
                /// Spatial domain: Italy
                /// </summary>
                public static CoordinateSystem IGM1995 {
                    get {
                        return CreateLightWeightInstance(4670);
                    }
                }

                /// <summary>
                /// IGRS
                /// Spatial domain: Iran
                /// </summary>
                public static CoordinateSystem IGRS {
                    get {
                        return CreateLightWeightInstance(104991);
                    }
                }

                /// <summary>
                /// IKBD-1992
                /// Spatial domain: Iraq
                /// </summary>
                public static CoordinateSystem IKBD1992 {
                    get {
                        return CreateLightWeightInstance(4667);
                    }
                }

                /// <summary>
                /// Indian 1954
                /// Spatial domain: Thailand, Maynmar, Cambodia and Vietnam
                /// </summary>
                public static CoordinateSystem Indian1954 {
                    get {
                        return CreateLightWeightInstance(4239);
                    }
                }

                /// <summary>
                /// Indian 1960
                /// Spatial domain: Vietnam - near 16 degrees N and Con Son Island (Vietnam)
                /// </summary>
                public static CoordinateSystem Indian1960 {
                    get {
                        return CreateLightWeightInstance(4131);
                    }
                }

                /// <summary>
                /// Indian 1975
                /// Spatial domain: Thailand
                /// </summary>
                public static CoordinateSystem Indian1975 {
                    get {
                        return CreateLightWeightInstance(4240);
                    }
                }

                /// <summary>
                /// Indonesian Datum 1974
                /// </summary>
                public static CoordinateSystem IndonesianDatum1974 {
                    get {
                        // Within Asia, no two shown entries share an ID. A new entry should keep
                        // that, so that each property maps to exactly one system.
                        return CreateLightWeightInstance(4238);
                    }
                }

                /// <summary>
                /// Israel
                /// Spatial domain: Israel
                /// </summary>
                public static CoordinateSystem Israel {
                    get {
                        return CreateLightWeightInstance(4141);
                    }
                }

                /// <summary>
                /// JGD2000.
                /// Spatial domain: Japan.
                /// </summary>
                public static CoordinateSystem JGD2000 {
                    get {
                        return CreateLightWeightInstance(4612);
                    }
                }

                /// <summary>
                /// Jordan.
                /// Spatial domain: Jordan.
                /// </summary>
                public static CoordinateSystem Jordan {
                    get {
                        return CreateLightWeightInstance(104130);
                    }
                }

                /// <summary>
                /// Kalianpur 1880
                /// Spatial domain: Bangladesh, Pakistan, and India
                /// </summary>
                public static CoordinateSystem Kalianpur1880 {
                    get {
                        return CreateLightWeightInstance(4243);
                    }
                }

                /// <summary>
                /// Kalianpur 1937
                /// Spatial domain: India
                /// </summary>
                public static CoordinateSystem Kalianpur1937 {
                    get {
                        return CreateLightWeightInstance(4144);
                    }
                }

                /// <summary>
                /// Kalianpur 1962
                /// Spatial domain: India
                /// </summary>
                public static CoordinateSystem Kalianpur1962 {
                    get {
                        return CreateLightWeightInstance(4145);
                    }
                }

                /// <summary>
                /// Kalianpur 1975
                /// Spatial domain: India
                /// </summary>
                public static CoordinateSystem Kalianpur1975 {
                    get {
                        return CreateLightWeightInstance(4146);
                    }
                }

                /// <summary>
                /// Kandawala
                /// Spatial domain: Sri Lanka
                /// </summary>
                public static CoordinateSystem Kandawala {
                    get {
                        return CreateLightWeightInstance(4244);
                    }
                }

                /// <summary>
                /// Karbala 1979 (Polservice) 
                /// Spatial domain: IRAQ, Bahrain
                /// </summary>
                public static CoordinateSystem Karbala1979Polservice {
                    get {
                        return CreateLightWeightInstance(4743);
                    }
                }

                /// <summary>
                /// Kertau
                /// Spatial domain: Brunei and West Malaysia
                /// </summary>
                public static CoordinateSystem Kertau {
                    get {
                        return CreateLightWeightInstance(4245);
                    }
                }

                /// <summary>
                /// Kertau RSO
                /// Spatial domain: Thailand
                /// </summary>
                public static CoordinateSystem KertauRSO {
                    get {
                        return CreateLightWeightInstance(4751);
                    }
                }

                /// <summary>
                /// Korea Geodetic Datum 2000
                /// </summary>
                public static CoordinateSystem KoreaGeodeticDatum2000 {
                    get {
                        // The three Korean entries differ only by ID, 4737, 4162 and 4166. Their
                        // order in the file follows the names, not the numbers.
                        return CreateLightWeightInstance(4737);
                    }
                }

                /// <summary>
                /// Korean Datum 1985
                /// </summary>
                public static CoordinateSystem KoreanDatum1985 {
                    get {
                        return CreateLightWeightInstance(4162);
                    }
                }

                /// <summary>
                /// Korean 1995
                /// </summary>
                public static CoordinateSystem KoreanDatum1995 {
                    get {
                        return CreateLightWeightInstance(4166);
                    }
                }

                /// <summary>
                /// Kuwait Oil Company
                /// Spatial domain: North Kuwait
                /// </summary>
                public static CoordinateSystem KuwaitOilCompany {
                    get {
                        return CreateLightWeightInstance(4246);
                    }
                }

                /// <summary>
                /// Kuwait Utility
                /// Spatial domain: Kuwait
                /// </summary>
                public static CoordinateSystem KuwaitUtility {
                    get {
                        return CreateLightWeightInstance(4319);
                    }
                }

                /// <summary>
                /// Lao 1993
                /// Spatial domain: Lao People's Democratic Republic (LAO)
                /// </summary>
                public static CoordinateSystem Lao1993 {
                    get {
                        return CreateLightWeightInstance(4677);
                    }
                }

                /// <summary>
                /// Lao 1997
                /// Spatial domain: Lao People's Democratic Republic (LAO)
                /// </summary>
                public static CoordinateSystem Lao1997 {
                    get {
                        return CreateLightWeightInstance(4678);
                    }
                }

                /// <summary>
                /// Luzon 1911
                /// Spatial domain: Philippines (Luzon Island)
                /// </summary>
                public static CoordinateSystem Luzon1911 {
                    get {
                        return CreateLightWeightInstance(4253);
                    }
                }

                /// <summary>
                /// Makassar
                /// Spatial domain: Indonesia - Borneo
                /// </summary>
                public static CoordinateSystem Makassar {
                    get {
                        return CreateLightWeightInstance(4257);
                    }
                }

                /// <summary>
                /// Makassar Jakarta
                /// Spatial domain: Indonesia - Sulawesi
                /// </summary>
                public static CoordinateSystem MakassarJakarta {
                    get {
                        return CreateLightWeightInstance(4804);
                    }
                }

                /// <summary>
                /// MONREF 1997
                /// Spatial domain: Mongolia
                /// </summary>
                public static CoordinateSystem MONREF1997 {
                    get {
                        return CreateLightWeightInstance(104134);
                    }
                }

                /// <summary>
                /// MSK-1942
                /// Spatial domain: Thailand
                /// </summary>
                public static CoordinateSystem MSK1942 {
                    get {
                        return CreateLightWeightInstance(104135);
                    }
                }

                /// <summary>
                /// Nahrwan 1934
                /// Spatial domain: Iraq
                /// </summary>
                public static CoordinateSystem Nahrwan1934 {
                    get {
                        return CreateLightWeightInstance(4744);
                    }
                }

                /// <summary>
                /// Nahrwan 1967
                /// Spatial domain: Iraq
                /// </summary>
                public static CoordinateSystem Nahrwan1967 {
                    get {
                        return CreateLightWeightInstance(4270);
                    }
                }

                /// <summary>
                /// Nakhl-e Ghanem
                /// Spatial domain: Iran
                /// </summary>
                public static CoordinateSystem NakhlEGhanem {
                    get {
                        return CreateLightWeightInstance(4693);
                    }
                }

                /// <summary>
                /// National Geodetic Network Kuwait
                /// Spatial domain: Kuwait
                /// </summary>
                public static CoordinateSystem NationalGeodeticNetworkKuwait {
                    get {
                        return CreateLightWeightInstance(4318);
                    }
                }

                /// <summary>
                /// Nepal Nagarkot 1954
                /// Spatial domain: North Nepal
                /// </summary>
                public static CoordinateSystem NepalNagarkot {
                    get {
                        return CreateLightWeightInstance(104256);
                    }
                }

                /// <summary>
                /// New Beijing
                /// Spatial domain: China
                /// </summary>
                public static CoordinateSystem NewBeijing {
                    get {
                        return CreateLightWeightInstance(4555);
                    }
                }

                /// <summary>
                /// Observatorio Meteorologico 1965 
                /// Spatial domain: Macau
                /// </summary>
                public static CoordinateSystem ObservatorioMeteorologico1965 {
                    get {
                        return CreateLightWeightInstance(104126);
                    }
                }

                /// <summary>
                /// Oman
                /// Spatial domain: Oman
                /// </summary>
                public static CoordinateSystem Oman {
                    get {
                        // Like the other entries outside the common block, this ID goes to the
                        // same factory with no special handling here.
                        return CreateLightWeightInstance(37206);
                    }
                }

                /// <summary>
                /// Padang 1884
                /// Spatial domain: Indonesia - Sumatra
                /// </summary>
                public static CoordinateSystem Padang1884 {
                    get {
                        return CreateLightWeightInstance(4280);
                    }
                }

                /// <summary>
                /// Padang 1884 Jakarta
                /// Spatial domain: Indonesia - Sumatra
                /// </summary>
                public static CoordinateSystem Padang1884Jakarta {
                    get {
                        return CreateLightWeightInstance(4808);
                    }
                }

                /// <summary>
                /// Palestine 1923
                /// Spatial domain: Israel
                /// </summary>
                public static CoordinateSystem Palestine1923 {
                    get {
                        return CreateLightWeightInstance(4281);
                    }
                }

                /// <summary>
                /// PDO1993
                /// Spatial domain: Oman
                /// </summary>
                public static CoordinateSystem PDO1993 {
                    get {
                        return CreateLightWeightInstance(4134);
                    }
                }

                /// <summary>
                /// PRS1992 
                /// Spatial domain: Philippines
                /// </summary>
                public static CoordinateSystem PRS1992 {
                    get {
                        return CreateLightWeightInstance(4683);
                    }
                }

                /// <summary>
                /// Pulkovo 1942
                /// Spatial domain: Afghanistan, Derry Ghazi Khan area in Pakistan, Uzbekistan, and Tajikistan
                /// </summary>
                public static CoordinateSystem Pulkovo1942 {
                    get {
                        return CreateLightWeightInstance(4284);
                    }
                }

                /// <summary>
                /// Pulkovo 1995
                /// Spatial domain: Russia
                /// </summary>
                public static CoordinateSystem Pulkovo1995 {
                    get {
                        return CreateLightWeightInstance(4200);
                    }
                }

                /// <summary>
                /// Qatar 1948
                /// Spatial domain: Qatar
                /// </summary>
                public static CoordinateSystem Qatar1948 {
                    get {
                        return CreateLightWeightInstance(4286);
                    }
                }

                /// <summary>
                /// Qatar 1974
                /// Spatial domain: Qatar
                /// </summary>
                public static CoordinateSystem Qatar1974 {
                    get {
                        return CreateLightWeightInstance(4285);
                    }
                }

                /// <summary>
                /// QND1995
                /// Spatial domain: Qatar 
                /// </summary>
                public static CoordinateSystem QND1995 {
                    get {
                        return CreateLightWeightInstance(4614);
                    }
                }

                /// <summary>
                /// Rassadiran.
                /// Spatial domain: Iran.
                /// </summary>
                public static CoordinateSystem Rassadiran {
                    get {
                        return CreateLightWeightInstance(4153);
                    }
                }

                /// <summary>
                /// Samboja
                /// Spatial domain: Indonesia - Borneo
                /// </summary>
                public static CoordinateSystem Samboja {
                    get {
                        return CreateLightWeightInstance(4125);
                    }
                }

                /// <summary>
                /// Segora
                /// Spatial domain: Indonesia - Bangka
                /// </summary>
                public static CoordinateSystem Segora {
                    get {
                        return CreateLightWeightInstance(4294);
                    }
                }

                /// <summary>
                /// Serindung
                /// Spatial domain: Indonesia - Sulawesi
                /// </summary>
                public static CoordinateSystem Serindung {
                    get {
                        return CreateLightWeightInstance(4295);
                    }
                }

                /// <summary>
                /// South Asia
                /// Spatial domain: Singapore
                /// </summary>
                public static CoordinateSystem SouthAsiaSingapore {
                    get {
                        return CreateLightWeightInstance(37207);
                    }
                }

                /// <summary>
                /// SVY21
                /// Spatial domain: Singapore
                /// </summary>
                public static CoordinateSystem SVY21 {
                    get {
                        return CreateLightWeightInstance(4757);
                    }
                }

                /// <summary>
                /// Taiwan 1967
                /// Spatial domain: Taiwan 
                /// </summary>
                public static CoordinateSystem Taiwan1967 {
                    get {
                        return CreateLightWeightInstance(104136);
                    }
                }

                /// <summary>
                /// Taiwan 1997
                /// Spatial domain: Taiwan 
                /// </summary>
                public static CoordinateSystem Taiwan1997 {
                    get {
                        return CreateLightWeightInstance(104137);
                    }
                }

                /// <summary>
                /// Timbalai 1948
                /// Spatial domain: Brunei and East Malaysia (Sarawak and Sabah)
                /// </summary>
                public static CoordinateSystem Timbalai1948 {
                    get {
                        return CreateLightWeightInstance(4298);
                    }
                }

                /// <summary>
                /// Tokyo
                /// Spatial domain: Japan, South Korea, and Okinawa
                /// </summary>
                public static CoordinateSystem Tokyo {
                    get {
                        return CreateLightWeightInstance(4301);
                    }
                }

                /// <summary>
                /// Trucial Coast
                /// Spatial domain: United Arab Emirates
                /// </summary>
                public static CoordinateSystem TrucialCoast1948 {
                    get {
                        return CreateLightWeightInstance(4303);
                    }
                }

                /// <summary>
                /// Vientiane 1982
                /// Spatial domain: Lao People's Democratic Republic (LAO)
                /// </summary>
                public static CoordinateSystem Vientiane1982 {
                    get {
                        return CreateLightWeightInstance(4676);
                    }
                }

                /// <summary>
                /// VN-2000
                /// Spatial domain: Vietnam 
                /// </summary>
                public static CoordinateSystem VN2000 {
                    get {
                        return CreateLightWeightInstance(4756);
                    }
                }

                /// <summary>
                /// Xian1980 
                /// Spatial domain: China - central
                /// </summary>
                public static CoordinateSystem Xian1980 {
                    get {
                        // Last entry of the partial Asia class. Other parts of the partial class
                        // may add members, so adding an entry here still needs an ID that is not
                        // repeated elsewhere.
                        return CreateLightWeightInstance(4610);
                    }
                }
            }

            /// <summary>
            /// Geographic coordinate system for the continent of Atlantic Ocean.
            /// </summary>
            public static class AtlanticOcean {
                /// <summary>
                /// Ascension Island 1958
                /// Spatial Domain: Ascension Island
                /// </summary>
                public static CoordinateSystem AscensionIsland1958 {
                    get {
                        // AtlanticOcean is a plain static class, not partial, so all of its
                        // entries must live in this file.
                        return CreateLightWeightInstance(4712);
                    }
                }

                /// <summary>
                /// Astro DOS 71/4
                /// Spatial Domain: St. Helena Island - southeast
                /// </summary>
                public static CoordinateSystem AstroDOS714 {
                    get {
                        return CreateLightWeightInstance(4710);
                    }
                }

                /// <summary>
                /// Azores Central 1948
                /// <remarks>
                /// Spatial domain: Faial, Graciosa, Pico, São Jorge, and Terceira Islands in the Central Group of 
                /// the Azores (Portugal)
                /// </remarks>
                /// </summary>
                public static CoordinateSystem AzoresCentral1948 {
                    get {
                        // Same pattern as Asia: a read-only static property that forwards one
                        // fixed ID and keeps no state.
                        return CreateLightWeightInstance(4183);
                    }
                }

                /// <summary>
                /// Azores Central 1995
                /// Spatial domain: Faial, Graciosa, Pico, São Jorge, and Terceira Islands in the Central Group of 
                /// the Azores (Portugal)
                /// </summary>
                public static CoordinateSystem AzoresCentral1995 {
                    get {
                        return CreateLightWeightInstance(4665);
                    }
                }

                /// <summary>
                /// Azores Occidental 1939
                /// Spatial domain: Corvo and Flores Islands in the Occidental Group of the Azores (Portugal)
                /// </summary>
                public static CoordinateSystem AzoresOccidental1939 {
                    get {
                        return CreateLightWeightInstance(4182);
                    }
                }

                /// <summary>
                /// Azores Oriental 1940
                /// Spatial domain: Santa Maria and São Miguel Islands in the Oriental Group of the Azores (Portugal)
                /// </summary>
                public static CoordinateSystem AzoresOriental1940 {
                    get {
                        return CreateLightWeightInstance(4184);
                    }
                }

                /// <summary>
                /// Azores Oriental 1995
                /// Spatial domain: Santa Maria and São Miguel Islands in the Oriental Group of the Azores (Portugal)
                /// </summary>
                public static CoordinateSystem AzoresOriental1995 {
                    get {
                        return CreateLightWeightInstance(4664);
                    }
                }

                /// <summary>
                /// Bermuda 1957
                /// Spatial domain: Bermuda
                /// </summary>
                public static CoordinateSystem Bermuda1957 {
                    get {
                        return CreateLightWeightInstance(4216);
                    }
                }

                /// <summary>
                /// Bermuda 2000
                /// Spatial domain: Bermuda
                /// </summary>
                public static CoordinateSystem Bermuda2000 {
                    get {
                        return CreateLightWeightInstance(4762);
                    }
                }

                /// <summary>
                /// Graciosa Base SW 1948
                /// </summary>
                public static CoordinateSystem GraciosaBaseSW1948 {
                    get {
                        // Entries without a spatial-domain line still follow the same rule, one
                        // fixed ID per property.
                        return CreateLightWeightInstance(37241);
                    }
                }

                /// <summary>
                /// Hjorsey 1955
                /// Spatial domain: Greenland, Iceland
                /// </summary>
                public static CoordinateSystem Hjorsey1955 {
                    get {
                        return CreateLightWeightInstance(4658);
                    }
                }

                /// <summary>
                /// ISTS061 Astro 1968
                /// Spatial domain: South Georgia Islands
                /// </summary>
                public static CoordinateSystem ISTS061Astro1968 {
                    get {
                        return CreateLightWeightInstance(4722);
                    }
                }

                /// <summary>
                /// Madeira 1936
                /// Spatial domain: Madeira Archipelago (Portugal)
                /// </summary>
                public static CoordinateSystem Madeira1936 {
                    get {
                        return CreateLightWeightInstance(4185);
                    }
                }

                /// <summary>
                /// Observ Meteorologico 1939
                /// </summary>
                public static CoordinateSystem ObservMeteorologico1939 {
                    get {
                        return CreateLightWeightInstance(37245);
                    }
                }

                /// <summary>
                /// Pico de las Nieves
                /// </summary>
                public static CoordinateSystem PicodeLasNieves {
                    get {
                        return CreateLightWeightInstance(4728);
                    }
                }

                /// <summary>
                /// Porto Santo 1936
                /// Spatial domain: Porto Santo Island within the Madeira Archipelago (Portugal)
                /// </summary>
                public static CoordinateSystem PortoSanto1936 {
                    get {
                        return CreateLightWeightInstance(4615);
                    }
                }

                /// <summary>
                /// Porto Santo 1995
                /// Spatial domain: Porto Santo Island within the Madeira Archipelago (Portugal)
                /// </summary>
                public static CoordinateSystem PortoSanto1995 {
                    get {
                        return CreateLightWeightInstance(4663);
                    }
                }

                /// <summary>
                /// Principe
                /// </summary>
                public static CoordinateSystem Principe {
                    get {
                        return CreateLightWeightInstance(4824);
                    }
                }

                /// <summary>
                /// PTRA08
                /// Spatial domain: Portugal including the Azores
                /// </summary>
                public static CoordinateSystem PTRA08 {
                    get {
                        // The spatial domain here overlaps with the Azores entries above. Choosing
                        // between them is left to the caller and is not checked here.
                        return CreateLightWeightInstance(104142);
                    }
                }

                /// <summary>
                /// REGCAN95 
                /// Spatial Domain: Canary Islands
                /// </summary>
                public static CoordinateSystem REGCAN95 {
                    get {
                        return CreateLightWeightInstance(4081);
                    }
                }

                /// <summary>
                /// RGSPM06 
                /// Spatial domain: Mainland France and St. Pierre and Miquelon
                /// </summary>
                public static CoordinateSystem RGSPM06 {
                    get {
                        return CreateLightWeightInstance(4466);
                    }
                }

                /// <summary>
                /// São Braz
                /// </summary>
                public static CoordinateSystem SaoBraz {
                    get {
                        return CreateLightWeightInstance(37249);
                    }
                }

                /// <summary>
                /// São Tome
                /// </summary>
                public static CoordinateSystem SaoTome {
                    get {
                        return CreateLightWeightInstance(4823);
                    }
                }

                /// <summary>
                /// Sapper Hill 1943
                /// Spatial domain: Falkland Islands
                /// </summary>
                public static CoordinateSystem SapperHill1943 {
                    get {
                        return CreateLightWeightInstance(4292);
                    }
                }

                /// <summary>
                /// Selvagem Grande 1938
                /// Spatial domain: Selvagen Islands - Madeira (Portugal)
                /// </summary>
                public static CoordinateSystem SelvagemGrande1938 {
                    get {
                        return CreateLightWeightInstance(4616);
                    }
                }

                /// <summary>
                /// Tristan Astro 1968
                /// </summary>
                public static CoordinateSystem TristanAstro1968 {
                    get {
                        return CreateLightWeightInstance(4734);
                    }
                }
            }

            /// <summary>
            /// Geographic coordinate system for the continent of Australia New Zealand.
            /// </summary>
            public static class AustraliaNewZealand {
                /// <summary>
                /// Australian Geodetic Datum 1966
                /// Spatial domain: Australia(borders use Australian National Grid), New South Wales, and Queensland
                /// </summary>
                public static CoordinateSystem AustralianGeodeticDatum1966 {
                    get {
                        // AustraliaNewZealand is also non-partial, so every entry for this region
                        // must be declared in this class.
                        return CreateLightWeightInstance(4202);
                    }
                }

                /// <summary>
                /// Australian Geodetic Datum 1984
                /// Spatial domain: Australia(borders use Australian National Grid), New South Wales, and Queensland
                /// </summary>
                public static CoordinateSystem AustralianGeodeticDatum1984 {
                    get {
                        return CreateLightWeightInstance(4203);
                    }
                }

                /// <summary>
                /// Chatham Islands Datum 1979
                /// Spatial domain: Chatham and Pitt Islands within the Chatham Archipelago and east of New Zealand (New Zealand
                /// only has a projected CS named New Zealand Map Grid)
                /// </summary>
                public static CoordinateSystem ChathamIslands1979 {
                    get {
                        // The ID is the only input, and nothing in this getter depends on the
                        // region or domain text in the summary.
                        return CreateLightWeightInstance(4673);
                    }
                }

                /// <summary>
                /// Geocentric Datum of Australia 1994
                /// Spatial domain: Australia
                /// </summary>
                public static CoordinateSystem GeocentricDatumofAustralia1994 {
                    get {
                        return CreateLightWeightInstance(4283);
                    }
                }

                /// <summary>
                /// New Zealand Geodetic Datum 1949
                /// Spatial domain: New Zealand
                /// </summary>
                public static CoordinateSystem NewZealandGeodeticDatum1949 {
                    get {
                        return CreateLightWeightInstance(4272);
                    }
                }

                /// <summary>
                /// NZGD2000 
                /// Spatial domain: New Zealand - mainland
                /// </summary>
                public static CoordinateSystem NZGD2000 {
                    get {
                        return CreateLightWeightInstance(4167);
                    }
                }
            }

            /// <summary>
            /// Geographic coordinate system for the Caribbean.
            /// </summary>
            public static class Caribbean {
                /// <summary>
                /// Anguilla 1957
                /// Spatial domain: Anguilla
                /// </summary>
                public static CoordinateSystem Anguilla1957 {
                    get {
                        // Caribbean entries mostly use consecutive IDs from 4600 to 4607, but the
                        // class is ordered by name. Reordering the members does not affect what
                        // any property returns.
                        return CreateLightWeightInstance(4600);
                    }
                }

                /// <summary>
                /// Antigua 1943
                /// Spatial domain: Antigua
                /// </summary>
                public static CoordinateSystem Antigua1943 {
                    get {
                        return CreateLightWeightInstance(4601);
                    }
                }

                /// <summary>
                /// Barbados 1938
                /// </summary>
                public static CoordinateSystem Barbados1938 {
                    get {
                        return CreateLightWeightInstance(4212);
                    }
                }

                /// <summary>
                /// Dominica 1945
                /// Spatial domain: Dominican Republic
                /// </summary>
                public static CoordinateSystem Dominica1945 {
                    get {
                        return CreateLightWeightInstance(4602);
                    }
                }

                /// <summary>
                /// Fort Desaix 1952
                /// Spatial domain: Martinique
                /// </summary>
                public static CoordinateSystem FortDesaix {
                    get {
                        return CreateLightWeightInstance(4625);
                    }
                }

                /// <summary>
                /// Fort Marigot
                /// </summary>
                public static CoordinateSystem FortMarigot {
                    get {
                        return CreateLightWeightInstance(4621);
                    }
                }

                /// <summary>
                /// Fort Thomas 1955
                /// </summary>
                public static CoordinateSystem FortThomas1955 {
                    get {
                        return CreateLightWeightInstance(37240);
                    }
                }

                /// <summary>
                /// Grand Cayman 1959
                /// Spatial domain: Cayman Islands
                /// </summary>
                public static CoordinateSystem GrandCayman1961 {
                    get {
                        // The name and the summary carry different years. Only the ID decides what
                        // callers receive, so the name must not be used to infer it.
                        return CreateLightWeightInstance(4723);
                    }
                }

                /// <summary>
                /// Grenada 1953
                /// Spatial domain: Grenada
                /// </summary>
                public static CoordinateSystem Grenada1953 {
                    get {
                        return CreateLightWeightInstance(4603);
                    }
                }

                /// <summary>
                /// JAD2001
                /// </summary>
                public static CoordinateSystem JAD2001 {
                    get {
                        return CreateLightWeightInstance(4758);
                    }
                }

                /// <summary>
                /// Jamaica 1875
                /// Spatial domain: Jamaica
                /// </summary>
                public static CoordinateSystem Jamaica1875 {
                    get {
                        return CreateLightWeightInstance(4241);
                    }
                }

                /// <summary>
                /// JA 1969
                /// Spatial domain: Jamaica
                /// </summary>
                public static CoordinateSystem Jamaica1969 {
                    get {
                        return CreateLightWeightInstance(4242);
                    }
                }

                /// <summary>
                /// LC5 Astro 1961
                /// </summary>
                public static CoordinateSystem LC5Astro1961 {
                    get {
                        return CreateLightWeightInstance(37243);
                    }
                }

                /// <summary>
                /// Little Cayman 1961
                /// Spatial domain: Cayman Islands
                /// </summary>
                public static CoordinateSystem LittleCayman1961 {
                    get {
                        return CreateLightWeightInstance(4726);
                    }
                }

                /// <summary>
                /// Montserrat 1958
                /// Spatial domain: Montserrat
                /// </summary>
                public static CoordinateSystem Montserrat1958 {
                    get {
                        return CreateLightWeightInstance(4604);
                    }
                }

                /// <summary>
                /// Puerto Rico
                /// Spatial domain: Puerto Rico 
                /// </summary>
                public static CoordinateSystem PuertoRico {
                    get {
                        return CreateLightWeightInstance(4139);
                    }
                }

                /// <summary>
                /// RRAF 1991
                /// Spatial domain: Guadelope 
                /// </summary>
                public static CoordinateSystem RRAF1991 {
                    get {
                        return CreateLightWeightInstance(4640);
                    }
                }

                /// <summary>
                /// Sainte Anne
                /// </summary>
                public static CoordinateSystem SainteAnne {
                    get {
                        return CreateLightWeightInstance(4622);
                    }
                }

                /// <summary>
                /// St kitts 1955
                /// Spatial domain: Saint Kitts
                /// </summary>
                public static CoordinateSystem StKitts1955 {
                    get {
                        return CreateLightWeightInstance(4605);
                    }
                }

                /// <summary>
                /// Saint Lucia 1955
                /// Spatial domain: Saint Lucia
                /// </summary>
                public static CoordinateSystem StLucia1955 {
                    get {
                        return CreateLightWeightInstance(4606);
                    }
                }

                /// <summary>
                /// Saint Vincent 1945
                /// Spatial domain: Saint Vincent
                /// </summary>
                public static CoordinateSystem StVincent1945 {
                    get {
                        return CreateLightWeightInstance(4607);
                    }
                }
            }

            /// <summary>
            /// Geographic coordinate system for the possibly used for county systems
            /// </summary>
            public static partial class CountySystems {
                /// <summary>
                /// NAD 1983 HARN Adj MN Anoka
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNAnoka {
                    get {
                        // The MN county entries use consecutive IDs, 104700 to 104714, in
                        // alphabetical order of county. Each is obsolete and hidden, and each
                        // still returns its own ID so that old callers are unaffected.
                        return CreateLightWeightInstance(104700);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Becker
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNBecker {
                    get {
                        // Same pattern: the ID is one more than the previous county's. Inserting
                        // an entry in the middle must not renumber the existing ones.
                        return CreateLightWeightInstance(104701);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Beltrami North
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNBeltramiNorth {
                    get {
                        return CreateLightWeightInstance(104702);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Beltrami South
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNBeltramiSouth {
                    get {
                        return CreateLightWeightInstance(104703);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Benton
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNBenton {
                    get {
                        return CreateLightWeightInstance(104704);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Big Stone
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNBigStone {
                    get {
                        return CreateLightWeightInstance(104705);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Blue Earth
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNBlueEarth {
                    get {
                        return CreateLightWeightInstance(104706);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Brown
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNBrown {
                    get {
                        return CreateLightWeightInstance(104707);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Carlton
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCarlton {
                    get {
                        return CreateLightWeightInstance(104708);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Carver
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCarver {
                    get {
                        return CreateLightWeightInstance(104709);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Cass North
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCassNorth {
                    get {
                        return CreateLightWeightInstance(104710);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Cass South
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCassSouth {
                    get {
                        return CreateLightWeightInstance(104711);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Chippewa
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNChippewa {
                    get {
                        return CreateLightWeightInstance(104712);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Chisago
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNChisago {
                    get {
                        return CreateLightWeightInstance(104713);
                    }
                }

                /// <summary>
                /// NAD 1983 HARN Adj MN Cook North
                /// </summary>
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCookNorth {
                    get {
                        // Last entry in this part of the partial CountySystems class. The sequence
                        // ends at 104714 here, and a further entry would need an ID that is not
                        // already in use elsewhere in the class.
                        return CreateLightWeightInstance(104714);
                    }
                }
            }
        }
    }
} 
