/*
 * Declares one enum whose members each tie a projected coordinate system name to an explicit int
 * code. Because every value is written out, a member's code comes from its initializer and not
 * from its place in the list, so members can be moved or inserted without changing codes that are
 * already stored or passed around. Members are grouped by datum or region, and inside most groups
 * the code rises by one per zone from a base specific to that group, but the groups are not in
 * numeric order. The GuidAttribute gives the type a fixed identity when it is exposed through COM
 * interop, and callers convert between the enum and int with casts.
 */
namespace ESRI.ArcObjects.Core{
    
    
    /// <summary>This representes the projected coordinate systeme reference.</summary>
    [System.Runtime.InteropServices.GuidAttribute("75B51D57-C5BA-11D1-BC92-0000F875BCCE")]
    public enum esriSRProjCSType
    {
        
        /// <summary>
        /// No member has the value 0, so default(esriSRProjCSType) and any new field or array slot
        /// of this type hold 0, which matches no name: Enum.IsDefined returns false for it and
        /// ToString gives "0". Code that receives this type should treat 0 as unset, not as a
        /// projection. In the polar block that starts here, each south member is its north partner
        /// plus 3, so this north stereographic entry is 102018 and its south partner is 102021.
        /// </summary>
        esriSRProjCS_WGS1984N_PoleStereographic = 102018,
        
        /// <summary>
        /// A cast from any int to this enum compiles and runs even when no member has that value,
        /// so (esriSRProjCSType)12345 is a legal value whose ToString returns "12345". Codes read
        /// from files, user input or interop calls need a check with Enum.IsDefined before code
        /// relies on them naming a member.
        /// </summary>
        esriSRProjCS_WGS1984S_PoleStereographic = 102021,
        
        /// <summary>
        /// The azimuthal equidistant pair uses the same north/south spacing as the stereographic
        /// pair: 102016 for north and 102016 + 3 = 102019 for south. The north codes 102016 to
        /// 102018 are declared in a different order from their values, which matters only to code
        /// that assumes declaration order and value order agree.
        /// </summary>
        esriSRProjCS_WGS1984N_PoleAziEqui = 102016,
        
        esriSRProjCS_WGS1984S_PoleAziEqui = 102019,
        
        /// <summary>
        /// The Lambert azimuthal pair, 102017 and 102020, completes the three north/south pairs, so
        /// the six polar codes fill 102016 through 102021 with no gap.
        /// </summary>
        esriSRProjCS_WGS1984N_PoleLambertAzi = 102017,
        
        esriSRProjCS_WGS1984S_PoleLambertAzi = 102020,
        
        /// <summary>
        /// The continental NAD1983 entries open the low 1020xx series at 102001. Canada takes
        /// 102001 and 102002, the USA entries take 102003 to 102005 and the North America entries
        /// take 102008 to 102010; the Alaska (102006) and Hawaii (102007) entries fill the hole
        /// between them but are declared after the North America ones.
        /// </summary>
        esriSRProjCS_NAD1983CanadaAlbers = 102001,
        
        esriSRProjCS_NAD1983CanadaLambert = 102002,
        
        /// <summary>
        /// Enum.GetValues returns the members sorted by value, not in declaration order, so a list
        /// built from it starts at 2000 and puts the 53xxx and 54xxx groups ahead of this whole
        /// 1020xx series. A UI list or export that should follow the order written in this file has
        /// to keep its own ordering.
        /// </summary>
        esriSRProjCS_NAD1983USA_Albers = 102003,
        
        esriSRProjCS_NAD1983USA_Lambert = 102004,
        
        esriSRProjCS_NAD1983USA_EquiConic = 102005,
        
        /// <summary>
        /// The North America entries follow the projection order of the USA block, Albers then
        /// Lambert then EquiConic, at 102008, 102009 and 102010, matching 102003, 102004 and 102005
        /// above.
        /// </summary>
        esriSRProjCS_NAD1983N_AmericaAlbers = 102008,
        
        esriSRProjCS_NAD1983N_AmericaLambert = 102009,
        
        esriSRProjCS_NAD1983N_AmericaEquiConic = 102010,
        
        esriSRProjCS_NAD1983AlaskaAlbers = 102006,
        
        esriSRProjCS_NAD1983HawaiiAlbers = 102007,
        
        /// <summary>
        /// The world-datum regional blocks that follow each take one early code between 102011 and
        /// 102015 and further codes from 102022 upward. Africa, for example, has Sinusoidal at
        /// 102011 and then Albers, EquiConic and Lambert at 102022, 102023 and 102024.
        /// </summary>
        esriSRProjCS_WGS1984AfricaSinusoidal = 102011,
        
        esriSRProjCS_WGS1984AfricaAlbers = 102022,
        
        esriSRProjCS_WGS1984AfricaEquiConic = 102023,
        
        esriSRProjCS_WGS1984AfricaLambert = 102024,
        
        /// <summary>
        /// Asia Lambert is 102012, while the north Asia set runs 102025 to 102027 and the south
        /// Asia set 102028 to 102030, each ordered Albers, EquiConic, Lambert; for the same
        /// projection the south code is the north code plus 3, e.g. Lambert 102027 and 102030.
        /// </summary>
        esriSRProjCS_WGS1984AsiaLambert = 102012,
        
        esriSRProjCS_WGS1984N_AsiaAlbers = 102025,
        
        esriSRProjCS_WGS1984N_AsiaEquiConic = 102026,
        
        esriSRProjCS_WGS1984N_AsiaLambert = 102027,
        
        esriSRProjCS_WGS1984S_AsiaAlbers = 102028,
        
        esriSRProjCS_WGS1984S_AsiaEquiConic = 102029,
        
        esriSRProjCS_WGS1984S_AsiaLambert = 102030,
        
        /// <summary>
        /// The ED1950 Europe codes are not consecutive: Albers is 102013, Lambert 102014 and
        /// EquiConic 102031, so deriving one of them from another by adding or subtracting one
        /// gives a member of a different region.
        /// </summary>
        esriSRProjCS_ED1950EuropeAlbers = 102013,
        
        esriSRProjCS_ED1950EuropeEquiConic = 102031,
        
        esriSRProjCS_ED1950EuropeLambert = 102014,
        
        /// <summary>
        /// The SAD1969 South America codes fall as the declarations go down: Albers 102033,
        /// EquiConic 102032, Lambert 102015. Together with 102031 from the Europe block, the later
        /// regional codes fill 102022 through 102033 without a gap.
        /// </summary>
        esriSRProjCS_SAD1969S_AmericaAlbers = 102033,
        
        esriSRProjCS_SAD1969S_AmericaEquiConic = 102032,
        
        esriSRProjCS_SAD1969S_AmericaLambert = 102015,
        
        /// <summary>
        /// The World_ group uses the 540xx range, but its last two digits do not run straight: no
        /// member has 54005, 54006, 54007 or 54020. A loop from 54001 to 54032 that casts each
        /// number has to check it with Enum.IsDefined before treating it as a member.
        /// </summary>
        esriSRProjCS_World_PlateCarree = 54001,
        
        esriSRProjCS_World_EquidistantCylindrical = 54002,
        
        esriSRProjCS_World_MillerCylindrical = 54003,
        
        esriSRProjCS_World_Mercator = 54004,
        
        esriSRProjCS_World_Sinusoidal = 54008,
        
        esriSRProjCS_World_Mollweide = 54009,
        
        /// <summary>
        /// The Eckert names count down while the codes count up: EckertVI is 54010 and EckertI is
        /// 54015, so EckertIV, the third of the six, is 54012.
        /// </summary>
        esriSRProjCS_World_EckertVI = 54010,
        
        esriSRProjCS_World_EckertV = 54011,
        
        esriSRProjCS_World_EckertIV = 54012,
        
        esriSRProjCS_World_EckertIII = 54013,
        
        esriSRProjCS_World_EckertII = 54014,
        
        esriSRProjCS_World_EckertI = 54015,
        
        esriSRProjCS_World_GallStereographic = 54016,
        
        esriSRProjCS_World_Behrmann = 54017,
        
        /// <summary>
        /// WinkelI and WinkelII are 54018 and 54019; the next entry, Polyconic, jumps to 54021
        /// because 54020 is unassigned.
        /// </summary>
        esriSRProjCS_World_WinkelI = 54018,
        
        esriSRProjCS_World_WinkelII = 54019,
        
        esriSRProjCS_World_Polyconic = 54021,
        
        esriSRProjCS_World_QuarticAuthalic = 54022,
        
        esriSRProjCS_World_Loximuthal = 54023,
        
        esriSRProjCS_World_Bonne = 54024,
        
        esriSRProjCS_World_Hotine = 54025,
        
        esriSRProjCS_World_Stereographic = 54026,
        
        esriSRProjCS_World_EquidistantConic = 54027,
        
        esriSRProjCS_World_Cassini = 54028,
        
        esriSRProjCS_World_VanderGrintenI = 54029,
        
        esriSRProjCS_World_Robinson = 54030,
        
        esriSRProjCS_World_TwoPointEquidistant = 54031,
        
        esriSRProjCS_World_AzimuthalEquidistant = 54032,
        
        /// <summary>
        /// Each Sphere_ member repeats a World_ member's suffix at the World_ value minus 1000, and
        /// both groups list the same 28 suffixes in the same order. Mercator, for example, is 54004
        /// under World_ and 53004 under Sphere_, so (esriSRProjCSType)((int)value - 1000) turns a
        /// World_ member into its Sphere_ partner; that arithmetic is valid only for members of
        /// these two blocks.
        /// </summary>
        esriSRProjCS_Sphere_PlateCarree = 53001,
        
        esriSRProjCS_Sphere_EquidistantCylindrical = 53002,
        
        esriSRProjCS_Sphere_MillerCylindrical = 53003,
        
        esriSRProjCS_Sphere_Mercator = 53004,
        
        esriSRProjCS_Sphere_Sinusoidal = 53008,
        
        esriSRProjCS_Sphere_Mollweide = 53009,
        
        /// <summary>
        /// The sphere Eckert codes mirror the world ones exactly: Sphere_EckertVI is 53010 and
        /// Sphere_EckertI is 53015.
        /// </summary>
        esriSRProjCS_Sphere_EckertVI = 53010,
        
        esriSRProjCS_Sphere_EckertV = 53011,
        
        esriSRProjCS_Sphere_EckertIV = 53012,
        
        esriSRProjCS_Sphere_EckertIII = 53013,
        
        esriSRProjCS_Sphere_EckertII = 53014,
        
        esriSRProjCS_Sphere_EckertI = 53015,
        
        esriSRProjCS_Sphere_GallStereographic = 53016,
        
        esriSRProjCS_Sphere_Behrmann = 53017,
        
        esriSRProjCS_Sphere_WinkelI = 53018,
        
        esriSRProjCS_Sphere_WinkelII = 53019,
        
        esriSRProjCS_Sphere_Polyconic = 53021,
        
        esriSRProjCS_Sphere_QuarticAuthalic = 53022,
        
        esriSRProjCS_Sphere_Loximuthal = 53023,
        
        /// <summary>
        /// Sphere Bonne, Hotine and Stereographic take 53024 to 53026, the same last digits as
        /// World Bonne, Hotine and Stereographic at 54024 to 54026.
        /// </summary>
        esriSRProjCS_Sphere_Bonne = 53024,
        
        esriSRProjCS_Sphere_Hotine = 53025,
        
        esriSRProjCS_Sphere_Stereographic = 53026,
        
        esriSRProjCS_Sphere_EquidistantConic = 53027,
        
        esriSRProjCS_Sphere_Cassini = 53028,
        
        esriSRProjCS_Sphere_VanderGrintenI = 53029,
        
        esriSRProjCS_Sphere_Robinson = 53030,
        
        esriSRProjCS_Sphere_TwoPointEquidistant = 53031,
        
        /// <summary>
        /// The sphere block ends at 53032, the partner of World_AzimuthalEquidistant at 54032;
        /// these 28 members are the only ones with 53xxx codes.
        /// </summary>
        esriSRProjCS_Sphere_AzimuthalEquidistant = 53032,
        
        /// <summary>
        /// The WGS1984 north UTM members are 32600 plus the zone number for all 60 zones, so zone
        /// 33 north is 32633 and a zone z from 1 to 60 maps to (esriSRProjCSType)(32600 + z). A
        /// zone outside 1 to 60 yields a code that is either unassigned or belongs to another
        /// member, such as 32661 for WGS1984UPS_North, so the zone has to be range-checked first.
        /// </summary>
        esriSRProjCS_WGS1984UTM_1N = 32601,
        
        esriSRProjCS_WGS1984UTM_2N = 32602,
        
        esriSRProjCS_WGS1984UTM_3N = 32603,
        
        esriSRProjCS_WGS1984UTM_4N = 32604,
        
        esriSRProjCS_WGS1984UTM_5N = 32605,
        
        esriSRProjCS_WGS1984UTM_6N = 32606,
        
        esriSRProjCS_WGS1984UTM_7N = 32607,
        
        esriSRProjCS_WGS1984UTM_8N = 32608,
        
        esriSRProjCS_WGS1984UTM_9N = 32609,
        
        esriSRProjCS_WGS1984UTM_10N = 32610,
        
        esriSRProjCS_WGS1984UTM_11N = 32611,
        
        esriSRProjCS_WGS1984UTM_12N = 32612,
        
        esriSRProjCS_WGS1984UTM_13N = 32613,
        
        esriSRProjCS_WGS1984UTM_14N = 32614,
        
        esriSRProjCS_WGS1984UTM_15N = 32615,
        
        esriSRProjCS_WGS1984UTM_16N = 32616,
        
        esriSRProjCS_WGS1984UTM_17N = 32617,
        
        esriSRProjCS_WGS1984UTM_18N = 32618,
        
        esriSRProjCS_WGS1984UTM_19N = 32619,
        
        esriSRProjCS_WGS1984UTM_20N = 32620,
        
        esriSRProjCS_WGS1984UTM_21N = 32621,
        
        esriSRProjCS_WGS1984UTM_22N = 32622,
        
        esriSRProjCS_WGS1984UTM_23N = 32623,
        
        esriSRProjCS_WGS1984UTM_24N = 32624,
        
        esriSRProjCS_WGS1984UTM_25N = 32625,
        
        esriSRProjCS_WGS1984UTM_26N = 32626,
        
        esriSRProjCS_WGS1984UTM_27N = 32627,
        
        esriSRProjCS_WGS1984UTM_28N = 32628,
        
        esriSRProjCS_WGS1984UTM_29N = 32629,
        
        esriSRProjCS_WGS1984UTM_30N = 32630,
        
        esriSRProjCS_WGS1984UTM_31N = 32631,
        
        /// <summary>
        /// Zone 32 north is 32632 here, while ETRF1989UTM_32N is 25832 and ED_1950_UTM_32N is
        /// 23032, so a zone number alone does not identify a member without its datum prefix.
        /// </summary>
        esriSRProjCS_WGS1984UTM_32N = 32632,
        
        esriSRProjCS_WGS1984UTM_33N = 32633,
        
        esriSRProjCS_WGS1984UTM_34N = 32634,
        
        esriSRProjCS_WGS1984UTM_35N = 32635,
        
        esriSRProjCS_WGS1984UTM_36N = 32636,
        
        esriSRProjCS_WGS1984UTM_37N = 32637,
        
        esriSRProjCS_WGS1984UTM_38N = 32638,
        
        esriSRProjCS_WGS1984UTM_39N = 32639,
        
        esriSRProjCS_WGS1984UTM_40N = 32640,
        
        esriSRProjCS_WGS1984UTM_41N = 32641,
        
        esriSRProjCS_WGS1984UTM_42N = 32642,
        
        esriSRProjCS_WGS1984UTM_43N = 32643,
        
        esriSRProjCS_WGS1984UTM_44N = 32644,
        
        esriSRProjCS_WGS1984UTM_45N = 32645,
        
        esriSRProjCS_WGS1984UTM_46N = 32646,
        
        esriSRProjCS_WGS1984UTM_47N = 32647,
        
        esriSRProjCS_WGS1984UTM_48N = 32648,
        
        esriSRProjCS_WGS1984UTM_49N = 32649,
        
        esriSRProjCS_WGS1984UTM_50N = 32650,
        
        esriSRProjCS_WGS1984UTM_51N = 32651,
        
        esriSRProjCS_WGS1984UTM_52N = 32652,
        
        esriSRProjCS_WGS1984UTM_53N = 32653,
        
        esriSRProjCS_WGS1984UTM_54N = 32654,
        
        esriSRProjCS_WGS1984UTM_55N = 32655,
        
        esriSRProjCS_WGS1984UTM_56N = 32656,
        
        esriSRProjCS_WGS1984UTM_57N = 32657,
        
        esriSRProjCS_WGS1984UTM_58N = 32658,
        
        esriSRProjCS_WGS1984UTM_59N = 32659,
        
        /// <summary>
        /// Zone 60 north, 32660, is the top of this run; the next code, 32661, is WGS1984UPS_North,
        /// declared near the end of the enum.
        /// </summary>
        esriSRProjCS_WGS1984UTM_60N = 32660,
        
