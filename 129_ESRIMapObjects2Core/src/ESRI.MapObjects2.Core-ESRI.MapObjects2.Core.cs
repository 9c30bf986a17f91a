namespace ESRI.MapObjects2.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Constants used to specify a datum.
    /// </summary>
    [GuidAttribute("9B0F9E62-DDCF-11D1-AF16-006097DA3688")]
    public enum DatumConstants {
        
        /// <summary>
        /// Each datum value crosses into the COM component unchanged, so members must keep their
        /// exact numbers. The list is not sorted by value, and the gaps between numbers are
        /// expected; adding a member means using the number the component defines, not the next
        /// free one.
        /// </summary>
        moDatum_Adindan = 6201,

        moDatum_Afgooye = 6205,
        
        moDatum_Agadez = 6206,
        
        moDatum_AinElAbd1970 = 6204,
        
        moDatum_Airy1830 = 6001,
        
        /// <summary>
        /// Ireland 1965
        /// </summary>
        moDatum_ModifiedAiry = 6002,
        
        /// <summary>
        /// Alaska
        /// </summary>
        moDatum_AlaskanIslands = 39260,
        
        /// <summary>
        /// Netherlands
        /// </summary>
        moDatum_AmersFoort = 6289,
        
        /// <summary>
        /// Anna 1 Astro 1965 *
        /// </summary>
        moDatum_Anna1_1965 = 39231,
        
        /// <summary>
        /// Datum values are opaque identifiers known only to the component, so nothing should be
        /// inferred from the magnitude of a number.
        /// </summary>
        moDatum_AntiguaIsland1943 = 39236,
        
        moDatum_Aratu = 6208,
        
        /// <summary>
        /// Arc 1950
        /// </summary>
        moDatum_Arc1950 = 6209,
        
        /// <summary>
        /// Adjacent names can have unrelated values, so never derive one member by adding to
        /// another.
        /// </summary>
        moDatum_Arc1960 = 6210,
        
        moDatum_AscensionIsland1958 = 39237,
        
        moDatum_Astro1952 = 39214,
        
        /// <summary>
        /// Astro Tern Island (Frigate) 1961 *
        /// </summary>
        moDatum_ATF = 6901,
        
        moDatum_ATS1977 = 6122,
        
        /// <summary>
        /// Several members share a prefix but carry separate values, and each must be passed
        /// exactly as declared.
        /// </summary>
        moDatum_Australian = 6003,
        
        /// <summary>
        /// Australia 1966
        /// </summary>
        moDatum_AGD1966 = 6202,
        
        /// <summary>
        /// Australia 1984
        /// </summary>
        moDatum_AGD1984 = 6203,
        
        /// <summary>
        /// Every datum member is passed to the component by its number alone.
        /// </summary>
        moDatum_AyabelleLighthouse = 39208,
        
        moDatum_Barbados = 6212,
        
        moDatum_Batavia = 6211,
        
        moDatum_BeaconE1945 = 39212,
        
        moDatum_Beduaram = 6213,
        
        moDatum_Beijing1954 = 6214,
        
        moDatum_Belge1950 = 6215,
        
        moDatum_Belge1972 = 6313,
        
        moDatum_Bellevue = 39215,
        
        moDatum_Bermuda1957 = 6216,
        
        moDatum_Bern1898 = 6217,
        
        moDatum_Bern1938 = 6306,
        
        /// <summary>
        /// Central Europe
        /// </summary>
        moDatum_Bessel1841 = 6004,
        
        /// <summary>
        /// Europe
        /// </summary>
        moDatum_ModifiedBessel = 6005,
        
        /// <summary>
        /// Namibia
        /// </summary>
        moDatum_BesselNamibia = 6006,
        
        /// <summary>
        /// Values of 39000 and above are ordinary members, handled the same way as the 6000-range
        /// ones.
        /// </summary>
        moDatum_Bissau = 39209,
        
        /// <summary>
        /// Colombia
        /// </summary>
        moDatum_Bogota = 6218,
        
        /// <summary>
        /// Indonesia
        /// </summary>
        moDatum_BukitRimpah = 6219,
        
        moDatum_Camacupa = 6220,
        
        moDatum_CampoInchauspe = 6221,
        
        /// <summary>
        /// McMurdo Camp Area, Antarctica
        /// </summary>
        moDatum_CampArea = 39253,
        
        moDatum_Canton1966 = 39216,
        
        moDatum_Cape = 6222,
        
        moDatum_CapeCanaveral = 39239,
        
        moDatum_Carthage = 6223,
        
        moDatum_ChathamIsland1971 = 39217,
        
        moDatum_Chua = 6224,
        
        moDatum_Clarke1858 = 6007,
        
        /// <summary>
        /// North America
        /// </summary>
        moDatum_Clarke1866 = 6008,
        
        /// <summary>
        /// North America, Michigan
        /// </summary>
        moDatum_Clarke1866Michigan = 6009,
        
        moDatum_Clarke1880 = 6034,
        
        moDatum_Clarke1880Arc = 6013,
        
        moDatum_Clarke1880Benoit = 6010,
        
        /// <summary>
        /// France
        /// </summary>
        moDatum_Clarke1880IGN = 6011,
        
        moDatum_Clarke1880RGS = 6012,
        
        moDatum_Clarke1880SGA = 6014,
        
        moDatum_Conakry1905 = 6315,
        
        moDatum_CorregoAlegre = 6225,
        
        moDatum_CoteDIvoire = 6226,
        
        moDatum_Dabola = 39210,
        
        moDatum_Datum73 = 6274,
        
        moDatum_DealulPiscului1933 = 6316,
        
        moDatum_DealulPiscului1970 = 6317,
        
        moDatum_DeceptionIsland = 39254,
        
        moDatum_DeirEzZor = 6227,
        
        moDatum_DHDN = 6314,
        
        moDatum_DOS1968 = 39218,
        
        moDatum_DOS71_4 = 39238,
        
        moDatum_Douala = 6228,
        
        moDatum_EasterIsland1967 = 39219,
        
        moDatum_Egpyt1907 = 6229,
        
        moDatum_ETRS1989 = 6258,
        
        /// <summary>
        /// Western Europe
        /// </summary>
        moDatum_EuropeanDatum1950 = 6230,
        
        /// <summary>
        /// Europe
        /// </summary>
        moDatum_European1979 = 39201,
        
        moDatum_EuropeanDatum1987 = 6231,
        
        /// <summary>
        /// India, Nepal
        /// </summary>
        moDatum_Everest1830 = 6015,
        
        /// <summary>
        /// Bangladesh
        /// </summary>
        moDatum_EverestBangladesh = 39202,
        
        /// <summary>
        /// Malay, Singapore, and Borneo
        /// </summary>
        moDatum_Everest1967 = 6016,
        
        moDatum_Everest1975 = 6017,
        
        moDatum_EverestIndiaNepal = 39203,
        
        moDatum_ModifiedEverest = 6018,
        
        moDatum_ModifiedEverest1969 = 39006,
        
        moDatum_Fahud = 6232,
        
        moDatum_Fischer1960 = 39002,
        
        moDatum_Fischer1968 = 39003,
        
        moDatum_ModifiedFischer = 39004,
        
        moDatum_FortThomas1955 = 39240,
        
        moDatum_Gandajika1970 = 6233,
        
        moDatum_Gan1970 = 39232,
        
        moDatum_Garoua = 6234,
        
        moDatum_GDA1994 = 6283,
        
        /// <summary>
        /// Used by Geosat (GEM 10C)
        /// </summary>
        moDatum_GEM10C = 6031,
        
        /// <summary>
        /// Greece
        /// </summary>
        moDatum_GGRS1987 = 6121,
        
        moDatum_Graciosa1948 = 39241,
        
        moDatum_Greek = 6120,
        
        moDatum_GRS1967 = 6036,
        
        /// <summary>
        /// Used by ITRF
        /// </summary>
        moDatum_GRS1980 = 6019,
        
        moDatum_Guam1963 = 39220,
        
        moDatum_GunungSegara = 39255,
        
        moDatum_GUX1 = 39221,
        
        moDatum_GuyaneFrancaise = 6235,
        
        moDatum_Helmert1906 = 6020,
        
        moDatum_HeratNorth = 6255,
        
        moDatum_HitoXVIII1963 = 6254,
        
        moDatum_Hjorsey1955 = 39204,
        
        moDatum_HongKong1963 = 39205,
        
        moDatum_Hough1960 = 39005,
        
        moDatum_Hungarian1972 = 6237,
        
        moDatum_HuTzuShan = 6236,
        
        moDatum_Indian1954 = 6239,
        
        moDatum_Indian1960 = 39256,
        
        moDatum_Indian1975 = 6240,
        
        moDatum_Indonesian = 6021,
        
        moDatum_Indonesian1974 = 6238,
        
        moDatum_International1927 = 6022,
        
        moDatum_International1967 = 6023,
        
        moDatum_ISTS061_1968 = 39242,
        
        moDatum_ISTS073_1969 = 39233,
        
        moDatum_Jamaica1875 = 6241,
        
        moDatum_Jamaica1969 = 6242,
        
        moDatum_JohnstonIsland1961 = 39222,
        
        moDatum_Kalianpur = 6243,
        
        moDatum_Kandawala = 6244,
        
        moDatum_KerguelenIsland1949 = 39234,
        
        moDatum_Kertau = 6245,
        
        moDatum_KKJ = 6123,
        
        /// <summary>
        /// Russia
        /// </summary>
        moDatum_Krasovksy1940 = 6024,
        
        moDatum_Kusaie1951 = 39259,
        
        moDatum_KOC = 6246,
        
        moDatum_KUDAMS = 6319,
        
        moDatum_Lake = 6249,
        
        moDatum_LaCanoa = 6247,
        
        moDatum_LC5_1961 = 39243,
        
        moDatum_Leigon = 6250,
        
        moDatum_Liberia1964 = 6251,
        
        moDatum_Lisbon = 6207,
        
        moDatum_LomaQuintana = 6288,
        
        moDatum_Lome = 6252,
        
        moDatum_Luzon1911 = 6253,
        
        moDatum_Mahe1971 = 6256,
        
        moDatum_Makassar = 6257,
        
        moDatum_Malongo1987 = 6259,
        
        moDatum_Manoca = 6260,
        
        moDatum_Massawa = 6262,
        
        moDatum_Merchich = 6261,
        
        moDatum_MGI = 6312,
        
        moDatum_Mhast = 6264,
        
        moDatum_Midway1961 = 39224,
        
        moDatum_Minna = 6263,
        
        moDatum_MonteMario = 6265,
        
        moDatum_MontserratIsland1958 = 39244,
        
        moDatum_MPoraloko = 6266,
        
        moDatum_Nahrwan1967 = 6270,
        
        moDatum_Naparima1972 = 6271,
        
        moDatum_NZGD1949 = 6272,
        
        moDatum_NGN = 6318,
        
        moDatum_NGO1948 = 6273,
        
        moDatum_NordDeGuerre = 6902,
        
        moDatum_NordSahara1959 = 6307,
        
        /// <summary>
        /// North America
        /// </summary>
        moDatum_NAD1927 = 6267,
        
        moDatum_NAD1983 = 6269,
        
        moDatum_NADMichigan = 6268,
        
        moDatum_NSWC9Z_2 = 6276,
        
        moDatum_NTF = 6275,
        
        moDatum_NWL9D = 6025,
        
        moDatum_ObservMeteor1939 = 39245,
        
        moDatum_OldHawaiian = 39225,
        
        moDatum_Oman = 39206,
        
        moDatum_OSGB1936 = 6277,
        
        moDatum_OSGB1970SN = 6278,
        
        moDatum_OSU1986F = 6032,
        
        moDatum_OSU1991A = 6033,
        
        moDatum_OSSN1980 = 6279,
        
        moDatum_Padang1884 = 6280,
        
        moDatum_Palestine1923 = 6281,
        
        moDatum_PicoDeLasNieves = 39246,
        
        moDatum_Pitcairn1967 = 39226,
        
        moDatum_Plessis1817 = 6027,
        
        moDatum_PointeNoire = 6282,
        
        moDatum_Point58 = 39211,
        
        moDatum_PortoSanto1936 = 39247,
        
        moDatum_PSAD1956 = 6248,
        
        moDatum_PuertoRico = 39248,
        
        moDatum_Pulkovo1942 = 6284,
        
        moDatum_Pulkovo1995 = 6200,
        
        moDatum_Qatar = 6285,
        
        moDatum_Qatar1948 = 6286,
        
        moDatum_Qornoq = 6287,
        
        moDatum_Reunion = 39235,
        
        moDatum_S42Hungary = 39257,
        
        moDatum_Samoa1962 = 39252,
        
        moDatum_SantoDOS1965 = 39227,
        
        moDatum_SaoBraz = 39249,
        
        moDatum_SapperHill1943 = 6292,
        
        moDatum_Schwarzeck = 6293,
        
        moDatum_Segora = 6294,
        
        moDatum_SelvagemGrande1938 = 39250,
        
        moDatum_Serindung = 6295,
        
        moDatum_SAD1969 = 6291,
        
        moDatum_SouthAsiaSingapore = 39207,
        
        moDatum_AuthalicSphere = 6035,
        
        moDatum_AuthalicSphereArcInfo = 39008,
        
        moDatum_Stockholm1938 = 6308,
        
        moDatum_Struve1860 = 6028,
        
        moDatum_Sudan = 6296,
        
        moDatum_S_JTSK = 39258,
        
        moDatum_Tananarive1925 = 6297,
        
        moDatum_TernIsland1961 = 39213,
        
        moDatum_Timbalai1948 = 6298,
        
        /// <summary>
        /// Ireland
        /// </summary>
        moDatum_TM65 = 6299,
        
        moDatum_TM75 = 6300,
        
        moDatum_Tokyo = 6301,
        
        moDatum_Trinidad1903 = 6302,
        
        moDatum_Tristan1968 = 39251,
        
        moDatum_TrucialCoast1948 = 6303,
        
        moDatum_VitiLevu1916 = 39228,
        
        moDatum_Voirol1875 = 6304,
        
        moDatum_VoirolUnifie1960 = 6305,
        
        moDatum_WakeEniwetok1960 = 39229,
        
        moDatum_WakeIsland1952 = 39230,
        
        moDatum_Walbeck = 39007,
        
        moDatum_WarOffice = 6029,
        
        moDatum_WGS1966 = 39001,
        
        moDatum_WGS1972 = 6322,
        
        moDatum_WGS1972BE = 6324,
        
        moDatum_WGS1984 = 6326,
        
        moDatum_Yacare = 6309,
        
        moDatum_Yoff = 6310,
        
        moDatum_Zanderij = 6311,
        
        /// <summary>
        /// Members from here on are listed after the alphabetical run above, and their values
        /// interleave with it. Any lookup or range check must compare exact values, never a
        /// position in the list or a min/max span.
        /// </summary>
        moDatum_Abidjan1987 = 6143,
        
        moDatum_Accra = 6168,
        
        moDatum_Anguilla1957 = 6600,
        
        /// <summary>
        /// Values above 100000 are valid members like the rest. Storing a datum in a 16-bit field
        /// would truncate them, so keep it in an int.
        /// </summary>
        moDatum_BabSouth = 106269,
        
        moDatum_CH1903 = 6149,
        
        moDatum_CH1903Plus = 6150,
        
        moDatum_ChosMalal1914 = 6160,
        
        moDatum_DatumLisboaBessel = 106262,
        
        moDatum_DatumLisboaHayford = 106263,
        
        moDatum_Dominica1945 = 6602,
        
        moDatum_Estonia1937 = 106101,
        
        moDatum_Estonia1992 = 6133,
        
        moDatum_European1950ED77 = 6154,
        
        /// <summary>
        /// Libya
        /// </summary>
        moDatum_EuropeanLibyan1979 = 6159,
        
        moDatum_EverestDef1962 = 6044,
        
        moDatum_FD1958 = 6132,
        
        moDatum_Grenada1953 = 6603,
        
        moDatum_Hanoi1972 = 6147,
        
        moDatum_Hartebeesthoek1994 = 6148,
        
        moDatum_Hermannskogel = 106102,
        
        moDatum_HongKong1980 = 106261,
        
        moDatum_IRENET95 = 6173,
        
        moDatum_Israel = 6141,
        
        moDatum_JGD2000 = 106268,
        
        moDatum_Kalianpur1937 = 6144,
        
        moDatum_Kalianpur1962 = 6145,
        
        moDatum_Kalianpur1975 = 6146,
        
        moDatum_KoreanDatum1985 = 6162,
        
        moDatum_KoreanDatum1995 = 6166,
        
        moDatum_Lithuania1994 = 6126,
        
        moDatum_Locodjo1965 = 6142,
        
        moDatum_Madrid1870 = 6903,
        
        moDatum_Madzansua = 6128,
        
        moDatum_Majuro = 106270,
        
        moDatum_MountDillon = 6157,
        
        moDatum_Moznet = 6130,
        
        moDatum_NAD1927CGQ77 = 6609,
        
        moDatum_NAD1927Definition1976 = 6608,
        
        /// <summary>
        /// Trinidad and Tobago
        /// </summary>
        moDatum_Naparima1955 = 6158,
        
        moDatum_NorthAmerican1983CSRS98 = 6140,
        
        moDatum_NorthAmerican1983HARN = 6152,
        
        moDatum_NZGD2000 = 106265,
        
        moDatum_Observatario = 6129,
        
        moDatum_PampadelCastillo = 6161,
        
        moDatum_PDO1993 = 6134,
        
        moDatum_Pohnpei = 106266,
        
        moDatum_POSGAR = 6172,
        
        moDatum_Rassadiran = 6153,
        
        moDatum_REGVEN = 106267,
        
        moDatum_RGF1993 = 106264,
        
        moDatum_RT1990 = 6124,
        
        moDatum_Samboja = 6125,
        
        moDatum_SierraLeone1924 = 6174,
        
        moDatum_SierraLeone1960 = 106103,
        
        moDatum_SierraLeone1968 = 6175,
        
        moDatum_SIRGAS = 6170,
        
        moDatum_SouthYemen = 6164,
        
        moDatum_StGeorgeIsland = 6138,
        
        moDatum_StKitts1955 = 6605,
        
        moDatum_StLawrenceIsland = 6136,
        
        moDatum_StLucia1955 = 6606,
        
        moDatum_StPaulIsland = 6137,
        
        moDatum_StVincent1945 = 6607,
        
        moDatum_SwissTRF1995 = 6151,
        
        moDatum_Tete = 6127,
        
        moDatum_YemenNGN1996 = 6163,
        
        /// <summary>
        /// Everest 1937 Adjustment *
        /// </summary>
        moDatum_EverestAdj1937 = 506015,
    }
    
    /// <summary>
    /// How to use directions
    /// </summary>
    [GuidAttribute("7530F531-E988-11D1-AF29-006097DA3688")]
    public enum DirectionConstants {
        
        /// <summary>
        /// Forward is 1 and Reverse is 0, the opposite of declaration order. Casting an int or a
        /// bool-like flag relies on these exact values, so do not reorder them or let them default
        /// to 0 and 1.
        /// </summary>
        moDirection_Forward = 1,
        
        moDirection_Reverse = 0,
    }
    
    /// <summary>
    /// Which coordinate system should be used for displaying the map.
    /// Those constants are: moUseContainer or moUsePixels
    /// </summary>
    [GuidAttribute("0F97B0D0-F693-11D4-A0B4-00104BB6FC1C")]
    public enum DisplayUnitConstants {
        
        /// <summary>
        /// Zero is moUseContainer, so an unset DisplayUnitConstants field means container units,
        /// not pixels.
        /// </summary>
        moUseContainer = 0,
        
        moUsePixels = 1,
    }
    
    /// <summary>
    /// Drag state
    /// </summary>
    [GuidAttribute("9BD6A643-CE75-11D1-AF04-204C4F4F5020")]
    public enum DragStateConstants {
        
        /// <summary>
        /// The cursor has entered a control boundary.
        /// </summary>
        moDragEnter = 0,
        
        /// <summary>
        /// The cursor has left a control boundary.
        /// </summary>
        moDragLeave = 1,
        
        /// <summary>
        /// The object being dragged is between control boundaries. Value = 2.
        /// </summary>
        moDragOver = 2,
    }
    
    /// <summary>
    /// Both members are distinct bits, so they can be OR-ed together. For example, 1 | 2 = 3 asks
    /// for no background and clipping to the extent at once. The enum has no Flags attribute, so
    /// ToString on a combined value prints a number rather than names. Any new member must take an
    /// unused bit, such as 4, to keep combinations unambiguous.
    /// </summary>
    [GuidAttribute("9BD6A641-CE75-11D1-AF04-204C4F4F5020")]
    public enum DrawFlags {
        
        /// <summary>
        /// no background
        /// </summary>
        moNoBackground = 1,
        
        /// <summary>
        /// clip to extent
        /// </summary>
        moClipToExtent = 2,
    }
    
    /// <summary>
    /// Zero is moEditNone, so a default-initialised field reads as not editing. The component
    /// compares these values directly, so they must stay 0, 1 and 2.
    /// </summary>
    [GuidAttribute("9BD6A647-CE75-11D1-AF04-204C4F4F5020")]
    public enum EditModeConstants {
        
        /// <summary>
        /// not in edit mode now
        /// </summary>
        moEditNone = 0,
        
        /// <summary>
        /// we're in edit mode, this ShapeType
        /// </summary>
        moEditInProgress = 1,
        
        /// <summary>
        /// we want to add a Shape
        /// </summary>
        moEditAdd = 2,
    }
    
    /// <summary>
    /// The runtime creates this class from the COM class registered under this GUID, and the C#
    /// bodies are empty externs. Each call is routed by its DispId, which must match the
    /// component's type library. Changing a DispId or a parameter's marshalling sends the call to a
    /// different member or corrupts its arguments.
    /// </summary>
    [ComImport]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("9BD6A682-CE75-11D1-AF04-204C4F4F5020")]
    public class EllipseClass : IMoEllipse, Ellipse {
        
        /// <summary>
        /// Determines whether a point is within the ellipse.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern bool IsPointIn([MarshalAs(UnmanagedType.Interface)] Point Point);
        
        /// <summary>
        /// Moves the ellipse by the specified deltas.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void Offset(double deltaX, double deltaY);
        
        /// <summary>
        /// Sets the extent of the ellipse using the specified axes deltas.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void Inset(double deltaX, double deltaY);
        
        /// <summary>
        /// Returns the shape created by performing a geometric union between this shape and
        /// a specified shape.  An optional extent (of the union) can be specified to clip
        /// the retuned results.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);
        
        /// <summary>
        /// Returns the geometry shape created by performing a geometric xor between this
        /// Shape and a specified Shape.  An optional extent (of the xor) can be specified
        /// to clip the retuned results.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);
        
        /// <summary>
        /// Returns the geometry shape created by performing a geometric difference between
        /// this Shape and the specified Shape.  An optional extent (of the difference)
        /// can be specified to clip the retuned results.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);
        
        /// <summary>
        /// Returns the geometry shape created by performing a geometric intersection between
        /// this Shape and a specified Shape.  An optional extent can
        /// be specified to clip the retuned results.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);
        
        /// <summary>
        /// Returns the geometry shape created by buffering this shape by the specified
        /// distance.  An optional extent (of the buffer) can be specified to clip the
        /// retuned results.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Buffer(double distance, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);
    }
    
    /// <summary>
    /// Specifies the type of error encountered during enhanced geocoding.
    /// </summary>
    [GuidAttribute("2637C6F1-0472-11D2-909C-00600826393D")]
    public enum EnhancedGeocodingErrorConstants {
        
        /// <summary>
        /// No error
        /// </summary>
        mgErrorNone = 0,
        
        /// <summary>
        /// Unknown error
        /// </summary>
        mgErrorUnknown = 1,
        
        /// <summary>
        /// Error codes are compared by value against what the component returns. Zero alone means
        /// success, and every other code is a failure.
        /// </summary>
        mgErrorInternal = 2,
        
        /// <summary>
        /// Match rules unspecified
        /// </summary>
        mgErrorMatchRulesUnspecified = 3,
        
        /// <summary>
        /// Intersection match rules unspecified
        /// </summary>
        mgErrorIntersectionMatchRulesUnspecified = 4,
        
        /// <summary>
        /// Standardizer unspecified
        /// </summary>
        mgErrorStandardizerUnspecified = 5,
        
        /// <summary>
        /// Street table unspecified
        /// </summary>
        mgErrorStreetTableUnspecified = 6,
        
        /// <summary>
        /// Standardization rules unspecified
        /// </summary>
        mgErrorStandardizationRulesUnspecified = 7,
        
        /// <summary>
        /// Invalid standardizer
        /// </summary>
        mgErrorStandardizerInvalid = 8,
        
        /// <summary>
        /// Cannot open match rules
        /// </summary>
        mgErrorCannotOpenMatchRules = 9,
        
        /// <summary>
        /// The codes run without gaps from 0 through 33. A value outside that range is still a
        /// legal int cast to this enum, so switches over it need a default branch.
        /// </summary>
        mgErrorNoMatchVariables = 10,
        
        /// <summary>
        /// This code reports that the component ran out of memory. It is a geocoding result code,
        /// not a managed OutOfMemoryException.
        /// </summary>
        mgErrorOutOfMemory = 11,
        
        /// <summary>
        /// Match rules syntax error
        /// </summary>
        mgErrorMatchRulesSyntax = 12,
        
        /// <summary>
        /// This code is defined as an error code like the others, so success checks must compare
        /// against mgErrorNone only.
        /// </summary>
        mgErrorMatchRulesWarningsTriggered = 13,
        
        /// <summary>
        /// When no candidates are found the component reports code 14, so an empty result is
        /// delivered as this error rather than as success.
        /// </summary>
        mgErrorNoCandidates = 14,
        
        /// <summary>
        /// This code is returned when too many handles have been allocated.
        /// </summary>
        mgErrorTooManyHandlesAllocated = 15,
        
        /// <summary>
        /// This code is returned when no address was standardized.
        /// </summary>
        mgErrorNoAddressStandardized = 16,
        
        /// <summary>
        /// Cannot access database
        /// </summary>
        mgErrorCannotAccessDatabase = 17,
        
        /// <summary>
        /// Cannot open standardization rules
        /// </summary>
        mgErrorCannotOpenStandardizationRules = 18,
        
        /// <summary>
        /// This code covers failures while processing the standardization rules, which is separate
        /// from failing to open them (18) or read them (20).
        /// </summary>
        mgErrorStandardizationRulesProcessing = 19,
        
        /// <summary>
        /// Cannot read standardization rules
        /// </summary>
        mgErrorCannotReadStandardizationRules = 20,
        
        /// <summary>
        /// Cannot access address file.
        /// </summary>
        mgErrorCannotAccessAddressFile = 21,
        
        /// <summary>
        /// Cannot write output database
        /// </summary>
        mgErrorCannotWriteOutputDatabase = 22,
        
        /// <summary>
        /// Match variable 'keyFieldName' unspecified
        /// </summary>
        mgErrorMatchVariableKeyFieldUnspecified = 23,
        
        /// <summary>
        /// Street table missing index
        /// </summary>
        mgErrorStreetTableIndexMissing = 24,
        
        /// <summary>
        /// Record count mismatch
        /// </summary>
        mgErrorRecordCountMismatch = 25,
        
        /// <summary>
        /// No indices specified
        /// </summary>
        mgErrorNoIndicesSpecified = 26,
        
        /// <summary>
        /// Too many indices specified
        /// </summary>
        mgErrorTooManyIndicesSpecified = 27,
        
        /// <summary>
        /// Corrupted metadata information
        /// </summary>
        mgErrorCorruptMetadataInformation = 28,
        
        /// <summary>
        /// This code is returned when the metadata is too long.
        /// </summary>
        mgErrorMetadataTooLong = 29,
        
        /// <summary>
        /// Key field 'keyFieldName' not found in database
        /// </summary>
        mgErrorKeyFieldNotFoundInDatabase = 30,
        
        /// <summary>
        /// This code is returned by value like the others.
        /// </summary>
        mgErrorQueryTooComplex = 31,
        
        /// <summary>
        /// An empty set of queries is reported as code 32 rather than as success.
        /// </summary>
        mgErrorNoQueries = 32,
        
        /// <summary>
        /// Out of disk space
        /// </summary>
        mgErrorOutOfDiskSpace = 33,
    }
    
    /// <summary>
    /// The get_Value and set_Value pair below forms one COM indexed property, and both halves must
    /// share DispId 17. Splitting the ids breaks reading or writing the property through IDispatch.
    /// </summary>
    [ComImport]
    [GuidAttribute("356EF6C7-73E3-11D2-BF0D-0060082D41FB")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class EventRendererClass : IMoEventRenderer, EventRenderer {
        
        /// <summary>
        /// Index is a 16-bit short, so callers holding an int must fit it into -32768 to 32767
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Value(short index);
        /// <summary>
        /// A_2 is the new string for the slot at index. It is marshalled as a BSTR, which is the
        /// same marshalling the getter uses for its return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void set_Value(short index, [MarshalAs(UnmanagedType.BStr)] string A_2);
        
        /// <summary>
        /// The key is passed as a BSTR, and the bool result is what the component returns for that
        /// key.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern bool InvalidateIndex([MarshalAs(UnmanagedType.BStr)] string key);
    }
    
    /// <summary>
    /// Constants used to specify the color depth of exported animation data.
    /// </summary>
    [GuidAttribute("B4226B22-C48F-11D4-A0A8-00104BB6FC1C")]
    public enum ExportDepthConstants {
        
        /// <summary>
        /// Depth in exported animation clips will be 8-bit.
        /// </summary>
        moExport8BitDepth = 0,
        
        /// <summary>
        /// Depth in exported animation clips follows the source depth.
        /// </summary>
        moExportSourceDepth = 1,
        
        /// <summary>
        /// Depth in exported animation clips will be 24-bit.
        /// </summary>
        moExport24BitDepth = 2,
    }
    
    /// <summary>
    /// Constants used to specify one of the static ExportMap techniques
    /// </summary>
    [GuidAttribute("9BD6A648-CE75-11D1-AF04-204C4F4F5020")]
    public enum ExportMapConstants {
        
        /// <summary>
        /// Export Enhanced Metafile function.
        /// </summary>
        moExportEMF = 0,
        
        /// <summary>
        /// Bitmap File from map Image.
        /// </summary>
        moExportBMP = 1,
        
        /// <summary>
        /// Export EMF to Clipboard function.
        /// </summary>
        moExportClipboardEMF = 2,
        
        /// <summary>
        /// Export Image to Clipboard function.
        /// </summary>
        moExportClipboardBMP = 3,
    }
    
    /// <summary>
    /// Constants used to specify palettes used in animation output.
    /// </summary>
    [GuidAttribute("B4226B23-C48F-11D4-A0A8-00104BB6FC1C")]
    public enum ExportPaletteConstants {
        
        /// <summary>
        /// Palette values are handed to the component unchanged, and zero selects moDefaultPalette.
        /// </summary>
        moDefaultPalette = 0,
        
        /// <summary>
        /// Palette members are contiguous from 0 to 3.
        /// </summary>
        moHalfTonePalette = 1,
        
        moWebSafePalette = 2,
        
        /// <summary>
        /// This is the highest palette value, so a new palette would take 4 if the component
        /// defined one.
        /// </summary>
        moGraysWithSystemColorsPalette = 3,
    }
    
    /// <summary>
    /// Constants used to specify whether scaled symbology is used in animation output.
    /// </summary>
    [GuidAttribute("B4226B21-C48F-11D4-A0A8-00104BB6FC1C")]
    public enum ExportSymbologyScaleConstants {
        
        /// <summary>
        /// These three values form a scale from 0 to 2. moLineSymbolsNotScaled, at 1, sits between
        /// scaling nothing and scaling everything, so code must compare exact values rather than
        /// use a greater-than test.
        /// </summary>
        moNoSymbologyScaled = 0,
        
        /// <summary>
        /// Line symbols stay unscaled under this setting while other symbology is scaled. The
        /// setting is chosen by its exact value.
        /// </summary>
        moLineSymbolsNotScaled = 1,
        
        /// <summary>
        /// All symbology is scaled at the top value, 2.
        /// </summary>
        moAllSymbologyScaled = 2,
    }

    /// <summary>
    /// Item takes a VARIANT, so the same call accepts either a position or a field name. What is
    /// passed decides which lookup the component performs. The DispId 2 must match the type
    /// library.
    /// </summary>
    [ComImport]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("9BD6A65E-CE75-11D1-AF04-204C4F4F5020")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class FieldsClass : IMoFields, Fields {
        
        /// <summary>
        /// The Field result is marshalled as an interface pointer. A lookup that fails surfaces
        /// from the component rather than returning a default field.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Field Item([MarshalAs(UnmanagedType.Struct)] object Item);
    }
    
    /// <summary>
    /// Describes the different field types possible in a Table layer.
    /// </summary>
    [GuidAttribute("9BD6A667-CE75-11D1-AF04-204C4F4F5020")]
    public enum FieldTypeConstants {
        
        /// <summary>
        /// No field type.
        /// </summary>
        moNone = 0,
        
        /// <summary>
        /// 32-bit signed integer.
        /// </summary>
        moLong = 3,

        /// <summary>
        /// 64-bit IEEE double.
        /// </summary>
        moDouble = 5,

        /// <summary>
        /// Date and time value.
        /// </summary>
        moDate = 7,

        /// <summary>
        /// String of characters.
        /// </summary>
        moString = 8,

        /// <summary>
        /// A boolean value represented by true or false.
        /// </summary>
        moBoolean = 11,

        /// <summary>
        /// Values 21 to 24 are geometry field types. The gaps below, after 0, 3, 5, 7, 8 and 11,
        /// must not be filled with new members, because the component defines each number.
        /// </summary>
        moPoint = 21,

        /// <summary>
        /// moLine is 22 and sits between moPoint and moPolygon. Code that tests for geometry fields
        /// can check the range 21 to 24, which this order keeps valid.
        /// </summary>
        moLine = 22,

        /// <summary>
        /// moPolygon is 23.
        /// </summary>
        moPolygon = 23,

        /// <summary>
        /// moPoints, at 24, is a distinct type from moPoint, at 21. Keep the two apart in switches.
        /// </summary>
        moPoints = 24,
    }
    
    /// <summary>
    /// Constants used for specifying the style of a polygon fill.
    /// moFillStyle
    /// </summary>
    [GuidAttribute("9BD6A669-CE75-11D1-AF04-204C4F4F5020")]
    public enum FillStyleConstants {
        
        /// <summary>
        /// Fills with solid color value (Default, Value = 0).
        /// </summary>
        moSolidFill = 0,
        
        /// <summary>
        /// Invisible fill (Value = 1).
        /// </summary>
        moTransparentFill = 1,
        
        /// <summary>
        /// Horizontal line fill (Value = 2).
        /// </summary>
        moHorizontalFill = 2,
        
        /// <summary>
        /// Vertical line fill (Value = 3).
        /// </summary>
        moVerticalFill = 3,
        
        /// <summary>
        /// Upward diagonal line fill (Value = 4).
        /// </summary>
        moUpwardDiagonalFill = 4,
        
        /// <summary>
        /// Downward diagonal line fill (Value = 5).
        /// </summary>
        moDownwardDiagonalFill = 5,
        
        /// <summary>
        /// Cross (+) fill (Value = 6).
        /// </summary>
        moCrossFill = 6,
        
        /// <summary>
        /// Diagonal cross (X) fill (Value = 7).
        /// </summary>
        moDiagonalCrossFill = 7,
        
        /// <summary>
        /// Light gray fill (Value = 8).
        /// </summary>
        moLightGrayFill = 8,
        
        /// <summary>
        /// Gray fill (Value = 9).
        /// </summary>
        moGrayFill = 9,
        
        /// <summary>
        /// Dark gray fill (Value = 10).
        /// </summary>
        moDarkGrayFill = 10,
    }
    
    /// <summary>
    /// moFilterOrder
    /// </summary>
    [GuidAttribute("4284D561-05CE-11D2-AF3E-006097DA3688")]
    public enum FilterOrderConstants {
        
        /// <summary>
        /// Look at the attribute portion of the query first.
        /// </summary>
        moAttributeFirst = 1,
        
        /// <summary>
        /// Look at the Geographic portion of the query first.
        /// </summary>
        moShapeFirst = 2,
        
        /// <summary>
        /// Let MapObjects decide the most efficient.
        /// </summary>
        moOptimize = 3,
    }
    
    /// <summary>
    /// Transform's two trailing parameters are optional VARIANTs. Leaving them out passes a missing
    /// value, and the component then uses its own defaults for densification and the geographic
    /// transformation. The DispIds 7 to 9 must match the registered coordinate-system class.
    /// </summary>
    [ComImport]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("F9C06027-DA8D-11D1-AF16-006097DA3688")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class GeoCoordSysClass : IMoGeoCoordSys, GeoCoordSys {
        
        /// <summary>
        /// Transforms a shape from the specified coordinate system into this one,
        /// with an optional densification tolerance and geographic transformation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Transform([MarshalAs(UnmanagedType.IDispatch)] object FromCoordSys, [MarshalAs(UnmanagedType.IDispatch)] object FromShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object DensificationTolerance, [Optional()] [MarshalAs(UnmanagedType.Struct)] object GeoTransformation);
        
        /// <summary>
        /// Export this coordinate system to a .prj type of file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void Export([MarshalAs(UnmanagedType.BStr)] string OutName);
        
        /// <summary>
        /// Returns a string containing the definition of this geo coordinate system. The string is in well known text format.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReturnDescription();
    }

    /// <summary>
    /// Item accepts either an integer position or a name in a VARIANT, the same way as the field
    /// collection. The result comes back as a bare IDispatch object, so callers must cast it to the
    /// geodata interface they expect.
    /// </summary>
    [ComImport]
    [GuidAttribute("9BD6A64D-CE75-11D1-AF04-204C4F4F5020")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class GeoDatasetsClass : IMoGeoDatasets, GeoDatasets {
        
        /// <summary>
        /// Returns a Geodata object.
        /// Item: Either an integer or string of the Geodata name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct)] object Item);
    }
    
    /// <summary>
    /// MoveTo sets the point's absolute position, while Move adds X and Y to the current one. For
    /// example, after MoveTo(10, 5), a call to Move(2, -1) leaves the point at (12, 4). Both take
    /// map units, and both DispIds must match the component.
    /// </summary>
    [ComImport]
    [GuidAttribute("9BD6A680-CE75-11D1-AF04-204C4F4F5020")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class GeoEventClass : IMoGeoEvent, GeoEvent {
        
        /// <summary>
        /// Sets the x/y coordinates of a Point.
        /// X: (Map Units)
        /// Y: (Map Units)
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void MoveTo(double X, double Y);
        
        /// <summary>
        /// Offsets the x/y coordinates of a Point by the specified X and Y coordinates.
        /// X: (Map Units)
        /// Y: (Map Units)
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void Move(double X, double Y);
    }
}