        /// <summary>
        /// The WGS1984 south UTM members are 32700 plus the zone number for zones 1 to 60, so each
        /// south code is its north code plus 100: zone 33 south is 32733 against 32633 for zone 33
        /// north.
        /// </summary>
        esriSRProjCS_WGS1984UTM_1S = 32701,
        
        esriSRProjCS_WGS1984UTM_2S = 32702,
        
        esriSRProjCS_WGS1984UTM_3S = 32703,
        
        esriSRProjCS_WGS1984UTM_4S = 32704,
        
        esriSRProjCS_WGS1984UTM_5S = 32705,
        
        esriSRProjCS_WGS1984UTM_6S = 32706,
        
        esriSRProjCS_WGS1984UTM_7S = 32707,
        
        esriSRProjCS_WGS1984UTM_8S = 32708,
        
        esriSRProjCS_WGS1984UTM_9S = 32709,
        
        esriSRProjCS_WGS1984UTM_10S = 32710,
        
        esriSRProjCS_WGS1984UTM_11S = 32711,
        
        esriSRProjCS_WGS1984UTM_12S = 32712,
        
        esriSRProjCS_WGS1984UTM_13S = 32713,
        
        esriSRProjCS_WGS1984UTM_14S = 32714,
        
        esriSRProjCS_WGS1984UTM_15S = 32715,
        
        esriSRProjCS_WGS1984UTM_16S = 32716,
        
        esriSRProjCS_WGS1984UTM_17S = 32717,
        
        esriSRProjCS_WGS1984UTM_18S = 32718,
        
        esriSRProjCS_WGS1984UTM_19S = 32719,
        
        esriSRProjCS_WGS1984UTM_20S = 32720,
        
        esriSRProjCS_WGS1984UTM_21S = 32721,
        
        esriSRProjCS_WGS1984UTM_22S = 32722,
        
        esriSRProjCS_WGS1984UTM_23S = 32723,
        
        esriSRProjCS_WGS1984UTM_24S = 32724,
        
        esriSRProjCS_WGS1984UTM_25S = 32725,
        
        esriSRProjCS_WGS1984UTM_26S = 32726,
        
        esriSRProjCS_WGS1984UTM_27S = 32727,
        
        esriSRProjCS_WGS1984UTM_28S = 32728,
        
        esriSRProjCS_WGS1984UTM_29S = 32729,
        
        esriSRProjCS_WGS1984UTM_30S = 32730,
        
        esriSRProjCS_WGS1984UTM_31S = 32731,
        
        esriSRProjCS_WGS1984UTM_32S = 32732,
        
        esriSRProjCS_WGS1984UTM_33S = 32733,
        
        esriSRProjCS_WGS1984UTM_34S = 32734,
        
        esriSRProjCS_WGS1984UTM_35S = 32735,
        
        esriSRProjCS_WGS1984UTM_36S = 32736,
        
        esriSRProjCS_WGS1984UTM_37S = 32737,
        
        esriSRProjCS_WGS1984UTM_38S = 32738,
        
        esriSRProjCS_WGS1984UTM_39S = 32739,
        
        esriSRProjCS_WGS1984UTM_40S = 32740,
        
        esriSRProjCS_WGS1984UTM_41S = 32741,
        
        esriSRProjCS_WGS1984UTM_42S = 32742,
        
        esriSRProjCS_WGS1984UTM_43S = 32743,
        
        esriSRProjCS_WGS1984UTM_44S = 32744,
        
        esriSRProjCS_WGS1984UTM_45S = 32745,
        
        esriSRProjCS_WGS1984UTM_46S = 32746,
        
        esriSRProjCS_WGS1984UTM_47S = 32747,
        
        esriSRProjCS_WGS1984UTM_48S = 32748,
        
        esriSRProjCS_WGS1984UTM_49S = 32749,
        
        esriSRProjCS_WGS1984UTM_50S = 32750,
        
        esriSRProjCS_WGS1984UTM_51S = 32751,
        
        esriSRProjCS_WGS1984UTM_52S = 32752,
        
        esriSRProjCS_WGS1984UTM_53S = 32753,
        
        esriSRProjCS_WGS1984UTM_54S = 32754,
        
        esriSRProjCS_WGS1984UTM_55S = 32755,
        
        esriSRProjCS_WGS1984UTM_56S = 32756,
        
        esriSRProjCS_WGS1984UTM_57S = 32757,
        
        esriSRProjCS_WGS1984UTM_58S = 32758,
        
        esriSRProjCS_WGS1984UTM_59S = 32759,
        
        /// <summary>
        /// Zone 60 south is 32760; 32761 is WGS1984UPS_South and 32766 is WGS1984TM36_SE, both
        /// declared much later, so 32700 + z names a south zone only for z from 1 to 60.
        /// </summary>
        esriSRProjCS_WGS1984UTM_60S = 32760,
        
        /// <summary>
        /// WGS1972 repeats the WGS1984 layout 400 lower: north zones are 32200 + z, so zone 33
        /// north is 32233 where WGS1984 has 32633.
        /// </summary>
        esriSRProjCS_WGS1972UTM_1N = 32201,
        
        esriSRProjCS_WGS1972UTM_2N = 32202,
        
        esriSRProjCS_WGS1972UTM_3N = 32203,
        
        esriSRProjCS_WGS1972UTM_4N = 32204,
        
        esriSRProjCS_WGS1972UTM_5N = 32205,
        
        esriSRProjCS_WGS1972UTM_6N = 32206,
        
        esriSRProjCS_WGS1972UTM_7N = 32207,
        
        esriSRProjCS_WGS1972UTM_8N = 32208,
        
        esriSRProjCS_WGS1972UTM_9N = 32209,
        
        esriSRProjCS_WGS1972UTM_10N = 32210,
        
        esriSRProjCS_WGS1972UTM_11N = 32211,
        
        esriSRProjCS_WGS1972UTM_12N = 32212,
        
        esriSRProjCS_WGS1972UTM_13N = 32213,
        
        esriSRProjCS_WGS1972UTM_14N = 32214,
        
        esriSRProjCS_WGS1972UTM_15N = 32215,
        
        esriSRProjCS_WGS1972UTM_16N = 32216,
        
        esriSRProjCS_WGS1972UTM_17N = 32217,
        
        esriSRProjCS_WGS1972UTM_18N = 32218,
        
        esriSRProjCS_WGS1972UTM_19N = 32219,
        
        esriSRProjCS_WGS1972UTM_20N = 32220,
        
        esriSRProjCS_WGS1972UTM_21N = 32221,
        
        esriSRProjCS_WGS1972UTM_22N = 32222,
        
        esriSRProjCS_WGS1972UTM_23N = 32223,
        
        esriSRProjCS_WGS1972UTM_24N = 32224,
        
        esriSRProjCS_WGS1972UTM_25N = 32225,
        
        esriSRProjCS_WGS1972UTM_26N = 32226,
        
        esriSRProjCS_WGS1972UTM_27N = 32227,
        
        esriSRProjCS_WGS1972UTM_28N = 32228,
        
        esriSRProjCS_WGS1972UTM_29N = 32229,
        
        esriSRProjCS_WGS1972UTM_30N = 32230,
        
        esriSRProjCS_WGS1972UTM_31N = 32231,
        
        esriSRProjCS_WGS1972UTM_32N = 32232,
        
        esriSRProjCS_WGS1972UTM_33N = 32233,
        
        esriSRProjCS_WGS1972UTM_34N = 32234,
        
        esriSRProjCS_WGS1972UTM_35N = 32235,
        
        esriSRProjCS_WGS1972UTM_36N = 32236,
        
        esriSRProjCS_WGS1972UTM_37N = 32237,
        
        esriSRProjCS_WGS1972UTM_38N = 32238,
        
        esriSRProjCS_WGS1972UTM_39N = 32239,
        
        esriSRProjCS_WGS1972UTM_40N = 32240,
        
        esriSRProjCS_WGS1972UTM_41N = 32241,
        
        esriSRProjCS_WGS1972UTM_42N = 32242,
        
        esriSRProjCS_WGS1972UTM_43N = 32243,
        
        esriSRProjCS_WGS1972UTM_44N = 32244,
        
        esriSRProjCS_WGS1972UTM_45N = 32245,
        
        esriSRProjCS_WGS1972UTM_46N = 32246,
        
        esriSRProjCS_WGS1972UTM_47N = 32247,
        
        esriSRProjCS_WGS1972UTM_48N = 32248,
        
        esriSRProjCS_WGS1972UTM_49N = 32249,
        
        esriSRProjCS_WGS1972UTM_50N = 32250,
        
        esriSRProjCS_WGS1972UTM_51N = 32251,
        
        esriSRProjCS_WGS1972UTM_52N = 32252,
        
        esriSRProjCS_WGS1972UTM_53N = 32253,
        
        esriSRProjCS_WGS1972UTM_54N = 32254,
        
        esriSRProjCS_WGS1972UTM_55N = 32255,
        
        esriSRProjCS_WGS1972UTM_56N = 32256,
        
        esriSRProjCS_WGS1972UTM_57N = 32257,
        
        esriSRProjCS_WGS1972UTM_58N = 32258,
        
        esriSRProjCS_WGS1972UTM_59N = 32259,
        
        esriSRProjCS_WGS1972UTM_60N = 32260,
        
        /// <summary>
        /// WGS1972 south zones are 32300 + z, 100 above the north code for the same zone; zone 1
        /// south is 32301 and zone 60 south is 32360.
        /// </summary>
        esriSRProjCS_WGS1972UTM_1S = 32301,
        
        esriSRProjCS_WGS1972UTM_2S = 32302,
        
        esriSRProjCS_WGS1972UTM_3S = 32303,
        
        esriSRProjCS_WGS1972UTM_4S = 32304,
        
        esriSRProjCS_WGS1972UTM_5S = 32305,
        
        esriSRProjCS_WGS1972UTM_6S = 32306,
        
        esriSRProjCS_WGS1972UTM_7S = 32307,
        
        esriSRProjCS_WGS1972UTM_8S = 32308,
        
        esriSRProjCS_WGS1972UTM_9S = 32309,
        
        esriSRProjCS_WGS1972UTM_10S = 32310,
        
        esriSRProjCS_WGS1972UTM_11S = 32311,
        
        esriSRProjCS_WGS1972UTM_12S = 32312,
        
        esriSRProjCS_WGS1972UTM_13S = 32313,
        
        esriSRProjCS_WGS1972UTM_14S = 32314,
        
        esriSRProjCS_WGS1972UTM_15S = 32315,
        
        esriSRProjCS_WGS1972UTM_16S = 32316,
        
        esriSRProjCS_WGS1972UTM_17S = 32317,
        
        esriSRProjCS_WGS1972UTM_18S = 32318,
        
        esriSRProjCS_WGS1972UTM_19S = 32319,
        
        esriSRProjCS_WGS1972UTM_20S = 32320,
        
        esriSRProjCS_WGS1972UTM_21S = 32321,
        
        esriSRProjCS_WGS1972UTM_22S = 32322,
        
        esriSRProjCS_WGS1972UTM_23S = 32323,
        
        esriSRProjCS_WGS1972UTM_24S = 32324,
        
        esriSRProjCS_WGS1972UTM_25S = 32325,
        
        esriSRProjCS_WGS1972UTM_26S = 32326,
        
        esriSRProjCS_WGS1972UTM_27S = 32327,
        
        esriSRProjCS_WGS1972UTM_28S = 32328,
        
        esriSRProjCS_WGS1972UTM_29S = 32329,
        
        esriSRProjCS_WGS1972UTM_30S = 32330,
        
        esriSRProjCS_WGS1972UTM_31S = 32331,
        
        esriSRProjCS_WGS1972UTM_32S = 32332,
        
        esriSRProjCS_WGS1972UTM_33S = 32333,
        
        esriSRProjCS_WGS1972UTM_34S = 32334,
        
        esriSRProjCS_WGS1972UTM_35S = 32335,
        
        esriSRProjCS_WGS1972UTM_36S = 32336,
        
        esriSRProjCS_WGS1972UTM_37S = 32337,
        
        esriSRProjCS_WGS1972UTM_38S = 32338,
        
        esriSRProjCS_WGS1972UTM_39S = 32339,
        
        esriSRProjCS_WGS1972UTM_40S = 32340,
        
        esriSRProjCS_WGS1972UTM_41S = 32341,
        
        esriSRProjCS_WGS1972UTM_42S = 32342,
        
        esriSRProjCS_WGS1972UTM_43S = 32343,
        
        esriSRProjCS_WGS1972UTM_44S = 32344,
        
        esriSRProjCS_WGS1972UTM_45S = 32345,
        
        esriSRProjCS_WGS1972UTM_46S = 32346,
        
        esriSRProjCS_WGS1972UTM_47S = 32347,
        
        esriSRProjCS_WGS1972UTM_48S = 32348,
        
        esriSRProjCS_WGS1972UTM_49S = 32349,
        
        esriSRProjCS_WGS1972UTM_50S = 32350,
        
        esriSRProjCS_WGS1972UTM_51S = 32351,
        
        esriSRProjCS_WGS1972UTM_52S = 32352,
        
        esriSRProjCS_WGS1972UTM_53S = 32353,
        
        esriSRProjCS_WGS1972UTM_54S = 32354,
        
        esriSRProjCS_WGS1972UTM_55S = 32355,
        
        esriSRProjCS_WGS1972UTM_56S = 32356,
        
        esriSRProjCS_WGS1972UTM_57S = 32357,
        
        esriSRProjCS_WGS1972UTM_58S = 32358,
        
        esriSRProjCS_WGS1972UTM_59S = 32359,
        
        /// <summary>
        /// Zone 60 south closes the WGS1972 set at 32360; unlike WGS1984, no WGS1972 member sits
        /// one past zone 60 in either hemisphere.
        /// </summary>
        esriSRProjCS_WGS1972UTM_60S = 32360,
        
        /// <summary>
        /// The four NAD1927BLM members are 32060 plus the zone for zones 14 to 17, so 14N is 32074.
        /// The 320xx range is shared with the NAD1927SPCS codes from MTNorth on (32001 to 32060),
        /// the NAD1927 Guatemala entries (32061, 32062) and the NAD1927MTM entries (32081 to
        /// 32086), so a code in this range does not by itself tell which family it belongs to.
        /// </summary>
        esriSRProjCS_NAD1927BLM_14N = 32074,
        
        esriSRProjCS_NAD1927BLM_15N = 32075,
        
        esriSRProjCS_NAD1927BLM_16N = 32076,
        
        esriSRProjCS_NAD1927BLM_17N = 32077,
        
        /// <summary>
        /// NAD1927 UTM members are 26700 plus the zone for zones 3 to 22 only, so 10N is 26710. The
        /// formula cannot be stretched upward: 26729 and above belong to NAD1927SPCS_ members, and
        /// no member of this family has zone 1, 2 or 23 and beyond.
        /// </summary>
        esriSRProjCS_NAD1927UTM_3N = 26703,
        
        esriSRProjCS_NAD1927UTM_4N = 26704,
        
        esriSRProjCS_NAD1927UTM_5N = 26705,
        
        esriSRProjCS_NAD1927UTM_6N = 26706,
        
        esriSRProjCS_NAD1927UTM_7N = 26707,
        
        esriSRProjCS_NAD1927UTM_8N = 26708,
        
        esriSRProjCS_NAD1927UTM_9N = 26709,
        
        esriSRProjCS_NAD1927UTM_10N = 26710,
        
        esriSRProjCS_NAD1927UTM_11N = 26711,
        
        esriSRProjCS_NAD1927UTM_12N = 26712,
        
        esriSRProjCS_NAD1927UTM_13N = 26713,
        
        esriSRProjCS_NAD1927UTM_14N = 26714,
        
        esriSRProjCS_NAD1927UTM_15N = 26715,
        
        esriSRProjCS_NAD1927UTM_16N = 26716,
        
        esriSRProjCS_NAD1927UTM_17N = 26717,
        
        esriSRProjCS_NAD1927UTM_18N = 26718,
        
        esriSRProjCS_NAD1927UTM_19N = 26719,
        
        esriSRProjCS_NAD1927UTM_20N = 26720,
        
        esriSRProjCS_NAD1927UTM_21N = 26721,
        
        esriSRProjCS_NAD1927UTM_22N = 26722,
        
        /// <summary>
        /// NAD1983 UTM members are 26900 plus the zone for zones 3 to 23, one zone more than the
        /// NAD1927 set, and the same zone differs by 200 between the two datums (10N is 26710
        /// against 26910). Codes from 26929 upward belong to NAD1983SPCS_ members.
        /// </summary>
        esriSRProjCS_NAD1983UTM_3N = 26903,
        
        esriSRProjCS_NAD1983UTM_4N = 26904,
        
        esriSRProjCS_NAD1983UTM_5N = 26905,
        
        esriSRProjCS_NAD1983UTM_6N = 26906,
        
        esriSRProjCS_NAD1983UTM_7N = 26907,
        
        esriSRProjCS_NAD1983UTM_8N = 26908,
        
        esriSRProjCS_NAD1983UTM_9N = 26909,
        
        esriSRProjCS_NAD1983UTM_10N = 26910,
        
        esriSRProjCS_NAD1983UTM_11N = 26911,
        
        esriSRProjCS_NAD1983UTM_12N = 26912,
        
        esriSRProjCS_NAD1983UTM_13N = 26913,
        
        esriSRProjCS_NAD1983UTM_14N = 26914,
        
        esriSRProjCS_NAD1983UTM_15N = 26915,
        
        esriSRProjCS_NAD1983UTM_16N = 26916,
        
        esriSRProjCS_NAD1983UTM_17N = 26917,
        
        esriSRProjCS_NAD1983UTM_18N = 26918,
        
        esriSRProjCS_NAD1983UTM_19N = 26919,
        
        esriSRProjCS_NAD1983UTM_20N = 26920,
        
        esriSRProjCS_NAD1983UTM_21N = 26921,
        
        esriSRProjCS_NAD1983UTM_22N = 26922,
        
        esriSRProjCS_NAD1983UTM_23N = 26923,
        
        /// <summary>
        /// ETRF1989 UTM members are 25800 plus the zone for zones 28 to 38, so 32N is 25832; 25884,
        /// ETRF1989TM_Baltic1993 near the end, shares the base but is not one of the zone entries.
        /// </summary>
        esriSRProjCS_ETRF1989UTM_28N = 25828,
        
        esriSRProjCS_ETRF1989UTM_29N = 25829,
        
        esriSRProjCS_ETRF1989UTM_30N = 25830,
        
        esriSRProjCS_ETRF1989UTM_31N = 25831,
        
        esriSRProjCS_ETRF1989UTM_32N = 25832,
        
        esriSRProjCS_ETRF1989UTM_33N = 25833,
        
        esriSRProjCS_ETRF1989UTM_34N = 25834,
        
        esriSRProjCS_ETRF1989UTM_35N = 25835,
        
        esriSRProjCS_ETRF1989UTM_36N = 25836,
        
        esriSRProjCS_ETRF1989UTM_37N = 25837,
        
        esriSRProjCS_ETRF1989UTM_38N = 25838,
        
        /// <summary>
        /// Pulkovo1942 GK members without an N suffix are 28400 plus the zone for zones 2 to 32, so
        /// GK_10 is 28410 and GK_32 is 28432.
        /// </summary>
        esriSRProjCS_Pulkovo1942GK_2 = 28402,
        
        esriSRProjCS_Pulkovo1942GK_3 = 28403,
        
        esriSRProjCS_Pulkovo1942GK_4 = 28404,
        
        esriSRProjCS_Pulkovo1942GK_5 = 28405,
        
        esriSRProjCS_Pulkovo1942GK_6 = 28406,
        
        esriSRProjCS_Pulkovo1942GK_7 = 28407,
        
        esriSRProjCS_Pulkovo1942GK_8 = 28408,
        
        esriSRProjCS_Pulkovo1942GK_9 = 28409,
        
        esriSRProjCS_Pulkovo1942GK_10 = 28410,
        
        esriSRProjCS_Pulkovo1942GK_11 = 28411,
        
        esriSRProjCS_Pulkovo1942GK_12 = 28412,
        
        esriSRProjCS_Pulkovo1942GK_13 = 28413,
        
        esriSRProjCS_Pulkovo1942GK_14 = 28414,
        
        esriSRProjCS_Pulkovo1942GK_15 = 28415,
        
        esriSRProjCS_Pulkovo1942GK_16 = 28416,
        
        esriSRProjCS_Pulkovo1942GK_17 = 28417,
        
        esriSRProjCS_Pulkovo1942GK_18 = 28418,
        
        esriSRProjCS_Pulkovo1942GK_19 = 28419,
        
        esriSRProjCS_Pulkovo1942GK_20 = 28420,
        
        esriSRProjCS_Pulkovo1942GK_21 = 28421,
        
        esriSRProjCS_Pulkovo1942GK_22 = 28422,
        
        esriSRProjCS_Pulkovo1942GK_23 = 28423,
        
        esriSRProjCS_Pulkovo1942GK_24 = 28424,
        
        esriSRProjCS_Pulkovo1942GK_25 = 28425,
        
        esriSRProjCS_Pulkovo1942GK_26 = 28426,
        
        esriSRProjCS_Pulkovo1942GK_27 = 28427,
        
        esriSRProjCS_Pulkovo1942GK_28 = 28428,
        
        esriSRProjCS_Pulkovo1942GK_29 = 28429,
        
        esriSRProjCS_Pulkovo1942GK_30 = 28430,
        
        esriSRProjCS_Pulkovo1942GK_31 = 28431,
        
        esriSRProjCS_Pulkovo1942GK_32 = 28432,
        
        /// <summary>
        /// Each N-suffixed Pulkovo1942 member is its unsuffixed partner plus 60, that is 28460 plus
        /// the zone, so GK_10N is 28470 and GK_32N is 28492. The two runs do not overlap: the plain
        /// one ends at 28432 and the N one starts at 28462.
        /// </summary>
        esriSRProjCS_Pulkovo1942GK_2N = 28462,
        
        esriSRProjCS_Pulkovo1942GK_3N = 28463,
        
        esriSRProjCS_Pulkovo1942GK_4N = 28464,
        
        esriSRProjCS_Pulkovo1942GK_5N = 28465,
        
        esriSRProjCS_Pulkovo1942GK_6N = 28466,
        
        esriSRProjCS_Pulkovo1942GK_7N = 28467,
        
        esriSRProjCS_Pulkovo1942GK_8N = 28468,
        
        esriSRProjCS_Pulkovo1942GK_9N = 28469,
        
        esriSRProjCS_Pulkovo1942GK_10N = 28470,
        
        esriSRProjCS_Pulkovo1942GK_11N = 28471,
        
        esriSRProjCS_Pulkovo1942GK_12N = 28472,
        
        esriSRProjCS_Pulkovo1942GK_13N = 28473,
        
        esriSRProjCS_Pulkovo1942GK_14N = 28474,
        
        esriSRProjCS_Pulkovo1942GK_15N = 28475,
        
        esriSRProjCS_Pulkovo1942GK_16N = 28476,
        
        esriSRProjCS_Pulkovo1942GK_17N = 28477,
        
        esriSRProjCS_Pulkovo1942GK_18N = 28478,
        
        esriSRProjCS_Pulkovo1942GK_19N = 28479,
        
        esriSRProjCS_Pulkovo1942GK_20N = 28480,
        
        esriSRProjCS_Pulkovo1942GK_21N = 28481,
        
        esriSRProjCS_Pulkovo1942GK_22N = 28482,
        
        esriSRProjCS_Pulkovo1942GK_23N = 28483,
        
        esriSRProjCS_Pulkovo1942GK_24N = 28484,
        
        esriSRProjCS_Pulkovo1942GK_25N = 28485,
        
        esriSRProjCS_Pulkovo1942GK_26N = 28486,
        
        esriSRProjCS_Pulkovo1942GK_27N = 28487,
        
        esriSRProjCS_Pulkovo1942GK_28N = 28488,
        
        esriSRProjCS_Pulkovo1942GK_29N = 28489,
        
        esriSRProjCS_Pulkovo1942GK_30N = 28490,
        
        esriSRProjCS_Pulkovo1942GK_31N = 28491,
        
        esriSRProjCS_Pulkovo1942GK_32N = 28492,
        
        /// <summary>
        /// Pulkovo1995 GK uses the same layout with a base of 20000: GK_z is 20000 + z, running
        /// 20002 to 20032, and GK_zN is 20060 + z, running 20062 to 20092.
        /// </summary>
        esriSRProjCS_Pulkovo1995GK_2 = 20002,
        
        esriSRProjCS_Pulkovo1995GK_3 = 20003,
        
        esriSRProjCS_Pulkovo1995GK_4 = 20004,
        
        esriSRProjCS_Pulkovo1995GK_5 = 20005,
        
        esriSRProjCS_Pulkovo1995GK_6 = 20006,
        
        esriSRProjCS_Pulkovo1995GK_7 = 20007,
        
        esriSRProjCS_Pulkovo1995GK_8 = 20008,
        
        esriSRProjCS_Pulkovo1995GK_9 = 20009,
        
        esriSRProjCS_Pulkovo1995GK_10 = 20010,
        
        esriSRProjCS_Pulkovo1995GK_11 = 20011,
        
        esriSRProjCS_Pulkovo1995GK_12 = 20012,
        
        esriSRProjCS_Pulkovo1995GK_13 = 20013,
        
        esriSRProjCS_Pulkovo1995GK_14 = 20014,
        
        esriSRProjCS_Pulkovo1995GK_15 = 20015,
        
        esriSRProjCS_Pulkovo1995GK_16 = 20016,
        
        esriSRProjCS_Pulkovo1995GK_17 = 20017,
        
        esriSRProjCS_Pulkovo1995GK_18 = 20018,
        
        esriSRProjCS_Pulkovo1995GK_19 = 20019,
        
        esriSRProjCS_Pulkovo1995GK_20 = 20020,
        
        esriSRProjCS_Pulkovo1995GK_21 = 20021,
        
        esriSRProjCS_Pulkovo1995GK_22 = 20022,
        
        esriSRProjCS_Pulkovo1995GK_23 = 20023,
        
        esriSRProjCS_Pulkovo1995GK_24 = 20024,
        
        esriSRProjCS_Pulkovo1995GK_25 = 20025,
        
        esriSRProjCS_Pulkovo1995GK_26 = 20026,
        
        esriSRProjCS_Pulkovo1995GK_27 = 20027,
        
        esriSRProjCS_Pulkovo1995GK_28 = 20028,
        
        esriSRProjCS_Pulkovo1995GK_29 = 20029,
        
        esriSRProjCS_Pulkovo1995GK_30 = 20030,
        
        esriSRProjCS_Pulkovo1995GK_31 = 20031,
        
        esriSRProjCS_Pulkovo1995GK_32 = 20032,
        
        /// <summary>
        /// As with Pulkovo1942, each N member sits 60 above its unsuffixed partner: GK_2N is 20062
        /// against GK_2 at 20002.
        /// </summary>
        esriSRProjCS_Pulkovo1995GK_2N = 20062,
        
        esriSRProjCS_Pulkovo1995GK_3N = 20063,
        
        esriSRProjCS_Pulkovo1995GK_4N = 20064,
        
        esriSRProjCS_Pulkovo1995GK_5N = 20065,
        
        esriSRProjCS_Pulkovo1995GK_6N = 20066,
        
        esriSRProjCS_Pulkovo1995GK_7N = 20067,
        
        esriSRProjCS_Pulkovo1995GK_8N = 20068,
        
        esriSRProjCS_Pulkovo1995GK_9N = 20069,
        
        esriSRProjCS_Pulkovo1995GK_10N = 20070,
        
        esriSRProjCS_Pulkovo1995GK_11N = 20071,
        
        esriSRProjCS_Pulkovo1995GK_12N = 20072,
        
        esriSRProjCS_Pulkovo1995GK_13N = 20073,
        
        esriSRProjCS_Pulkovo1995GK_14N = 20074,
        
        esriSRProjCS_Pulkovo1995GK_15N = 20075,
        
        esriSRProjCS_Pulkovo1995GK_16N = 20076,
        
        esriSRProjCS_Pulkovo1995GK_17N = 20077,
        
        esriSRProjCS_Pulkovo1995GK_18N = 20078,
        
        esriSRProjCS_Pulkovo1995GK_19N = 20079,
        
        esriSRProjCS_Pulkovo1995GK_20N = 20080,
        
        esriSRProjCS_Pulkovo1995GK_21N = 20081,
        
        esriSRProjCS_Pulkovo1995GK_22N = 20082,
        
        esriSRProjCS_Pulkovo1995GK_23N = 20083,
        
        esriSRProjCS_Pulkovo1995GK_24N = 20084,
        
        esriSRProjCS_Pulkovo1995GK_25N = 20085,
        
        esriSRProjCS_Pulkovo1995GK_26N = 20086,
        
        esriSRProjCS_Pulkovo1995GK_27N = 20087,
        
        esriSRProjCS_Pulkovo1995GK_28N = 20088,
        
        esriSRProjCS_Pulkovo1995GK_29N = 20089,
        
        esriSRProjCS_Pulkovo1995GK_30N = 20090,
        
        esriSRProjCS_Pulkovo1995GK_31N = 20091,
        
        esriSRProjCS_Pulkovo1995GK_32N = 20092,
        
        /// <summary>
        /// Beijing1954 GK members cover zones 13 to 23 at 21400 plus the zone; the N members that
        /// follow use 21460 plus the zone, so GK_13 is 21413 and GK_13N is 21473.
        /// </summary>
        esriSRProjCS_Beijing1954GK_13 = 21413,
        
        esriSRProjCS_Beijing1954GK_14 = 21414,
        
        esriSRProjCS_Beijing1954GK_15 = 21415,
        
        esriSRProjCS_Beijing1954GK_16 = 21416,
        
        esriSRProjCS_Beijing1954GK_17 = 21417,
        
        esriSRProjCS_Beijing1954GK_18 = 21418,
        
        esriSRProjCS_Beijing1954GK_19 = 21419,
        
        esriSRProjCS_Beijing1954GK_20 = 21420,
        
        esriSRProjCS_Beijing1954GK_21 = 21421,
        
        esriSRProjCS_Beijing1954GK_22 = 21422,
        
        esriSRProjCS_Beijing1954GK_23 = 21423,
        
        esriSRProjCS_Beijing1954GK_13N = 21473,
        
        esriSRProjCS_Beijing1954GK_14N = 21474,
        
        esriSRProjCS_Beijing1954GK_15N = 21475,
        
        esriSRProjCS_Beijing1954GK_16N = 21476,
        
        esriSRProjCS_Beijing1954GK_17N = 21477,
        
        esriSRProjCS_Beijing1954GK_18N = 21478,
        
        esriSRProjCS_Beijing1954GK_19N = 21479,
        
        esriSRProjCS_Beijing1954GK_20N = 21480,
        
        esriSRProjCS_Beijing1954GK_21N = 21481,
        
        esriSRProjCS_Beijing1954GK_22N = 21482,
        
        /// <summary>
        /// GK_23N, 21483, is the highest Beijing1954 code, 60 above GK_23 at 21423.
        /// </summary>
        esriSRProjCS_Beijing1954GK_23N = 21483,
        
        /// <summary>
        /// ED_1950_UTM members are 23000 plus the zone for zones 28 to 38, so 31N is 23031. Their
        /// names put underscores inside the datum part, unlike ETRF1989UTM_ above, so a name built
        /// by string pattern has to match this spelling; Enum.Parse also matches case-sensitively
        /// unless its ignoreCase overload is used.
        /// </summary>
        esriSRProjCS_ED_1950_UTM_28N = 23028,
        
        esriSRProjCS_ED_1950_UTM_29N = 23029,
        
        esriSRProjCS_ED_1950_UTM_30N = 23030,
        
        esriSRProjCS_ED_1950_UTM_31N = 23031,
        
        esriSRProjCS_ED_1950_UTM_32N = 23032,
        
        esriSRProjCS_ED_1950_UTM_33N = 23033,
        
        esriSRProjCS_ED_1950_UTM_34N = 23034,
        
        esriSRProjCS_ED_1950_UTM_35N = 23035,
        
        esriSRProjCS_ED_1950_UTM_36N = 23036,
        
        esriSRProjCS_ED_1950_UTM_37N = 23037,
        
        esriSRProjCS_ED_1950_UTM_38N = 23038,
        
        /// <summary>
        /// The ATS1977 UTM members are 2200 plus the zone, 2219 for 19N and 2220 for 20N; 2200
        /// itself is ATS1977NewBrunswick, declared further down.
        /// </summary>
        esriSRProjCS_ATS1977UTM_19N = 2219,
        
        esriSRProjCS_ATS1977UTM_20N = 2220,
        
        /// <summary>
        /// Finland_1 to Finland_4 are 2390 plus the number, 2391 to 2394.
        /// </summary>
        esriSRProjCS_Finland_1 = 2391,
        
        esriSRProjCS_Finland_2 = 2392,
        
        esriSRProjCS_Finland_3 = 2393,
        
        esriSRProjCS_Finland_4 = 2394,
        
        /// <summary>
        /// SouthAmerican1969 north zones are 29100 plus the zone (18N is 29118) and south zones are
        /// 29160 plus the zone (17S is 29177), the same 60 split the Pulkovo blocks use. 29100
        /// itself is SAD1969PalestineGrid, declared later.
        /// </summary>
        esriSRProjCS_SouthAmerican1969UTM_18N = 29118,
        
        esriSRProjCS_SouthAmerican1969UTM_19N = 29119,
        
        esriSRProjCS_SouthAmerican1969UTM_20N = 29120,
        
        esriSRProjCS_SouthAmerican1969UTM_21N = 29121,
        
        esriSRProjCS_SouthAmerican1969UTM_22N = 29122,
        
        /// <summary>
        /// The south zones run from 17S to 25S, 29177 to 29185, while the north zones only cover
        /// 18N to 22N, so the two hemispheres of this datum do not share a zone range.
        /// </summary>
        esriSRProjCS_SouthAmerican1969UTM_17S = 29177,
        
        esriSRProjCS_SouthAmerican1969UTM_18S = 29178,
        
        esriSRProjCS_SouthAmerican1969UTM_19S = 29179,
        
        esriSRProjCS_SouthAmerican1969UTM_20S = 29180,
        
        esriSRProjCS_SouthAmerican1969UTM_21S = 29181,
        
        esriSRProjCS_SouthAmerican1969UTM_22S = 29182,
        
        esriSRProjCS_SouthAmerican1969UTM_23S = 29183,
        
        esriSRProjCS_SouthAmerican1969UTM_24S = 29184,
        
        esriSRProjCS_SouthAmerican1969UTM_25S = 29185,
        
        /// <summary>
        /// The AGD1966AMG, AGD1984AMG and GDA1994MGA families share zone numbers 48 to 58 with
        /// bases 20200, 20300 and 28300, so zone 55 is 20255, 20355 or 28355 depending on the
        /// prefix.
        /// </summary>
        esriSRProjCS_AGD1966AMG_48 = 20248,
        
        esriSRProjCS_AGD1966AMG_49 = 20249,
        
        esriSRProjCS_AGD1966AMG_50 = 20250,
        
        esriSRProjCS_AGD1966AMG_51 = 20251,
        
        esriSRProjCS_AGD1966AMG_52 = 20252,
        
        esriSRProjCS_AGD1966AMG_53 = 20253,
        
        esriSRProjCS_AGD1966AMG_54 = 20254,
        
        esriSRProjCS_AGD1966AMG_55 = 20255,
        
        esriSRProjCS_AGD1966AMG_56 = 20256,
        
        esriSRProjCS_AGD1966AMG_57 = 20257,
        
        esriSRProjCS_AGD1966AMG_58 = 20258,
        
        esriSRProjCS_AGD1984AMG_48 = 20348,
        
        esriSRProjCS_AGD1984AMG_49 = 20349,
        
        esriSRProjCS_AGD1984AMG_50 = 20350,
        
        esriSRProjCS_AGD1984AMG_51 = 20351,
        
        esriSRProjCS_AGD1984AMG_52 = 20352,
        
        esriSRProjCS_AGD1984AMG_53 = 20353,
        
        esriSRProjCS_AGD1984AMG_54 = 20354,
        
        esriSRProjCS_AGD1984AMG_55 = 20355,
        
        esriSRProjCS_AGD1984AMG_56 = 20356,
        
        esriSRProjCS_AGD1984AMG_57 = 20357,
        
        esriSRProjCS_AGD1984AMG_58 = 20358,
        
        /// <summary>
        /// GDA1994MGA codes 28348 to 28358 end below Pulkovo1942GK_2 at 28402, so these two
        /// families sit next to each other by value though declared far apart.
        /// </summary>
        esriSRProjCS_GDA1994MGA_48 = 28348,
        
        esriSRProjCS_GDA1994MGA_49 = 28349,
        
        esriSRProjCS_GDA1994MGA_50 = 28350,
        
        esriSRProjCS_GDA1994MGA_51 = 28351,
        
        esriSRProjCS_GDA1994MGA_52 = 28352,
        
        esriSRProjCS_GDA1994MGA_53 = 28353,
        
        esriSRProjCS_GDA1994MGA_54 = 28354,
        
        esriSRProjCS_GDA1994MGA_55 = 28355,
        
        esriSRProjCS_GDA1994MGA_56 = 28356,
        
        esriSRProjCS_GDA1994MGA_57 = 28357,
        
        esriSRProjCS_GDA1994MGA_58 = 28358,
        
        /// <summary>
        /// NAD1927SPCS codes are not in declaration order. The members up to MOWest lie in 26729 to
        /// 26798, those from MTNorth on lie in 32001 to 32060, and Guam is 65061. Within the first
        /// range groups are declared out of value order, e.g. the CA entries at 26741 to 26747 come
        /// after ARSouth at 26752.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_ALEast = 26729,
        
        esriSRProjCS_NAD1927SPCS_ALWest = 26730,
        
        /// <summary>
        /// AK1 to AK10 are 26730 plus the number, so AK10 is 26740, just below CAI at 26741.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_AK1 = 26731,
        
        esriSRProjCS_NAD1927SPCS_AK2 = 26732,
        
        esriSRProjCS_NAD1927SPCS_AK3 = 26733,
        
        esriSRProjCS_NAD1927SPCS_AK4 = 26734,
        
        esriSRProjCS_NAD1927SPCS_AK5 = 26735,
        
        esriSRProjCS_NAD1927SPCS_AK6 = 26736,
        
        esriSRProjCS_NAD1927SPCS_AK7 = 26737,
        
        esriSRProjCS_NAD1927SPCS_AK8 = 26738,
        
        esriSRProjCS_NAD1927SPCS_AK9 = 26739,
        
        esriSRProjCS_NAD1927SPCS_AK10 = 26740,
        
        esriSRProjCS_NAD1927SPCS_AZEast = 26748,
        
        esriSRProjCS_NAD1927SPCS_AZCentral = 26749,
        
        esriSRProjCS_NAD1927SPCS_AZWest = 26750,
        
        esriSRProjCS_NAD1927SPCS_ARNorth = 26751,
        
        esriSRProjCS_NAD1927SPCS_ARSouth = 26752,
        
        /// <summary>
        /// CAI through CAVII run 26741 to 26747 by Roman numeral, so a numeral worth n gives 26740
        /// + n; CAVII at 26747 has no NAD1983SPCS partner.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_CAI = 26741,
        
        esriSRProjCS_NAD1927SPCS_CAII = 26742,
        
        esriSRProjCS_NAD1927SPCS_CAIII = 26743,
        
        esriSRProjCS_NAD1927SPCS_CAIV = 26744,
        
        esriSRProjCS_NAD1927SPCS_CAV = 26745,
        
        esriSRProjCS_NAD1927SPCS_CAVI = 26746,
        
        esriSRProjCS_NAD1927SPCS_CAVII = 26747,
        
        esriSRProjCS_NAD1927SPCS_CONorth = 26753,
        
        esriSRProjCS_NAD1927SPCS_COCentral = 26754,
        
        esriSRProjCS_NAD1927SPCS_COSouth = 26755,
        
        esriSRProjCS_NAD1927SPCS_CT = 26756,
        
        esriSRProjCS_NAD1927SPCS_DE = 26757,
        
        esriSRProjCS_NAD1927SPCS_FLEast = 26758,
        
        esriSRProjCS_NAD1927SPCS_FLWest = 26759,
        
        esriSRProjCS_NAD1927SPCS_FLNorth = 26760,
        
        /// <summary>
        /// GAEast and GAWest, 26766 and 26767, are declared before HI1 to HI5, which take the lower
        /// values 26761 to 26765.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_GAEast = 26766,
        
        esriSRProjCS_NAD1927SPCS_GAWest = 26767,
        
        esriSRProjCS_NAD1927SPCS_HI1 = 26761,
        
        esriSRProjCS_NAD1927SPCS_HI2 = 26762,
        
        esriSRProjCS_NAD1927SPCS_HI3 = 26763,
        
        esriSRProjCS_NAD1927SPCS_HI4 = 26764,
        
        esriSRProjCS_NAD1927SPCS_HI5 = 26765,
        
        esriSRProjCS_NAD1927SPCS_IDEast = 26768,
        
        esriSRProjCS_NAD1927SPCS_IDCentral = 26769,
        
        esriSRProjCS_NAD1927SPCS_IDWest = 26770,
        
        esriSRProjCS_NAD1927SPCS_ILEast = 26771,
        
        esriSRProjCS_NAD1927SPCS_ILWest = 26772,
        
        esriSRProjCS_NAD1927SPCS_INEast = 26773,
        
        esriSRProjCS_NAD1927SPCS_INWest = 26774,
        
        esriSRProjCS_NAD1927SPCS_IANorth = 26775,
        
        esriSRProjCS_NAD1927SPCS_IASouth = 26776,
        
        esriSRProjCS_NAD1927SPCS_KSNorth = 26777,
        
        esriSRProjCS_NAD1927SPCS_KSSouth = 26778,
        
        esriSRProjCS_NAD1927SPCS_KYNorth = 26779,
        
        esriSRProjCS_NAD1927SPCS_KYSouth = 26780,
        
        esriSRProjCS_NAD1927SPCS_LANorth = 26781,
        
        esriSRProjCS_NAD1927SPCS_LASouth = 26782,
        
        esriSRProjCS_NAD1927SPCS_MEEast = 26783,
        
        esriSRProjCS_NAD1927SPCS_MEWest = 26784,
        
        esriSRProjCS_NAD1927SPCS_MD = 26785,
        
        esriSRProjCS_NAD1927SPCS_MAMainland = 26786,
        
        esriSRProjCS_NAD1927SPCS_MAIsland = 26787,
        
        esriSRProjCS_NAD1927SPCS_MINorth = 26788,
        
        esriSRProjCS_NAD1927SPCS_MICentral = 26789,
        
        esriSRProjCS_NAD1927SPCS_MISouth = 26790,
        
        esriSRProjCS_NAD1927SPCS_MNNorth = 26791,
        
        esriSRProjCS_NAD1927SPCS_MNCentral = 26792,
        
        esriSRProjCS_NAD1927SPCS_MNSouth = 26793,
        
        esriSRProjCS_NAD1927SPCS_MSEast = 26794,
        
        esriSRProjCS_NAD1927SPCS_MSWest = 26795,
        
        esriSRProjCS_NAD1927SPCS_MOEast = 26796,
        
        esriSRProjCS_NAD1927SPCS_MOCentral = 26797,
        
        esriSRProjCS_NAD1927SPCS_MOWest = 26798,
        
        /// <summary>
        /// MTNorth starts the second range at 32001. Inside it, 32004 and 32032 have no member:
        /// after MTSouth at 32003 the next is NENorth at 32005, and SCSouth is 32033 after SCNorth
        /// at 32031.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_MTNorth = 32001,
        
        esriSRProjCS_NAD1927SPCS_MTCentral = 32002,
        
        esriSRProjCS_NAD1927SPCS_MTSouth = 32003,
        
        esriSRProjCS_NAD1927SPCS_NENorth = 32005,
        
        esriSRProjCS_NAD1927SPCS_NESouth = 32006,
        
        esriSRProjCS_NAD1927SPCS_NVEast = 32007,
        
        esriSRProjCS_NAD1927SPCS_NVCentral = 32008,
        
        esriSRProjCS_NAD1927SPCS_NVWest = 32009,
        
        esriSRProjCS_NAD1927SPCS_NH = 32010,
        
        esriSRProjCS_NAD1927SPCS_NJ = 32011,
        
        esriSRProjCS_NAD1927SPCS_NMEast = 32012,
        
        esriSRProjCS_NAD1927SPCS_NMCentral = 32013,
        
        esriSRProjCS_NAD1927SPCS_NMWest = 32014,
        
        esriSRProjCS_NAD1927SPCS_NYEast = 32015,
        
        esriSRProjCS_NAD1927SPCS_NYCentral = 32016,
        
        esriSRProjCS_NAD1927SPCS_NYWest = 32017,
        
        esriSRProjCS_NAD1927SPCS_NYLongIsland = 32018,
        
        esriSRProjCS_NAD1927SPCS_NC = 32019,
        
        esriSRProjCS_NAD1927SPCS_NDNorth = 32020,
        
        esriSRProjCS_NAD1927SPCS_NDSouth = 32021,
        
        esriSRProjCS_NAD1927SPCS_OHNorth = 32022,
        
        esriSRProjCS_NAD1927SPCS_OHSouth = 32023,
        
        esriSRProjCS_NAD1927SPCS_OKNorth = 32024,
        
        esriSRProjCS_NAD1927SPCS_OKSouth = 32025,
        
        esriSRProjCS_NAD1927SPCS_ORNorth = 32026,
        
        esriSRProjCS_NAD1927SPCS_ORSouth = 32027,
        
        esriSRProjCS_NAD1927SPCS_PANorth = 32028,
        
        esriSRProjCS_NAD1927SPCS_PASouth = 32029,
        
        esriSRProjCS_NAD1927SPCS_RI = 32030,
        
        esriSRProjCS_NAD1927SPCS_SCNorth = 32031,
        
        esriSRProjCS_NAD1927SPCS_SCSouth = 32033,
        
        esriSRProjCS_NAD1927SPCS_SDNorth = 32034,
        
        esriSRProjCS_NAD1927SPCS_SDSouth = 32035,
        
        esriSRProjCS_NAD1927SPCS_TN = 32036,
        
        /// <summary>
        /// The five TX members run 32037 to 32041 in the order North, NorthCentral, Central,
        /// SouthCentral, South.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_TXNorth = 32037,
        
        esriSRProjCS_NAD1927SPCS_TXNorthCentral = 32038,
        
        esriSRProjCS_NAD1927SPCS_TXCentral = 32039,
        
        esriSRProjCS_NAD1927SPCS_TXSouthCentral = 32040,
        
        esriSRProjCS_NAD1927SPCS_TXSouth = 32041,
        
        esriSRProjCS_NAD1927SPCS_UTNorth = 32042,
        
        esriSRProjCS_NAD1927SPCS_UTCentral = 32043,
        
        esriSRProjCS_NAD1927SPCS_UTSouth = 32044,
        
        esriSRProjCS_NAD1927SPCS_VT = 32045,
        
        esriSRProjCS_NAD1927SPCS_VANorth = 32046,
        
        esriSRProjCS_NAD1927SPCS_VASouth = 32047,
        
        esriSRProjCS_NAD1927SPCS_WANorth = 32048,
        
        esriSRProjCS_NAD1927SPCS_WASouth = 32049,
        
        esriSRProjCS_NAD1927SPCS_WVNorth = 32050,
        
        esriSRProjCS_NAD1927SPCS_WVSouth = 32051,
        
        esriSRProjCS_NAD1927SPCS_WINorth = 32052,
        
        esriSRProjCS_NAD1927SPCS_WICentral = 32053,
        
        esriSRProjCS_NAD1927SPCS_WISouth = 32054,
        
        /// <summary>
        /// The four WY members run 32055 to 32058 in the order East, EastCentral, WestCentral,
        /// West.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_WYEast = 32055,
        
        esriSRProjCS_NAD1927SPCS_WYEastCentral = 32056,
        
        esriSRProjCS_NAD1927SPCS_WYWestCentral = 32057,
        
        esriSRProjCS_NAD1927SPCS_WYWest = 32058,
        
        /// <summary>
        /// PuertoRico at 32059 and StCroix at 32060 end the 320xx part of the NAD1927SPCS set.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_PuertoRico = 32059,
        
        esriSRProjCS_NAD1927SPCS_StCroix = 32060,
        
        /// <summary>
        /// Guam, at 65061, is the only NAD1927SPCS member outside 26729 to 26798 and 32001 to
        /// 32060.
        /// </summary>
        esriSRProjCS_NAD1927SPCS_Guam = 65061,
        
        /// <summary>
        /// NAD1983SPCS codes follow the NAD1927 layout at a fixed offset per range: +200 for the
        /// 267xx part (ALEast 26729 becomes 26929) and +100 for the 320xx part (NH 32010 becomes
        /// 32110), with Guam moving from 65061 to 65161. The member set differs though: there is no
        /// CAVII, one MT replaces three, one NE replaces two and one SC replaces two.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_ALEast = 26929,
        
        esriSRProjCS_NAD1983SPCS_ALWest = 26930,
        
        esriSRProjCS_NAD1983SPCS_AK1 = 26931,
        
        esriSRProjCS_NAD1983SPCS_AK2 = 26932,
        
        esriSRProjCS_NAD1983SPCS_AK3 = 26933,
        
        esriSRProjCS_NAD1983SPCS_AK4 = 26934,
        
        esriSRProjCS_NAD1983SPCS_AK5 = 26935,
        
        esriSRProjCS_NAD1983SPCS_AK6 = 26936,
        
        esriSRProjCS_NAD1983SPCS_AK7 = 26937,
        
        esriSRProjCS_NAD1983SPCS_AK8 = 26938,
        
        esriSRProjCS_NAD1983SPCS_AK9 = 26939,
        
        esriSRProjCS_NAD1983SPCS_AK10 = 26940,
        
        esriSRProjCS_NAD1983SPCS_AZEast = 26948,
        
        esriSRProjCS_NAD1983SPCS_AZCentral = 26949,
        
        esriSRProjCS_NAD1983SPCS_AZWest = 26950,
        
        esriSRProjCS_NAD1983SPCS_AKNorth = 26951,
        
        esriSRProjCS_NAD1983SPCS_AKSouth = 26952,
        
        esriSRProjCS_NAD1983SPCS_CAI = 26941,
        
        esriSRProjCS_NAD1983SPCS_CAII = 26942,
        
        esriSRProjCS_NAD1983SPCS_CAIII = 26943,
        
        esriSRProjCS_NAD1983SPCS_CAIV = 26944,
        
        esriSRProjCS_NAD1983SPCS_CAV = 26945,
        
        esriSRProjCS_NAD1983SPCS_CAVI = 26946,
        
        esriSRProjCS_NAD1983SPCS_CONorth = 26953,
        
        esriSRProjCS_NAD1983SPCS_COCentral = 26954,
        
        esriSRProjCS_NAD1983SPCS_COSouth = 26955,
        
        esriSRProjCS_NAD1983SPCS_CT = 26956,
        
        esriSRProjCS_NAD1983SPCS_DE = 26957,
        
        esriSRProjCS_NAD1983SPCS_FLEast = 26958,
        
        esriSRProjCS_NAD1983SPCS_FLWest = 26959,
        
        esriSRProjCS_NAD1983SPCS_FLNorth = 26960,
        
        esriSRProjCS_NAD1983SPCS_GAEast = 26966,
        
        esriSRProjCS_NAD1983SPCS_GAWest = 26967,
        
        /// <summary>
        /// The NAD1983 HI members are spelled HI_1 to HI_5, with an underscore, where the NAD1927
        /// ones are HI1 to HI5; swapping the datum part of a name as a string fails for these,
        /// while the +200 value offset (26761 to 26961) still holds.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_HI_1 = 26961,
        
        esriSRProjCS_NAD1983SPCS_HI_2 = 26962,
        
        esriSRProjCS_NAD1983SPCS_HI_3 = 26963,
        
        esriSRProjCS_NAD1983SPCS_HI_4 = 26964,
        
        esriSRProjCS_NAD1983SPCS_HI_5 = 26965,
        
        esriSRProjCS_NAD1983SPCS_IDEast = 26968,
        
        esriSRProjCS_NAD1983SPCS_IDCentral = 26969,
        
        esriSRProjCS_NAD1983SPCS_IDWest = 26970,
        
        esriSRProjCS_NAD1983SPCS_ILEast = 26971,
        
        esriSRProjCS_NAD1983SPCS_ILWest = 26972,
        
        esriSRProjCS_NAD1983SPCS_INEast = 26973,
        
        esriSRProjCS_NAD1983SPCS_INWest = 26974,
        
        esriSRProjCS_NAD1983SPCS_IANorth = 26975,
        
        esriSRProjCS_NAD1983SPCS_IASouth = 26976,
        
        esriSRProjCS_NAD1983SPCS_KSNorth = 26977,
        
        esriSRProjCS_NAD1983SPCS_KSSouth = 26978,
        
        esriSRProjCS_NAD1983SPCS_KYNorth = 26979,
        
        esriSRProjCS_NAD1983SPCS_KYSouth = 26980,
        
        esriSRProjCS_NAD1983SPCS_LANorth = 26981,
        
        esriSRProjCS_NAD1983SPCS_LASouth = 26982,
        
        esriSRProjCS_NAD1983SPCS_MEEast = 26983,
        
        esriSRProjCS_NAD1983SPCS_MEWest = 26984,
        
        esriSRProjCS_NAD1983SPCS_MD = 26985,
        
        esriSRProjCS_NAD1983SPCS_MAMainland = 26986,
        
        esriSRProjCS_NAD1983SPCS_MAIsland = 26987,
        
        esriSRProjCS_NAD1983SPCS_MINorth = 26988,
        
        esriSRProjCS_NAD1983SPCS_MICentral = 26989,
        
        esriSRProjCS_NAD1983SPCS_MISouth = 26990,
        
        esriSRProjCS_NAD1983SPCS_MNNorth = 26991,
        
        esriSRProjCS_NAD1983SPCS_MNCentral = 26992,
        
        esriSRProjCS_NAD1983SPCS_MNSouth = 26993,
        
        esriSRProjCS_NAD1983SPCS_MSEast = 26994,
        
        esriSRProjCS_NAD1983SPCS_MSWest = 26995,
        
        esriSRProjCS_NAD1983SPCS_MOEast = 26996,
        
        esriSRProjCS_NAD1983SPCS_MOCentral = 26997,
        
        esriSRProjCS_NAD1983SPCS_MOWest = 26998,
        
        /// <summary>
        /// MT, at 32100, is the only NAD1983SPCS code ending in 00; applying the +100 offset to
        /// NAD1927 MTNorth (32001) gives 32101, which no member holds.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_MT = 32100,
        
        esriSRProjCS_NAD1983SPCS_NE = 32104,
        
        esriSRProjCS_NAD1983SPCS_NVEast = 32107,
        
        esriSRProjCS_NAD1983SPCS_NVCentral = 32108,
        
        esriSRProjCS_NAD1983SPCS_NVWest = 32109,
        
        esriSRProjCS_NAD1983SPCS_NH = 32110,
        
        esriSRProjCS_NAD1983SPCS_NJ = 32111,
        
        esriSRProjCS_NAD1983SPCS_NMEast = 32112,
        
        esriSRProjCS_NAD1983SPCS_NMCentral = 32113,
        
        esriSRProjCS_NAD1983SPCS_NMWest = 32114,
        
        esriSRProjCS_NAD1983SPCS_NYEast = 32115,
        
        esriSRProjCS_NAD1983SPCS_NYCentral = 32116,
        
        esriSRProjCS_NAD1983SPCS_NYWest = 32117,
        
        esriSRProjCS_NAD1983SPCS_NYLongIsland = 32118,
        
        esriSRProjCS_NAD1983SPCS_NC = 32119,
        
        esriSRProjCS_NAD1983SPCS_NDNorth = 32120,
        
        esriSRProjCS_NAD1983SPCS_NDSouth = 32121,
        
        esriSRProjCS_NAD1983SPCS_OHNorth = 32122,
        
        esriSRProjCS_NAD1983SPCS_OHSouth = 32123,
        
        esriSRProjCS_NAD1983SPCS_OKNorth = 32124,
        
        esriSRProjCS_NAD1983SPCS_OKSouth = 32125,
        
        esriSRProjCS_NAD1983SPCS_ORNorth = 32126,
        
        esriSRProjCS_NAD1983SPCS_ORSouth = 32127,
        
        esriSRProjCS_NAD1983SPCS_PANorth = 32128,
        
        esriSRProjCS_NAD1983SPCS_PASouth = 32129,
        
        esriSRProjCS_NAD1983SPCS_RI = 32130,
        
        /// <summary>
        /// SC, at 32133, is the +100 partner of NAD1927 SCSouth (32033), not of SCNorth (32031).
        /// </summary>
        esriSRProjCS_NAD1983SPCS_SC = 32133,
        
        esriSRProjCS_NAD1983SPCS_SDNorth = 32134,
        
        esriSRProjCS_NAD1983SPCS_SDSouth = 32135,
        
        esriSRProjCS_NAD1983SPCS_TN = 32136,
        
        esriSRProjCS_NAD1983SPCS_TXNorth = 32137,
        
        esriSRProjCS_NAD1983SPCS_TXNorthCentral = 32138,
        
        esriSRProjCS_NAD1983SPCS_TXCentral = 32139,
        
        esriSRProjCS_NAD1983SPCS_TXSouthCentral = 32140,
        
        esriSRProjCS_NAD1983SPCS_TXSouth = 32141,
        
        esriSRProjCS_NAD1983SPCS_UTNorth = 32142,
        
        esriSRProjCS_NAD1983SPCS_UTCentral = 32143,
        
        esriSRProjCS_NAD1983SPCS_UTSouth = 32144,
        
        esriSRProjCS_NAD1983SPCS_VT = 32145,
        
        esriSRProjCS_NAD1983SPCS_VANorth = 32146,
        
        esriSRProjCS_NAD1983SPCS_VASouth = 32147,
        
        esriSRProjCS_NAD1983SPCS_WANorth = 32148,
        
        esriSRProjCS_NAD1983SPCS_WASouth = 32149,
        
        esriSRProjCS_NAD1983SPCS_WVNorth = 32150,
        
        esriSRProjCS_NAD1983SPCS_WVSouth = 32151,
        
        esriSRProjCS_NAD1983SPCS_WINorth = 32152,
        
        esriSRProjCS_NAD1983SPCS_WICentral = 32153,
        
        esriSRProjCS_NAD1983SPCS_WISouth = 32154,
        
        esriSRProjCS_NAD1983SPCS_WYEast = 32155,
        
        esriSRProjCS_NAD1983SPCS_WYEastCentral = 32156,
        
        esriSRProjCS_NAD1983SPCS_WYWestCentral = 32157,
        
        esriSRProjCS_NAD1983SPCS_WYWest = 32158,
        
        /// <summary>
        /// PRStCroix, 32161, is a single code where NAD1927 has PuertoRico at 32059 and StCroix at
        /// 32060.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_PRStCroix = 32161,
        
        /// <summary>
        /// Guam is 65161, 100 above NAD1927SPCS_Guam.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_Guam = 65161,
        
        /// <summary>
        /// The NADMichSPCS members form two small runs: MINorth, MICentral and MISouth at 26811 to
        /// 26813, and the Old-suffixed East, Central and West members at 26801 to 26803.
        /// </summary>
        esriSRProjCS_NADMichSPCS_MINorth = 26811,
        
        esriSRProjCS_NADMichSPCS_MICentral = 26812,
        
        esriSRProjCS_NADMichSPCS_MISouth = 26813,
        
        esriSRProjCS_NADMichSPCS_MIEastOld = 26801,
        
        esriSRProjCS_NADMichSPCS_MICentralOld = 26802,
        
        esriSRProjCS_NADMichSPCS_MIWestOld = 26803,
        
        /// <summary>
        /// Each HARN member keeps the last two digits of the NAD1983SPCS member with the same
        /// suffix: codes from the 269xx part become 1022xx (ALEast 26929 becomes 102229) and codes
        /// from the 321xx part become 1023xx (MT 32100 becomes 102300). The HARN set has no AK1 to
        /// AK10, IA, MN, MO, NC, NJ, PA, SC or Guam entries, so not every NAD1983SPCS member has a
        /// HARN partner.
        /// </summary>
        esriSRProjCS_NAD1983HARNSPCS_ALEast = 102229,
        
        esriSRProjCS_NAD1983HARNSPCS_ALWest = 102230,
        
        esriSRProjCS_NAD1983HARNSPCS_AZEast = 102248,
        
        esriSRProjCS_NAD1983HARNSPCS_AZCentral = 102249,
        
        esriSRProjCS_NAD1983HARNSPCS_AZWest = 102250,
        
        esriSRProjCS_NAD1983HARNSPCS_CAI = 102241,
        
        esriSRProjCS_NAD1983HARNSPCS_CAII = 102242,
        
        esriSRProjCS_NAD1983HARNSPCS_CAIII = 102243,
        
        esriSRProjCS_NAD1983HARNSPCS_CAIV = 102244,
        
        esriSRProjCS_NAD1983HARNSPCS_CAV = 102245,
        
        esriSRProjCS_NAD1983HARNSPCS_CAVI = 102246,
        
        esriSRProjCS_NAD1983HARNSPCS_CONorth = 102253,
        
        esriSRProjCS_NAD1983HARNSPCS_COCentral = 102254,
        
        esriSRProjCS_NAD1983HARNSPCS_COSouth = 102255,
        
        esriSRProjCS_NAD1983HARNSPCS_CT = 102256,
        
        esriSRProjCS_NAD1983HARNSPCS_DE = 102257,
        
        esriSRProjCS_NAD1983HARNSPCS_FLEast = 102258,
        
        esriSRProjCS_NAD1983HARNSPCS_FLWest = 102259,
        
        esriSRProjCS_NAD1983HARNSPCS_FLNorth = 102260,
        
        esriSRProjCS_NAD1983HARNSPCS_GAEast = 102266,
        
        esriSRProjCS_NAD1983HARNSPCS_GAWest = 102267,
        
        esriSRProjCS_NAD1983HARNSPCS_HI_1 = 102261,
        
        esriSRProjCS_NAD1983HARNSPCS_HI_2 = 102262,
        
        esriSRProjCS_NAD1983HARNSPCS_HI_3 = 102263,
        
        esriSRProjCS_NAD1983HARNSPCS_HI_4 = 102264,
        
        esriSRProjCS_NAD1983HARNSPCS_HI_5 = 102265,
        
        esriSRProjCS_NAD1983HARNSPCS_IDEast = 102268,
        
        esriSRProjCS_NAD1983HARNSPCS_IDCentral = 102269,
        
        esriSRProjCS_NAD1983HARNSPCS_IDWest = 102270,
        
        /// <summary>
        /// ILWest (102272) is declared before ILEast (102271), and INWest before INEast just below,
        /// the reverse of the NAD1983SPCS order; the values, not the positions, carry the meaning.
        /// </summary>
        esriSRProjCS_NAD1983HARNSPCS_ILWest = 102272,
        
        esriSRProjCS_NAD1983HARNSPCS_ILEast = 102271,
        
        esriSRProjCS_NAD1983HARNSPCS_INWest = 102274,
        
        esriSRProjCS_NAD1983HARNSPCS_INEast = 102273,
        
        esriSRProjCS_NAD1983HARNSPCS_KSNorth = 102277,
        
        esriSRProjCS_NAD1983HARNSPCS_KSSouth = 102278,
        
        esriSRProjCS_NAD1983HARNSPCS_KYNorth = 102279,
        
        esriSRProjCS_NAD1983HARNSPCS_KYSouth = 102280,
        
        esriSRProjCS_NAD1983HARNSPCS_LANorth = 102281,
        
        esriSRProjCS_NAD1983HARNSPCS_LASouth = 102282,
        
        esriSRProjCS_NAD1983HARNSPCS_MEEast = 102283,
        
        esriSRProjCS_NAD1983HARNSPCS_MEWest = 102284,
        
        esriSRProjCS_NAD1983HARNSPCS_MD = 102285,
        
        esriSRProjCS_NAD1983HARNSPCS_MAMainland = 102286,
        
        esriSRProjCS_NAD1983HARNSPCS_MAIsland = 102287,
        
        esriSRProjCS_NAD1983HARNSPCS_MINorth = 102288,
        
        esriSRProjCS_NAD1983HARNSPCS_MICentral = 102289,
        
        esriSRProjCS_NAD1983HARNSPCS_MISouth = 102290,
        
        esriSRProjCS_NAD1983HARNSPCS_MSEast = 102294,
        
        esriSRProjCS_NAD1983HARNSPCS_MSWest = 102295,
        
        /// <summary>
        /// MT and NE map to 102300 and 102304 here, the 1023xx half of the scheme, from 32100 and
        /// 32104.
        /// </summary>
        esriSRProjCS_NAD1983HARNSPCS_MT = 102300,
        
        esriSRProjCS_NAD1983HARNSPCS_NE = 102304,
        
        esriSRProjCS_NAD1983HARNSPCS_NVEast = 102307,
        
        esriSRProjCS_NAD1983HARNSPCS_NVCentral = 102308,
        
        esriSRProjCS_NAD1983HARNSPCS_NVWest = 102309,
        
        esriSRProjCS_NAD1983HARNSPCS_NH = 102310,
        
        esriSRProjCS_NAD1983HARNSPCS_NMEast = 102312,
        
        esriSRProjCS_NAD1983HARNSPCS_NMCentral = 102313,
        
        esriSRProjCS_NAD1983HARNSPCS_NMWest = 102314,
        
        esriSRProjCS_NAD1983HARNSPCS_NYEast = 102315,
        
        esriSRProjCS_NAD1983HARNSPCS_NYCentral = 102316,
        
        esriSRProjCS_NAD1983HARNSPCS_NYWest = 102317,
        
        esriSRProjCS_NAD1983HARNSPCS_NYLongIsland = 102318,
        
        esriSRProjCS_NAD1983HARNSPCS_NDNorth = 102320,
        
        esriSRProjCS_NAD1983HARNSPCS_NDSouth = 102321,
        
        esriSRProjCS_NAD1983HARNSPCS_OHNorth = 102322,
        
        esriSRProjCS_NAD1983HARNSPCS_OHSouth = 102323,
        
        esriSRProjCS_NAD1983HARNSPCS_OKNorth = 102324,
        
        esriSRProjCS_NAD1983HARNSPCS_OKSouth = 102325,
        
        esriSRProjCS_NAD1983HARNSPCS_ORNorth = 102326,
        
        esriSRProjCS_NAD1983HARNSPCS_ORSouth = 102327,
        
        esriSRProjCS_NAD1983HARNSPCS_RI = 102330,
        
        esriSRProjCS_NAD1983HARNSPCS_SDNorth = 102334,
        
        esriSRProjCS_NAD1983HARNSPCS_SDSouth = 102335,
        
        esriSRProjCS_NAD1983HARNSPCS_TN = 102336,
        
        esriSRProjCS_NAD1983HARNSPCS_TXNorth = 102337,
        
        esriSRProjCS_NAD1983HARNSPCS_TXNorthCentral = 102338,
        
        esriSRProjCS_NAD1983HARNSPCS_TXCentral = 102339,
        
        esriSRProjCS_NAD1983HARNSPCS_TXSouthCentral = 102340,
        
        esriSRProjCS_NAD1983HARNSPCS_TXSouth = 102341,
        
        esriSRProjCS_NAD1983HARNSPCS_UTNorth = 102342,
        
        esriSRProjCS_NAD1983HARNSPCS_UTCentral = 102343,
        
        esriSRProjCS_NAD1983HARNSPCS_UTSouth = 102344,
        
        esriSRProjCS_NAD1983HARNSPCS_VT = 102345,
        
        esriSRProjCS_NAD1983HARNSPCS_VANorth = 102346,
        
        esriSRProjCS_NAD1983HARNSPCS_VASouth = 102347,
        
        esriSRProjCS_NAD1983HARNSPCS_WANorth = 102348,
        
        esriSRProjCS_NAD1983HARNSPCS_WASouth = 102349,
        
        esriSRProjCS_NAD1983HARNSPCS_WVNorth = 102350,
        
        esriSRProjCS_NAD1983HARNSPCS_WVSouth = 102351,
        
        esriSRProjCS_NAD1983HARNSPCS_WINorth = 102352,
        
        esriSRProjCS_NAD1983HARNSPCS_WICentral = 102353,
        
        esriSRProjCS_NAD1983HARNSPCS_WISouth = 102354,
        
        esriSRProjCS_NAD1983HARNSPCS_WYEast = 102355,
        
        esriSRProjCS_NAD1983HARNSPCS_WYEastCentral = 102356,
        
        esriSRProjCS_NAD1983HARNSPCS_WYWestCentral = 102357,
        
        esriSRProjCS_NAD1983HARNSPCS_WYWest = 102358,
        
        /// <summary>
        /// PRStCroix, at 102361, is the last HARN member and comes from NAD1983SPCS_PRStCroix at
        /// 32161.
        /// </summary>
        esriSRProjCS_NAD1983HARNSPCS_PRStCroix = 102361,
        
        /// <summary>
        /// FT-suffixed NAD1983SPCS members sit 400 above the HARN member with the same suffix where
        /// one exists, so they use 1026xx for the 269xx part and 1027xx for the 321xx part:
        /// ALEastFT is 102629 (HARN 102229, plain 26929) and MTFT is 102700. Unlike HARN, this set
        /// includes AK1FT to AK10FT and the IA, MN, MO, NC, NJ, PA and SC entries.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_ALEastFT = 102629,
        
        esriSRProjCS_NAD1983SPCS_ALWestFT = 102630,
        
        esriSRProjCS_NAD1983SPCS_AK1FT = 102631,
        
        esriSRProjCS_NAD1983SPCS_AK2FT = 102632,
        
        esriSRProjCS_NAD1983SPCS_AK3FT = 102633,
        
        esriSRProjCS_NAD1983SPCS_AK4FT = 102634,
        
        esriSRProjCS_NAD1983SPCS_AK5FT = 102635,
        
        esriSRProjCS_NAD1983SPCS_AK6FT = 102636,
        
        esriSRProjCS_NAD1983SPCS_AK7FT = 102637,
        
        esriSRProjCS_NAD1983SPCS_AK8FT = 102638,
        
        esriSRProjCS_NAD1983SPCS_AK9FT = 102639,
        
        esriSRProjCS_NAD1983SPCS_AK10FT = 102640,
        
        esriSRProjCS_NAD1983SPCS_AZEastFT = 102648,
        
        esriSRProjCS_NAD1983SPCS_AZCentralFT = 102649,
        
        esriSRProjCS_NAD1983SPCS_AZWestFT = 102650,
        
        esriSRProjCS_NAD1983SPCS_ARNorthFT = 102651,
        
        esriSRProjCS_NAD1983SPCS_ARSouthFT = 102652,
        
        esriSRProjCS_NAD1983SPCS_CAIFT = 102641,
        
        esriSRProjCS_NAD1983SPCS_CAIIFT = 102642,
        
        esriSRProjCS_NAD1983SPCS_CAIIIFT = 102643,
        
        esriSRProjCS_NAD1983SPCS_CAIVFT = 102644,
        
        esriSRProjCS_NAD1983SPCS_CAVFT = 102645,
        
        esriSRProjCS_NAD1983SPCS_CAVIFT = 102646,
        
        esriSRProjCS_NAD1983SPCS_CONorthFT = 102653,
        
        /// <summary>
        /// Several FT names shorten the word before FT: COCentFT, NYLongIslFT, TXNorthCentFT and
        /// TXSouthCentFT. Appending "FT" to the plain name, e.g. COCentral, gives COCentralFT,
        /// which Enum.Parse and Enum.TryParse will not find. Mapping by value works instead: add
        /// 75700 for the 269xx part (26954 + 75700 = 102654) and 70600 for the 321xx part (32116 +
        /// 70600 = 102716).
        /// </summary>
        esriSRProjCS_NAD1983SPCS_COCentFT = 102654,
        
        esriSRProjCS_NAD1983SPCS_COSouthFT = 102655,
        
        esriSRProjCS_NAD1983SPCS_CTFT = 102656,
        
        esriSRProjCS_NAD1983SPCS_DEFT = 102657,
        
        esriSRProjCS_NAD1983SPCS_FLEastFT = 102658,
        
        esriSRProjCS_NAD1983SPCS_FLWestFT = 102659,
        
        esriSRProjCS_NAD1983SPCS_FLNorthFT = 102660,
        
        esriSRProjCS_NAD1983SPCS_GAEastFT = 102666,
        
        esriSRProjCS_NAD1983SPCS_GAWestFT = 102667,
        
        /// <summary>
        /// HI_1FT to HI_5FT keep the underscore of the NAD1983 HI members and take 102661 to
        /// 102665.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_HI_1FT = 102661,
        
        esriSRProjCS_NAD1983SPCS_HI_2FT = 102662,
        
        esriSRProjCS_NAD1983SPCS_HI_3FT = 102663,
        
        esriSRProjCS_NAD1983SPCS_HI_4FT = 102664,
        
        esriSRProjCS_NAD1983SPCS_HI_5FT = 102665,
        
        esriSRProjCS_NAD1983SPCS_IDEastFT = 102668,
        
        esriSRProjCS_NAD1983SPCS_IDCentralFT = 102669,
        
        esriSRProjCS_NAD1983SPCS_IDWestFT = 102670,
        
        esriSRProjCS_NAD1983SPCS_ILEastFT = 102671,
        
        esriSRProjCS_NAD1983SPCS_ILWestFT = 102672,
        
        esriSRProjCS_NAD1983SPCS_INEastFT = 102673,
        
        esriSRProjCS_NAD1983SPCS_INWestFT = 102674,
        
        esriSRProjCS_NAD1983SPCS_IANorthFT = 102675,
        
        esriSRProjCS_NAD1983SPCS_IASouthFT = 102676,
        
        esriSRProjCS_NAD1983SPCS_KSNorthFT = 102677,
        
        esriSRProjCS_NAD1983SPCS_KSSouthFT = 102678,
        
        esriSRProjCS_NAD1983SPCS_KYNorthFT = 102679,
        
        esriSRProjCS_NAD1983SPCS_KYSouthFT = 102680,
        
        esriSRProjCS_NAD1983SPCS_LANorthFT = 102681,
        
        esriSRProjCS_NAD1983SPCS_LASouthFT = 102682,
        
        esriSRProjCS_NAD1983SPCS_MEEastFT = 102683,
        
        esriSRProjCS_NAD1983SPCS_MEWestFT = 102684,
        
        esriSRProjCS_NAD1983SPCS_MDFT = 102685,
        
        esriSRProjCS_NAD1983SPCS_MAMainlandFT = 102686,
        
        esriSRProjCS_NAD1983SPCS_MAIslandFT = 102687,
        
        esriSRProjCS_NAD1983SPCS_MINorthFT = 102688,
        
        esriSRProjCS_NAD1983SPCS_MICentralFT = 102689,
        
        esriSRProjCS_NAD1983SPCS_MISouthFT = 102690,
        
        esriSRProjCS_NAD1983SPCS_MNNorthFT = 102691,
        
        esriSRProjCS_NAD1983SPCS_MNCentralFT = 102692,
        
        esriSRProjCS_NAD1983SPCS_MNSouthFT = 102693,
        
        esriSRProjCS_NAD1983SPCS_MSEastFT = 102694,
        
        esriSRProjCS_NAD1983SPCS_MSWestFT = 102695,
        
        esriSRProjCS_NAD1983SPCS_MOEastFT = 102696,
        
        esriSRProjCS_NAD1983SPCS_MOCentralFT = 102697,
        
        esriSRProjCS_NAD1983SPCS_MOWestFT = 102698,
        
        esriSRProjCS_NAD1983SPCS_MTFT = 102700,
        
        esriSRProjCS_NAD1983SPCS_NEFT = 102704,
        
        esriSRProjCS_NAD1983SPCS_NVEastFT = 102707,
        
        esriSRProjCS_NAD1983SPCS_NVCentralFT = 102708,
        
        esriSRProjCS_NAD1983SPCS_NVWestFT = 102709,
        
        esriSRProjCS_NAD1983SPCS_NHFT = 102710,
        
        esriSRProjCS_NAD1983SPCS_NJFT = 102711,
        
        esriSRProjCS_NAD1983SPCS_NMEastFT = 102712,
        
        esriSRProjCS_NAD1983SPCS_NMCentralFT = 102713,
        
        esriSRProjCS_NAD1983SPCS_NMWestFT = 102714,
        
        esriSRProjCS_NAD1983SPCS_NYEastFT = 102715,
        
        esriSRProjCS_NAD1983SPCS_NYCentralFT = 102716,
        
        esriSRProjCS_NAD1983SPCS_NYWestFT = 102717,
        
        esriSRProjCS_NAD1983SPCS_NYLongIslFT = 102718,
        
        esriSRProjCS_NAD1983SPCS_NCFT = 102719,
        
        esriSRProjCS_NAD1983SPCS_NDNorthFT = 102720,
        
        esriSRProjCS_NAD1983SPCS_NDSouthFT = 102721,
        
        esriSRProjCS_NAD1983SPCS_OHNorthFT = 102722,
        
        esriSRProjCS_NAD1983SPCS_OHSouthFT = 102723,
        
        esriSRProjCS_NAD1983SPCS_OKNorthFT = 102724,
        
        esriSRProjCS_NAD1983SPCS_OKSouthFT = 102725,
        
        esriSRProjCS_NAD1983SPCS_ORNorthFT = 102726,
        
        esriSRProjCS_NAD1983SPCS_ORSouthFT = 102727,
        
        esriSRProjCS_NAD1983SPCS_PANorthFT = 102728,
        
        esriSRProjCS_NAD1983SPCS_PASouthFT = 102729,
        
        esriSRProjCS_NAD1983SPCS_RIFT = 102730,
        
        esriSRProjCS_NAD1983SPCS_SCFT = 102733,
        
        esriSRProjCS_NAD1983SPCS_SDNorthFT = 102734,
        
        esriSRProjCS_NAD1983SPCS_SDSouthFT = 102735,
        
        esriSRProjCS_NAD1983SPCS_TNFT = 102736,
        
        esriSRProjCS_NAD1983SPCS_TXNorthFT = 102737,
        
        esriSRProjCS_NAD1983SPCS_TXNorthCentFT = 102738,
        
        esriSRProjCS_NAD1983SPCS_TXCentralFT = 102739,
        
        esriSRProjCS_NAD1983SPCS_TXSouthCentFT = 102740,
        
        esriSRProjCS_NAD1983SPCS_TXSouthFT = 102741,
        
        esriSRProjCS_NAD1983SPCS_UTNorthFT = 102742,
        
        esriSRProjCS_NAD1983SPCS_UTCentralFT = 102743,
        
        esriSRProjCS_NAD1983SPCS_UTSouthFT = 102744,
        
        esriSRProjCS_NAD1983SPCS_VTFT = 102745,
        
        esriSRProjCS_NAD1983SPCS_VANorthFT = 102746,
        
        esriSRProjCS_NAD1983SPCS_VASouthFT = 102747,
        
        esriSRProjCS_NAD1983SPCS_WANorthFT = 102748,
        
        esriSRProjCS_NAD1983SPCS_WASouthFT = 102749,
        
        esriSRProjCS_NAD1983SPCS_WVNorthFT = 102750,
        
        esriSRProjCS_NAD1983SPCS_WVSouthFT = 102751,
        
        esriSRProjCS_NAD1983SPCS_WINorthFT = 102752,
        
        esriSRProjCS_NAD1983SPCS_WICentralFT = 102753,
        
        esriSRProjCS_NAD1983SPCS_WISouthFT = 102754,
        
        esriSRProjCS_NAD1983SPCS_WYEastFT = 102755,
        
        esriSRProjCS_NAD1983SPCS_WYEastCentralFT = 102756,
        
        esriSRProjCS_NAD1983SPCS_WYWestCentralFT = 102757,
        
        esriSRProjCS_NAD1983SPCS_WYWestFT = 102758,
        
        esriSRProjCS_NAD1983SPCS_PRStCroixFT = 102761,
        
        /// <summary>
        /// GuamFT, 102766, is the highest code in the enum and is not reached from NAD1983SPCS_Guam
        /// (65161) by either FT offset. Many codes here exceed 65535, so the enum needs its default
        /// int underlying type; narrowing it to short or ushort would not compile.
        /// </summary>
        esriSRProjCS_NAD1983SPCS_GuamFT = 102766,
        
        /// <summary>
        /// From here, most members pair a local datum with a UTM zone and the code is a
        /// datum-specific base plus the zone, e.g. Adindan at 20100 plus the zone (37N is 20137).
        /// Bases differ per datum and so does the handling of south zones, so no single formula
        /// turns a datum and zone into a member.
        /// </summary>
        esriSRProjCS_AdindanUTM_37N = 20137,
        
        esriSRProjCS_AdindanUTM_38N = 20138,
        
        esriSRProjCS_AfgooyeUTM_38N = 20538,
        
        esriSRProjCS_AfgooyeUTM_39N = 20539,
        
        esriSRProjCS_AinElAbd1970UTM_37N = 20437,
        
        esriSRProjCS_AinElAbd1970UTM_38N = 20438,
        
        esriSRProjCS_AinElAbd1970UTM_39N = 20439,
        
        /// <summary>
        /// Aratu's south zones use 20800 plus the zone with no hemisphere offset (22S is 20822),
        /// unlike the +60 used for south zones by SouthAmerican1969 and PSAD.
        /// </summary>
        esriSRProjCS_AratuUTM_22S = 20822,
        
        esriSRProjCS_AratuUTM_23S = 20823,
        
        esriSRProjCS_AratuUTM_24S = 20824,
        
        /// <summary>
        /// Batavia's south zones likewise use a plain base, 21100 plus the zone, so 48S is 21148.
        /// </summary>
        esriSRProjCS_BataviaUTM_48S = 21148,
        
        esriSRProjCS_BataviaUTM_49S = 21149,
        
        esriSRProjCS_BataviaUTM_50S = 21150,
        
        esriSRProjCS_BogotaUTM_17N = 21817,
        
        esriSRProjCS_BogotaUTM_18N = 21818,
        
        esriSRProjCS_CamacupaUTM_32S = 22032,
        
        esriSRProjCS_CamacupaUTM_33S = 22033,
        
        esriSRProjCS_CarthageUTM_32N = 22332,
        
        esriSRProjCS_CorregoAlegreUTM_23S = 22523,
        
        esriSRProjCS_CorregoAlegreUTM_24S = 22524,
        
        esriSRProjCS_Datum73UTM_29N = 27429,
        
        esriSRProjCS_DoualaUTM_32N = 22832,
        
        esriSRProjCS_FahudUTM_39N = 23239,
        
        esriSRProjCS_FahudUTM_40N = 23240,
        
        esriSRProjCS_GarouaUTM_33N = 23433,
        
        /// <summary>
        /// GreekGrid, at 2100, is not a zone entry and its code is far below the 20xxx to 23xxx
        /// codes of the members around it.
        /// </summary>
        esriSRProjCS_GreekGrid = 2100,
        
        /// <summary>
        /// Indonesia1974 north zones are 23800 plus the zone (46N is 23846) and south zones 23840
        /// plus the zone (46S is 23886), a hemisphere offset of 40 rather than the 60 used by PSAD
        /// and MPoraloko.
        /// </summary>
        esriSRProjCS_Indonesia1974UTM_46N = 23846,
        
        esriSRProjCS_Indonesia1974UTM_47N = 23847,
        
        esriSRProjCS_Indonesia1974UTM_48N = 23848,
        
        esriSRProjCS_Indonesia1974UTM_49N = 23849,
        
        esriSRProjCS_Indonesia1974UTM_50N = 23850,
        
        esriSRProjCS_Indonesia1974UTM_51N = 23851,
        
        esriSRProjCS_Indonesia1974UTM_52N = 23852,
        
        esriSRProjCS_Indonesia1974UTM_53N = 23853,
        
        esriSRProjCS_Indonesia1974UTM_46S = 23886,
        
        esriSRProjCS_Indonesia1974UTM_47S = 23887,
        
        esriSRProjCS_Indonesia1974UTM_48S = 23888,
        
        esriSRProjCS_Indonesia1974UTM_49S = 23889,
        
        esriSRProjCS_Indonesia1974UTM_50S = 23890,
        
        esriSRProjCS_Indonesia1974UTM_51S = 23891,
        
        esriSRProjCS_Indonesia1974UTM_52S = 23892,
        
        esriSRProjCS_Indonesia1974UTM_53S = 23893,
        
        esriSRProjCS_Indonesia1974UTM_54S = 23894,
        
        /// <summary>
        /// Indian1954 and Indian1975 cover the same two zones with bases 23900 and 24000, so 47N is
        /// 23947 or 24047.
        /// </summary>
        esriSRProjCS_Indian1954UTM_47N = 23947,
        
        esriSRProjCS_Indian1954UTM_48N = 23948,
        
        esriSRProjCS_Indian1975UTM_47N = 24047,
        
        esriSRProjCS_Indian1975UTM_48N = 24048,
        
        esriSRProjCS_KertauUTM_47N = 24547,
        
        esriSRProjCS_KertauUTM_48N = 24548,
        
        esriSRProjCS_LaCanoaUTM_18N = 24718,
        
        esriSRProjCS_LaCanoaUTM_19N = 24719,
        
        esriSRProjCS_LaCanoaUTM_20N = 24720,
        
        esriSRProjCS_LaCanoaUTM_21N = 24721,
        
        esriSRProjCS_LomeUTM_31N = 25231,
        
        /// <summary>
        /// MPoraloko splits its hemispheres by 60: 32N is 26632 and 32S is 26692.
        /// </summary>
        esriSRProjCS_MPoralokoUTM_32N = 26632,
        
        esriSRProjCS_MPoralokoUTM_32S = 26692,
        
        esriSRProjCS_Malongo1987UTM_32S = 25932,
        
        esriSRProjCS_MassawaUTM_37N = 26237,
        
        esriSRProjCS_MhastUTM_32S = 26432,
        
        esriSRProjCS_MinnaUTM_31N = 26331,
        
        esriSRProjCS_MinnaUTM_32N = 26332,
        
        esriSRProjCS_Nahrwan1967UTM_38N = 27038,
        
        esriSRProjCS_Nahrwan1967UTM_39N = 27039,
        
        esriSRProjCS_Nahrwan1967UTM_40N = 27040,
        
        esriSRProjCS_NGNUTM_38N = 31838,
        
        esriSRProjCS_NGNUTM_39N = 31839,
        
        esriSRProjCS_NordSahara1959UTM_29N = 30729,
        
        esriSRProjCS_NordSahara1959UTM_30N = 30730,
        
        esriSRProjCS_NordSahara1959UTM_31N = 30731,
        
        esriSRProjCS_NordSahara1959UTM_32N = 30732,
        
        esriSRProjCS_Naparima1972UTM_20N = 27120,
        
        esriSRProjCS_PointeNoireUTM_32S = 28232,
        
        /// <summary>
        /// PSAD north zones are 24800 plus the zone (18N is 24818) and south zones 24860 plus the
        /// zone (17S is 24877). The south run skips 21S, going from 20S at 24880 to 22S at 24882.
        /// </summary>
        esriSRProjCS_PSADUTM_18N = 24818,
        
        esriSRProjCS_PSADUTM_19N = 24819,
        
        esriSRProjCS_PSADUTM_20N = 24820,
        
        esriSRProjCS_PSADUTM_21N = 24821,
        
        esriSRProjCS_PSADUTM_17S = 24877,
        
        esriSRProjCS_PSADUTM_18S = 24878,
        
        esriSRProjCS_PSADUTM_19S = 24879,
        
        esriSRProjCS_PSADUTM_20S = 24880,
        
        esriSRProjCS_PSADUTM_22S = 24882,
        
        /// <summary>
        /// SapperHill1943 south zones use 29200 plus the zone with no hemisphere offset, 29220 for
        /// 20S and 29221 for 21S.
        /// </summary>
        esriSRProjCS_SapperHill1943UTM_20S = 29220,
        
        esriSRProjCS_SapperHill1943UTM_21S = 29221,
        
        esriSRProjCS_SchwarzeckUTM_33S = 29333,
        
        esriSRProjCS_SudanUTM_35N = 29635,
        
        esriSRProjCS_SudanUTM_36N = 29636,
        
        esriSRProjCS_Tananarive1925UTM_38S = 29738,
        
        esriSRProjCS_Tananarive1925UTM_39S = 29739,
        
        esriSRProjCS_TrucialCoast1948UTM_39N = 30339,
        
        esriSRProjCS_TrucialCoast1948UTM_40N = 30340,
        
        esriSRProjCS_Timbalai1948UTM_49N = 29849,
        
        esriSRProjCS_Timbalai1948UTM_50N = 29850,
        
        esriSRProjCS_Yoff1972UTM_28N = 31028,
        
        esriSRProjCS_Zanderij1972UTM_21N = 31121,
        
        /// <summary>
        /// ATS1977NewBrunswick at 2200 is the base the ATS1977UTM entries add their zone to (2219,
        /// 2220), and NAD1983CSRS98NewBrunswick at 2036 directly follows the NAD1927CGQ77UTM run
        /// that ends at 2035.
        /// </summary>
        esriSRProjCS_ATS1977NewBrunswick = 2200,
        
        esriSRProjCS_ATS1977PrinceEdwardIs = 2290,
        
        esriSRProjCS_NAD1983CSRS98NewBrunswick = 2036,
        
        /// <summary>
        /// The CSRS98 UTM entries are 2018 plus the zone, 2037 for 19N and 2038 for 20N.
        /// </summary>
        esriSRProjCS_NAD1983CSRS98UTM_19N = 2037,
        
        esriSRProjCS_NAD1983CSRS98UTM_20N = 2038,
        
        esriSRProjCS_NAD1983QuebecLambert = 32198,
        
        esriSRProjCS_ATS1977MTM_4NS = 2294,
        
        esriSRProjCS_ATS1977MTM_5NS = 2295,
        
        /// <summary>
        /// The two Amersfoort members differ only in their last digit: Old is 28991 and New is
        /// 28992.
        /// </summary>
        esriSRProjCS_AmersfoortRD_Old = 28991,
        
        esriSRProjCS_AmersfoortRD_New = 28992,
        
        esriSRProjCS_KuwaitUtilityKTM = 31900,
        
        /// <summary>
        /// Philippines_I to Philippines_V are 25390 plus the Roman numeral's value, so V is 25395.
        /// </summary>
        esriSRProjCS_Philippines_I = 25391,
        
        esriSRProjCS_Philippines_II = 25392,
        
        esriSRProjCS_Philippines_III = 25393,
        
        esriSRProjCS_Philippines_IV = 25394,
        
        esriSRProjCS_Philippines_V = 25395,
        
        /// <summary>
        /// The AustriaFerro members, the three MGI_M members and MGIAustriaLambert together fill
        /// 31291 to 31297 in declaration order.
        /// </summary>
        esriSRProjCS_AustriaFerroWest = 31291,
        
        esriSRProjCS_AustriaFerroCentral = 31292,
        
        esriSRProjCS_AustriaFerroEast = 31293,
        
        esriSRProjCS_MGI_M28 = 31294,
        
        esriSRProjCS_MGI_M31 = 31295,
        
        esriSRProjCS_MGI_M34 = 31296,
        
        esriSRProjCS_MGIAustriaLambert = 31297,
        
        /// <summary>
        /// The two MonteMario pairs share their last digits: RomeItaly1 and 2 are 26591 and 26592,
        /// while Italy1 and 2 are 102091 and 102092, 75500 higher.
        /// </summary>
        esriSRProjCS_MonteMarioRomeItaly1 = 26591,
        
        esriSRProjCS_MonteMarioRomeItaly2 = 26592,
        
        esriSRProjCS_MonteMarioItaly1 = 102091,
        
        esriSRProjCS_MonteMarioItaly2 = 102092,
        
        /// <summary>
        /// Argentina_1 to Argentina_7 are 22190 plus the number, so Argentina_7 is 22197.
        /// </summary>
        esriSRProjCS_Argentina_1 = 22191,
        
        esriSRProjCS_Argentina_2 = 22192,
        
        esriSRProjCS_Argentina_3 = 22193,
        
        esriSRProjCS_Argentina_4 = 22194,
        
        esriSRProjCS_Argentina_5 = 22195,
        
        esriSRProjCS_Argentina_6 = 22196,
        
        esriSRProjCS_Argentina_7 = 22197,
        
        /// <summary>
        /// Germany_1 to Germany_5 are 31490 plus the number, so Germany_5 is 31495.
        /// </summary>
        esriSRProjCS_Germany_1 = 31491,
        
        esriSRProjCS_Germany_2 = 31492,
        
        esriSRProjCS_Germany_3 = 31493,
        
        esriSRProjCS_Germany_4 = 31494,
        
        esriSRProjCS_Germany_5 = 31495,
        
        esriSRProjCS_BahrainStateGrid = 20499,
        
        /// <summary>
        /// The four Colombia members run 21891 to 21894 in the order West, Bogota, ECentral, East.
        /// </summary>
        esriSRProjCS_ColombiaWest = 21891,
        
        esriSRProjCS_ColombiaBogota = 21892,
        
        esriSRProjCS_ColombiaECentral = 21893,
        
        esriSRProjCS_ColombiaEast = 21894,
        
        /// <summary>
        /// The four Egypt belt members run 22991 to 22994 in declaration order.
        /// </summary>
        esriSRProjCS_EgyptBlueBelt = 22991,
        
        esriSRProjCS_EgyptRedBelt = 22992,
        
        esriSRProjCS_EgyptPurpleBelt = 22993,
        
        esriSRProjCS_EgyptExtendedPurpleBelt = 22994,
        
        esriSRProjCS_GhanaMetreGrid = 25000,
        
        esriSRProjCS_IrishNationalGrid = 29900,
        
        esriSRProjCS_NZGD1949NorthIsland = 27291,
        
        esriSRProjCS_NZGD1949SouthIsland = 27292,
        
        /// <summary>
        /// The Nigeria belts run 26391 to 26393 and the Peru zones just below run 24891 to 24893,
        /// each in declaration order.
        /// </summary>
        esriSRProjCS_NigeriaWestBelt = 26391,
        
        esriSRProjCS_NigeriaMidBelt = 26392,
        
        esriSRProjCS_NigeriaEastBelt = 26393,
        
        esriSRProjCS_PeruWest = 24891,
        
        esriSRProjCS_PeruCentral = 24892,
        
        esriSRProjCS_PeruEast = 24893,
        
        esriSRProjCS_LisbonPortugueseGrid = 20790,
        
        esriSRProjCS_QatarNationalGrid = 28600,
        
        esriSRProjCS_BritishNationalGrid = 27700,
        
        esriSRProjCS_SwedishNationalGrid = 30800,
        
        /// <summary>
        /// The Ancienne Voirol pair is 30491 and 30492 and the other pair 30591 and 30592; the
        /// Degree variants near the end add 72000 to these, so 30491 becomes 102491 and 30591
        /// becomes 102591.
        /// </summary>
        esriSRProjCS_VoirolNordAlgerieAncienne = 30491,
        
        esriSRProjCS_VoirolSudAlgerieAncienne = 30492,
        
        esriSRProjCS_VoirolNordAlgerie = 30591,
        
        esriSRProjCS_VoirolSudAlgerie = 30592,
        
        esriSRProjCS_NorddeGuerre = 27500,
        
        /// <summary>
        /// FranceI to FranceIV are 27581 to 27584 and NordFrance, CentreFrance, SudFrance and Corse
        /// are 27591 to 27594; NorddeGuerre above takes 27500, the round base of this series.
        /// </summary>
        esriSRProjCS_FranceI = 27581,
        
        esriSRProjCS_FranceII = 27582,
        
        esriSRProjCS_FranceIII = 27583,
        
        esriSRProjCS_FranceIV = 27584,
        
        esriSRProjCS_NordFrance = 27591,
        
        esriSRProjCS_CentreFrance = 27592,
        
        esriSRProjCS_SudFrance = 27593,
        
        esriSRProjCS_Corse = 27594,
        
        esriSRProjCS_Kalianpur1880India_0 = 24370,
        
        esriSRProjCS_Kalianpur1880India_I = 24371,
        
        esriSRProjCS_Kalianpur1880India_IIa = 24372,
        
        esriSRProjCS_Kalianpur1880India_IIb = 24382,
        
        esriSRProjCS_Kalianpur1880India_III = 24373,
        
        esriSRProjCS_Kalianpur1880India_IV = 24374,
        
        esriSRProjCS_Kalianpur1937India_IIb = 24375,
        
        esriSRProjCS_Kalianpur1962India_I = 24376,
        
        esriSRProjCS_Kalianpur1962India_IIa = 24377,
        
        esriSRProjCS_Kalianpur1975India_I = 24378,
        
        esriSRProjCS_Kalianpur1975India_IIa = 24379,
        
        esriSRProjCS_Kalianpur1975India_IIb = 24380,
        
        esriSRProjCS_Kalianpur1975India_III = 24381,
        
        esriSRProjCS_Kalianpur1975India_IV = 24383,
        
        /// <summary>
        /// The Kalianpur UTM entries use a different base per year: 1937 is 24260 plus the zone
        /// (45N is 24305), 1962 is 24270 plus the zone (41N is 24311) and 1975 is 24300 plus the
        /// zone (42N is 24342).
        /// </summary>
        esriSRProjCS_Kalianpur1937_UTM45N = 24305,
        
        esriSRProjCS_Kalianpur1937_UTM46N = 24306,
        
        esriSRProjCS_Kalianpur1962_UTM41N = 24311,
        
        esriSRProjCS_Kalianpur1962_UTM42N = 24312,
        
        esriSRProjCS_Kalianpur1962_UTM43N = 24313,
        
        esriSRProjCS_Kalianpur1975_UTM42N = 24342,
        
        esriSRProjCS_Kalianpur1975_UTM43N = 24343,
        
        esriSRProjCS_Kalianpur1975_UTM44N = 24344,
        
        esriSRProjCS_Kalianpur1975_UTM45N = 24345,
        
        esriSRProjCS_Kalianpur1975_UTM46N = 24346,
        
        esriSRProjCS_Kalianpur1975_UTM47N = 24347,
        
        /// <summary>
        /// Jamaica1875OldGrid is 24100 and JAD1969JamaicaGrid is 24200, both round hundreds.
        /// </summary>
        esriSRProjCS_Jamaica1875OldGrid = 24100,
        
        esriSRProjCS_JAD1969JamaicaGrid = 24200,
        
        /// <summary>
        /// The three Merchich members run 26191 to 26193; the Degree variants near the end add
        /// 76000 to each.
        /// </summary>
        esriSRProjCS_MerchichNordMaroc = 26191,
        
        esriSRProjCS_MerchichSudMaroc = 26192,
        
        esriSRProjCS_MerchichSahara = 26193,
        
        esriSRProjCS_CarthageNordTunisie = 22391,
        
        esriSRProjCS_CarthageSudTunisie = 22392,
        
        /// <summary>
        /// KOC_Lambert (24600), BelgeLambert1950 (21500) and the two DealulPiscului members (31600,
        /// 31700) each sit on a round hundred.
        /// </summary>
        esriSRProjCS_KOC_Lambert = 24600,
        
        esriSRProjCS_BelgeLambert1950 = 21500,
        
        esriSRProjCS_DealulPisculuiStereo1933 = 31600,
        
        esriSRProjCS_DealulPisculuiStereo1970 = 31700,
        
        /// <summary>
        /// WGS1984UPS_North and WGS1984UPS_South take 32661 and 32761, one past zone 60 of the
        /// WGS1984 north (32660) and south (32760) UTM runs, which is why the 32600 + z and 32700 +
        /// z formulas must stop at z = 60.
        /// </summary>
        esriSRProjCS_WGS1984UPS_North = 32661,
        
        esriSRProjCS_WGS1984UPS_South = 32761,
        
        /// <summary>
        /// WGS1984TM36_SE, at 32766, also lies in the 327xx range, above WGS1984UPS_South.
        /// </summary>
        esriSRProjCS_WGS1984TM36_SE = 32766,
        
        /// <summary>
        /// NAD1983MTM_n is 32180 plus n for n from 1 to 17, so MTM_17 is 32197. MTM_2SCoPQ,
        /// declared after MTM_2, takes 32180 itself, one below MTM_1, and the run stops one below
        /// NAD1983QuebecLambert at 32198.
        /// </summary>
        esriSRProjCS_NAD1983MTM_1 = 32181,
        
        esriSRProjCS_NAD1983MTM_2 = 32182,
        
        esriSRProjCS_NAD1983MTM_2SCoPQ = 32180,
        
        esriSRProjCS_NAD1983MTM_3 = 32183,
        
        esriSRProjCS_NAD1983MTM_4 = 32184,
        
        esriSRProjCS_NAD1983MTM_5 = 32185,
        
        esriSRProjCS_NAD1983MTM_6 = 32186,
        
        esriSRProjCS_NAD1983MTM_7 = 32187,
        
        esriSRProjCS_NAD1983MTM_8 = 32188,
        
        esriSRProjCS_NAD1983MTM_9 = 32189,
        
        esriSRProjCS_NAD1983MTM_10 = 32190,
        
        esriSRProjCS_NAD1983MTM_11 = 32191,
        
        esriSRProjCS_NAD1983MTM_12 = 32192,
        
        esriSRProjCS_NAD1983MTM_13 = 32193,
        
        esriSRProjCS_NAD1983MTM_14 = 32194,
        
        esriSRProjCS_NAD1983MTM_15 = 32195,
        
        esriSRProjCS_NAD1983MTM_16 = 32196,
        
        esriSRProjCS_NAD1983MTM_17 = 32197,
        
        /// <summary>
        /// NAD1927MTM_n is 32080 plus n for n from 1 to 6, 100 below the NAD1983 MTM code with the
        /// same n (MTM_3 is 32083 against 32183).
        /// </summary>
        esriSRProjCS_NAD1927MTM_1 = 32081,
        
        esriSRProjCS_NAD1927MTM_2 = 32082,
        
        esriSRProjCS_NAD1927MTM_3 = 32083,
        
        esriSRProjCS_NAD1927MTM_4 = 32084,
        
        esriSRProjCS_NAD1927MTM_5 = 32085,
        
        esriSRProjCS_NAD1927MTM_6 = 32086,
        
        /// <summary>
        /// Madrid1870MadridSpain (2062), RT90_25GonWest (2400) and SingaporeGrid (24500) do not
        /// belong to any zone run.
        /// </summary>
        esriSRProjCS_Madrid1870MadridSpain = 2062,
        
        esriSRProjCS_RT90_25GonWest = 2400,
        
        esriSRProjCS_SingaporeGrid = 24500,
        
        /// <summary>
        /// The Camacupa TM entries, 22091 and 22092, sit above the Camacupa UTM entries at 22032
        /// and 22033, and the ED1950 TM entries, 23090 and 23095, above ED_1950_UTM_38N at 23038.
        /// </summary>
        esriSRProjCS_CamacupaTM11_30SE = 22091,
        
        esriSRProjCS_CamacupaTM12_SE = 22092,
        
        esriSRProjCS_ED1950TM0_N = 23090,
        
        esriSRProjCS_ED1950TM5_NE = 23095,
        
        esriSRProjCS_FD1958Iraq = 3200,
        
        /// <summary>
        /// Indian1960 UTM 48N and 49N are 3100 plus the zone (3148, 3149); the TM entry before them
        /// is 3176.
        /// </summary>
        esriSRProjCS_Indian1960TM_106NE = 3176,
        
        esriSRProjCS_Indian1960UTM_48N = 3148,
        
        esriSRProjCS_Indian1960UTM_49N = 3149,
        
        esriSRProjCS_LKS1994 = 2600,
        
        /// <summary>
        /// Moznet is 3000 plus the zone (36S is 3036) and Tete 2700 plus the zone (36S is 2736),
        /// neither with a hemisphere offset; SambojaUTM_50S is 2550.
        /// </summary>
        esriSRProjCS_MoznetUTM_36S = 3036,
        
        esriSRProjCS_MoznetUTM_37S = 3037,
        
        esriSRProjCS_SambojaUTM_50S = 2550,
        
        esriSRProjCS_TeteUTM_36S = 2736,
        
        esriSRProjCS_TeteUTM_37S = 2737,
        
        /// <summary>
        /// OldHawaiian_HI1 to HI5 are 3560 plus the number (3561 to 3565); the OldHawaiianUTM
        /// entries near the end use 102114 and 102115 instead.
        /// </summary>
        esriSRProjCS_OldHawaiian_HI1 = 3561,
        
        esriSRProjCS_OldHawaiian_HI2 = 3562,
        
        esriSRProjCS_OldHawaiian_HI3 = 3563,
        
        esriSRProjCS_OldHawaiian_HI4 = 3564,
        
        esriSRProjCS_OldHawaiian_HI5 = 3565,
        
        /// <summary>
        /// TokyoJapan1 to TokyoJapan19 are 30160 plus the number, so TokyoJapan19 is 30179.
        /// </summary>
        esriSRProjCS_TokyoJapan1 = 30161,
        
        esriSRProjCS_TokyoJapan2 = 30162,
        
        esriSRProjCS_TokyoJapan3 = 30163,
        
        esriSRProjCS_TokyoJapan4 = 30164,
        
        esriSRProjCS_TokyoJapan5 = 30165,
        
        esriSRProjCS_TokyoJapan6 = 30166,
        
        esriSRProjCS_TokyoJapan7 = 30167,
        
        esriSRProjCS_TokyoJapan8 = 30168,
        
        esriSRProjCS_TokyoJapan9 = 30169,
        
        esriSRProjCS_TokyoJapan10 = 30170,
        
        esriSRProjCS_TokyoJapan11 = 30171,
        
        esriSRProjCS_TokyoJapan12 = 30172,
        
        esriSRProjCS_TokyoJapan13 = 30173,
        
        esriSRProjCS_TokyoJapan14 = 30174,
        
        esriSRProjCS_TokyoJapan15 = 30175,
        
        esriSRProjCS_TokyoJapan16 = 30176,
        
        esriSRProjCS_TokyoJapan17 = 30177,
        
        esriSRProjCS_TokyoJapan18 = 30178,
        
        esriSRProjCS_TokyoJapan19 = 30179,
        
        /// <summary>
        /// The two PuertoRicoSPCS members are 3991 and 3992, while PuertoRicoUTM_20N further down
        /// is 3900 plus its zone, 3920.
        /// </summary>
        esriSRProjCS_PuertoRicoSPCS_PR = 3991,
        
        esriSRProjCS_PuertoRicoSPCS_VI = 3992,
        
        esriSRProjCS_EstonianCS1992 = 3300,
        
        /// <summary>
        /// The Palestine1923 codes are declared as 28191 (PalestineGrid), 28193 (IsraelCSGrid) and,
        /// further down, 28192 (PalestineBelt), so their values and positions do not line up.
        /// </summary>
        esriSRProjCS_Palestine1923PalestineGrid = 28191,
        
        esriSRProjCS_Palestine1923IsraelCSGrid = 28193,
        
        esriSRProjCS_IsraelIsraelTMGrid = 2039,
        
        esriSRProjCS_SAD1969PalestineGrid = 29100,
        
        /// <summary>
        /// PDO1993 UTM members are 3400 plus the zone, 3439 for 39N and 3440 for 40N.
        /// </summary>
        esriSRProjCS_PDO1993UTM_39N = 3439,
        
        esriSRProjCS_PDO1993UTM_40N = 3440,
        
        esriSRProjCS_PuertoRicoUTM_20N = 3920,
        
        esriSRProjCS_Palestine1923PalestineBelt = 28192,
        
        esriSRProjCS_ETRF1989TM_Baltic1993 = 25884,
        
        /// <summary>
        /// The BritishWIndies members other than Barbados take 2000 to 2007; 2000 is the lowest
        /// code in the enum, and every code from 2000 through 2045 is assigned, spread over members
        /// declared in several places.
        /// </summary>
        esriSRProjCS_Anguilla1957BritishWIndies = 2000,
        
        esriSRProjCS_Antigua1943BritishWIndies = 2001,
        
        /// <summary>
        /// The two Barbados1938 members break the 2000 to 2007 run at 21291 and 21292.
        /// </summary>
        esriSRProjCS_Barbados1938BritishWIndies = 21291,
        
        esriSRProjCS_Barbados1938BarbadosGrid = 21292,
        
        esriSRProjCS_Dominica1945BritishWIndies = 2002,
        
        esriSRProjCS_Grenada1953BritishWIndies = 2003,
        
        esriSRProjCS_Montserrat1958BritishWIndies = 2004,
        
        esriSRProjCS_StKitts1955BritishWIndies = 2005,
        
        esriSRProjCS_StLucia1955BritishWIndies = 2006,
        
        esriSRProjCS_StVincent1945BritishWIndies = 2007,
        
        /// <summary>
        /// NAD1927CGQ77MTM_nSCoPQ is 2006 plus n for n from 2 to 10 (2SCoPQ is 2008, 10SCoPQ is
        /// 2016), and the Def1976MTM members that follow are 2009 plus n for n from 8 to 17 (8 is
        /// 2017, 17 is 2026). With the UTM entries after them they fill 2008 to 2035 without gaps.
        /// </summary>
        esriSRProjCS_NAD1927CGQ77MTM_2SCoPQ = 2008,
        
        esriSRProjCS_NAD1927CGQ77MTM_3SCoPQ = 2009,
        
        esriSRProjCS_NAD1927CGQ77MTM_4SCoPQ = 2010,
        
        esriSRProjCS_NAD1927CGQ77MTM_5SCoPQ = 2011,
        
        esriSRProjCS_NAD1927CGQ77MTM_6SCoPQ = 2012,
        
        esriSRProjCS_NAD1927CGQ77MTM_7SCoPQ = 2013,
        
        esriSRProjCS_NAD1927CGQ77MTM_8SCoPQ = 2014,
        
        esriSRProjCS_NAD1927CGQ77MTM_9SCoPQ = 2015,
        
        esriSRProjCS_NAD1927CGQ77MTM_10SCoPQ = 2016,
        
        esriSRProjCS_NAD1927Def1976MTM_8 = 2017,
        
        esriSRProjCS_NAD1927Def1976MTM_9 = 2018,
        
        esriSRProjCS_NAD1927Def1976MTM_10 = 2019,
        
        esriSRProjCS_NAD1927Def1976MTM_11 = 2020,
        
        esriSRProjCS_NAD1927Def1976MTM_12 = 2021,
        
        esriSRProjCS_NAD1927Def1976MTM_13 = 2022,
        
        esriSRProjCS_NAD1927Def1976MTM_14 = 2023,
        
        esriSRProjCS_NAD1927Def1976MTM_15 = 2024,
        
        esriSRProjCS_NAD1927Def1976MTM_16 = 2025,
        
        esriSRProjCS_NAD1927Def1976MTM_17 = 2026,
        
        /// <summary>
        /// Def1976UTM 15N to 18N are 2012 plus the zone (15N is 2027) and CGQ77UTM 17N to 21N are
        /// 2014 plus the zone (17N is 2031, 21N is 2035), so zone 17N is 2029 in one set and 2031
        /// in the other.
        /// </summary>
        esriSRProjCS_NAD1927Def1976UTM_15N = 2027,
        
        esriSRProjCS_NAD1927Def1976UTM_16N = 2028,
        
        esriSRProjCS_NAD1927Def1976UTM_17N = 2029,
        
        esriSRProjCS_NAD1927Def1976UTM_18N = 2030,
        
        esriSRProjCS_NAD1927CGQ77UTM_17N = 2031,
        
        esriSRProjCS_NAD1927CGQ77UTM_18N = 2032,
        
        esriSRProjCS_NAD1927CGQ77UTM_19N = 2033,
        
        esriSRProjCS_NAD1927CGQ77UTM_20N = 2034,
        
        esriSRProjCS_NAD1927CGQ77UTM_21N = 2035,
        
        /// <summary>
        /// NGO1948Norway1 to 8 are 102100 plus the number. The NGO1948OsloNorway set below uses the
        /// same numbers 1 to 8 at 27390 plus the number, and the NGO1948UTM entries reuse the
        /// 1021xx range at 102100 plus the zone (32N is 102132).
        /// </summary>
        esriSRProjCS_NGO1948Norway1 = 102101,
        
        esriSRProjCS_NGO1948Norway2 = 102102,
        
        esriSRProjCS_NGO1948Norway3 = 102103,
        
        esriSRProjCS_NGO1948Norway4 = 102104,
        
        esriSRProjCS_NGO1948Norway5 = 102105,
        
        esriSRProjCS_NGO1948Norway6 = 102106,
        
        esriSRProjCS_NGO1948Norway7 = 102107,
        
        esriSRProjCS_NGO1948Norway8 = 102108,
        
        esriSRProjCS_NGO1948OsloNorway1 = 27391,
        
        esriSRProjCS_NGO1948OsloNorway2 = 27392,
        
        esriSRProjCS_NGO1948OsloNorway3 = 27393,
        
        esriSRProjCS_NGO1948OsloNorway4 = 27394,
        
        esriSRProjCS_NGO1948OsloNorway5 = 27395,
        
        esriSRProjCS_NGO1948OsloNorway6 = 27396,
        
        esriSRProjCS_NGO1948OsloNorway7 = 27397,
        
        esriSRProjCS_NGO1948OsloNorway8 = 27398,
        
        /// <summary>
        /// The OldHawaiianUTM entries are 102110 plus the zone (4N is 102114), and the two
        /// MichiganGeoRef members follow at 102120 for NAD1927 and 102121 for NAD1983.
        /// </summary>
        esriSRProjCS_OldHawaiianUTM4N = 102114,
        
        esriSRProjCS_OldHawaiianUTM5N = 102115,
        
        esriSRProjCS_NAD1927MichiganGeoRef = 102120,
        
        esriSRProjCS_NAD1983MichiganGeoRef = 102121,
        
        esriSRProjCS_NGO1948UTM32N = 102132,
        
        esriSRProjCS_NGO1948UTM33N = 102133,
        
        esriSRProjCS_NGO1948UTM34N = 102134,
        
        esriSRProjCS_NGO1948UTM35N = 102135,
        
        /// <summary>
        /// ED1950_ED77 UTM entries are 2020 plus the zone for zones 38 to 41 (38N is 2058), far
        /// below the ED_1950_UTM entries at 23000 plus the zone.
        /// </summary>
        esriSRProjCS_ED1950_ED77_UTM_38N = 2058,
        
        esriSRProjCS_ED1950_ED77_UTM_39N = 2059,
        
        esriSRProjCS_ED1950_ED77_UTM_40N = 2060,
        
        esriSRProjCS_ED1950_ED77_UTM_41N = 2061,
        
        /// <summary>
        /// Abidjan1987 and Locodjo1965 interleave and run against zone order: for each datum the
        /// 29N code is the higher one (Abidjan 2043 against 2041, Locodjo 2042 against 2040), so
        /// base plus zone does not hold here.
        /// </summary>
        esriSRProjCS_Abidjan1987UTM_29N = 2043,
        
        esriSRProjCS_Abidjan1987UTM_30N = 2041,
        
        esriSRProjCS_Locodjo1965UTM_29N = 2042,
        
        esriSRProjCS_Locodjo1965UTM_30N = 2040,
        
        /// <summary>
        /// Hanoi1972 GK_18 and GK_19 are 2026 plus the zone, 2044 and 2045, right after Abidjan's
        /// 2043.
        /// </summary>
        esriSRProjCS_Hanoi1972GK_18 = 2044,
        
        esriSRProjCS_Hanoi1972GK_19 = 2045,
        
        /// <summary>
        /// The Guatemala members, 32061 and 32062, continue the NAD1927 320xx run directly after
        /// NAD1927SPCS_StCroix at 32060.
        /// </summary>
        esriSRProjCS_NAD1927GuatemalaNorte = 32061,
        
        esriSRProjCS_NAD1927GuatemalaSur = 32062,
        
        /// <summary>
        /// Trinidad1903TrinidadGrid is 30200, and the two DeirEzZor members are 22700 for Levant
        /// and 22770 for Syria.
        /// </summary>
        esriSRProjCS_Trinidad1903TrinidadGrid = 30200,
        
        esriSRProjCS_DeirEzZorLevant = 22700,
        
        esriSRProjCS_DeirEzZorSyria = 22770,
        
        /// <summary>
        /// Each MerchichDegree member is the plain Merchich member with the same suffix plus 76000:
        /// NordMaroc 26191 becomes 102191, SudMaroc 26192 becomes 102192 and Sahara 26193 becomes
        /// 102193.
        /// </summary>
        esriSRProjCS_MerchichDegreeNordMaroc = 102191,
        
        esriSRProjCS_MerchichDegreeSudMaroc = 102192,
        
        esriSRProjCS_MerchichDegreeSahara = 102193,
        
        /// <summary>
        /// The VoirolDegree and VoirolUnifieDegree members add 72000 to the plain Voirol codes,
        /// 30491 to 102491 and 30591 to 102591; their names differ from the plain ones, so the
        /// pairs can be matched by value but not by a simple name edit.
        /// </summary>
        esriSRProjCS_VoirolDegreeNAlgerieAncienne = 102491,
        
        esriSRProjCS_VoirolDegreeSAlgerieAncienne = 102492,
        
        esriSRProjCS_VoirolUnifieDegreeNAlgerie = 102591,
        
        /// <summary>
        /// The comma after this last member is legal C#, so a member can be appended without
        /// touching this line. An appended member needs an explicit value, because an implicit one
        /// would be this value plus one, 102593, not a code chosen on purpose.
        /// </summary>
        esriSRProjCS_VoirolUnifieDegreeSAlgerie = 102592,
    }
}
