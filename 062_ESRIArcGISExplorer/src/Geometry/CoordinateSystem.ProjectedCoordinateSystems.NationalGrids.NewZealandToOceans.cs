namespace ESRI.ArcGISExplorer.Geometry
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ESRI.ArcGISExplorer.Geometry;
    using ESRI.ArcGISExplorer.Geometry;
    using ESRI.ArcGISExplorer.Internal;

    /// <summary>
    /// Represents a coordinate system used to locate geographic features.
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// The projected coordinate systems class.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// The national grids class.
            /// </summary>
            public static partial class NationalGrids
            {
                /// <summary>
                /// The new zealand class.
                /// </summary>
                public static partial class NewZealand
                {
                    /// <summary>
                    /// Gets the new zealand north island.
                    /// </summary>
                    public static CoordinateSystem NewZealandNorthIsland
                    {
                        // Nothing is cached here: every read of this property calls
                        // CreateLightWeightInstance again, and the same is true of every other
                        // property in this file. Callers that read a property more than once
                        // should keep the result rather than rely on getting the same object back
                        // each time.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27291); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the new zealand south island.
                    /// </summary>
                    public static CoordinateSystem NewZealandSouthIsland
                    {
                        // This is 27292, one more than the North Island code just above. Swapping
                        // the two values would still compile and return a valid system, but for
                        // the wrong island.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27292); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 amuri circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949AmuriCircuit
                    {
                        // The NZGD1949 circuit codes fall in the 27205 to 27232 range, and the
                        // properties are in name order, not code order. When adding or editing a
                        // circuit, look up the code by the name rather than inferring it from the
                        // neighbouring entries.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27219); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 bay of plenty circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949BayofPlentyCircuit
                    {
                        // Bay of Plenty uses 27206 in the NZGD1949 set and 2106 in the NZGD2000
                        // set further down. The last digits match between the two datums for most
                        // circuits, which is an easy place to mistype one set into the other.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27206); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 bluff circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949BluffCircuit
                    {
                        // Bluff is 27232, the highest circuit code in the NZGD1949 set. Its
                        // NZGD2000 counterpart is 2132.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27232); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 buller circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949BullerCircuit
                    {
                        // Buller is 27217 here and 2117 under NZGD2000. The same two trailing
                        // digits appear in both.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27217); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 collingwood circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949CollingwoodCircuit
                    {
                        // Collingwood is 27214, and its NZGD2000 counterpart is 2114.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27214); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 gawler circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949GawlerCircuit
                    {
                        // Gawler is 27225, and its NZGD2000 counterpart is 2125.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27225); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 grey circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949GreyCircuit
                    {
                        // Grey is 27218, and its NZGD2000 counterpart is 2118.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27218); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 hawkes bay circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949HawkesBayCircuit
                    {
                        // Hawkes Bay is 27208, and its NZGD2000 counterpart is 2108.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27208); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 hokitika circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949HokitikaCircuit
                    {
                        // Hokitika is 27221, and its NZGD2000 counterpart is 2121.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27221); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 jackson s bay circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949JacksonsBayCircuit
                    {
                        // Jacksons Bay is 27223, and its NZGD2000 counterpart is 2123.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27223); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 karamea circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949KarameaCircuit
                    {
                        // Karamea is 27216, and its NZGD2000 counterpart is 2116.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27216); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 lindis peak circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949LindisPeakCircuit
                    {
                        // Lindis Peak is 27227, and its NZGD2000 counterpart is 2127.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27227); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 marlborough circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949MarlboroughCircuit
                    {
                        // Marlborough is 27220, and its NZGD2000 counterpart is 2120.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27220); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 mount eden circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949MountEdenCircuit
                    {
                        // Mount Eden is 27205, the lowest circuit code in the NZGD1949 set. Its
                        // NZGD2000 counterpart is 2105.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27205); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 mount nicholas circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949MountNicholasCircuit
                    {
                        // Mount Nicholas is 27228, and its NZGD2000 counterpart is 2128.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27228); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 mount pleasant circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949MountPleasantCircuit
                    {
                        // Mount Pleasant is 27224, and its NZGD2000 counterpart is 2124.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27224); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 mount york circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949MountYorkCircuit
                    {
                        // Mount York is 27229, and its NZGD2000 counterpart is 2129.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27229); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 nelson circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949NelsonCircuit
                    {
                        // Nelson is 27215, and its NZGD2000 counterpart is 2115.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27215); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 north taieri circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949NorthTaieriCircuit
                    {
                        // North Taieri is 27231, and its NZGD2000 counterpart is 2131.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27231); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 observation point circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949ObservationPointCircuit
                    {
                        // Observation Point is 27230, and its NZGD2000 counterpart is 2130.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27230); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 okarito circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949OkaritoCircuit
                    {
                        // Okarito is 27222, and its NZGD2000 counterpart is 2122.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27222); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 poverty bay circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949PovertyBayCircuit
                    {
                        // Poverty Bay is 27207, and its NZGD2000 counterpart is 2107.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27207); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 taranaki circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949TaranakiCircuit
                    {
                        // Taranaki is 27209, and its NZGD2000 counterpart is 2109.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27209); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 timaru circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949TimaruCircuit
                    {
                        // Timaru is 27226, and its NZGD2000 counterpart is 2126.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27226); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 tuhirangi circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949TuhirangiCircuit
                    {
                        // Tuhirangi is 27210, and its NZGD2000 counterpart is 2110.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27210); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 utm zone 58 s.
                    /// </summary>
                    public static CoordinateSystem NZGD1949UTMZone58S
                    {
                        // In the NZGD1949 UTM entries the code ends in the zone number. For
                        // example, zone 58 is 27258, zone 59 is 27259 and zone 60 is 27260.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27258); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 utm zone 59 s.
                    /// </summary>
                    public static CoordinateSystem NZGD1949UTMZone59S
                    {
                        // This is zone 59, so the code is 27259 under the pattern above.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27259); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 utm zone 60 s.
                    /// </summary>
                    public static CoordinateSystem NZGD1949UTMZone60S
                    {
                        // This is zone 60, so the code is 27260 under the pattern above.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27260); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 wairarapa circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949WairarapaCircuit
                    {
                        // Wairarapa is 27212, and its NZGD2000 counterpart is 2112.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27212); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 wanganui circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949WanganuiCircuit
                    {
                        // Wanganui is 27211, and its NZGD2000 counterpart is 2111.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27211); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 1949 wellington circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD1949WellingtonCircuit
                    {
                        // Wellington is 27213, and its NZGD2000 counterpart is 2113.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27213); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 amuri circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000AmuriCircuit
                    {
                        // The NZGD2000 circuits use codes 2105 to 2132. They do not follow the
                        // 272xx pattern of the NZGD1949 set, so a NZGD1949 code must never be
                        // reused here.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2119); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 antipodes islands tm 2000.
                    /// </summary>
                    public static CoordinateSystem NZGD2000AntipodesIslandsTM2000
                    {
                        // The NZGD2000 island TM 2000 grids use codes from 3788 upward, apart from
                        // the circuit range. Antipodes is 3790, Auckland Islands is 3788, Campbell
                        // is 3789, Raoul is 3791 and Chatham is 3793.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3790); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 auckland islands tm 2000.
                    /// </summary>
                    public static CoordinateSystem NZGD2000AucklandIslandsTM2000
                    {
                        // Auckland Islands is 3788, the lowest of the island TM 2000 codes.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3788); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 bay of plenty circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000BayofPlentyCircuit
                    {
                        // Bay of Plenty is 2106 here and 27206 in the NZGD1949 set above.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2106); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 bluff circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000BluffCircuit
                    {
                        // Bluff is 2132, the highest circuit code in the NZGD2000 range.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2132); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 buller circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000BullerCircuit
                    {
                        // Buller is 2117 here and 27217 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2117); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 campbell island tm 2000.
                    /// </summary>
                    public static CoordinateSystem NZGD2000CampbellIslandTM2000
                    {
                        // Campbell Island is 3789, which sits between the Auckland Islands and
                        // Antipodes codes.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3789); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 chatham island circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000ChathamIslandCircuit
                    {
                        // Chatham Island has two entries under different codes: the circuit here
                        // is 3764 and the TM 2000 grid is 3793. Keep them distinct, since the
                        // names differ by only one word.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3764); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 chatham islands tm 2000.
                    /// </summary>
                    public static CoordinateSystem NZGD2000ChathamIslandsTM2000
                    {
                        // This is the Chatham Islands TM 2000 grid at 3793, not the 3764 circuit
                        // above.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3793); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 collingwood circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000CollingwoodCircuit
                    {
                        // Collingwood is 2114 here and 27214 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2114); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 gawler circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000GawlerCircuit
                    {
                        // Gawler is 2125 here and 27225 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2125); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 grey circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000GreyCircuit
                    {
                        // Grey is 2118 here and 27218 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2118); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 hawkes bay circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000HawkesBayCircuit
                    {
                        // Hawkes Bay is 2108 here and 27208 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2108); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 hokitika circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000HokitikaCircuit
                    {
                        // Hokitika is 2121 here and 27221 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2121); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 jackson s bay circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000JacksonsBayCircuit
                    {
                        // Jacksons Bay is 2123 here and 27223 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2123); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 karamea circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000KarameaCircuit
                    {
                        // Karamea is 2116 here and 27216 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2116); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 lindis peak circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000LindisPeakCircuit
                    {
                        // Lindis Peak is 2127 here and 27227 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2127); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 marlborough circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000MarlboroughCircuit
                    {
                        // Marlborough is 2120 here and 27220 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2120); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 mount eden circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000MountEdenCircuit
                    {
                        // Mount Eden is 2105, the lowest circuit code in the NZGD2000 range.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2105); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 mount nicholas circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000MountNicholasCircuit
                    {
                        // Mount Nicholas is 2128 here and 27228 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2128); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 mount pleasant circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000MountPleasantCircuit
                    {
                        // Mount Pleasant is 2124 here and 27224 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2124); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 mount york circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000MountYorkCircuit
                    {
                        // Mount York is 2129 here and 27229 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2129); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 nelson circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000NelsonCircuit
                    {
                        // Nelson is 2115 here and 27215 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2115); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 new zealand transverse mercator.
                    /// </summary>
                    public static CoordinateSystem NZGD2000NewZealandTransverseMercator
                    {
                        // The country-wide Transverse Mercator is 2193. It lies outside both the
                        // circuit range and the UTM range, so it has no NZGD1949 counterpart in
                        // this class.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2193); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 north taieri circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000NorthTaieriCircuit
                    {
                        // North Taieri is 2131 here and 27231 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2131); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 nz continental shelf 2000.
                    /// </summary>
                    public static CoordinateSystem NZGD2000NZContinentalShelf2000
                    {
                        // The continental shelf grid is 3851 and stands apart from the other
                        // NZGD2000 codes.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3851); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 observation point circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000ObservationPointCircuit
                    {
                        // Observation Point is 2130 here and 27230 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2130); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 okarito circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000OkaritoCircuit
                    {
                        // Okarito is 2122 here and 27222 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2122); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 poverty bay circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000PovertyBayCircuit
                    {
                        // Poverty Bay is 2107 here and 27207 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2107); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 raoul island tm 2000.
                    /// </summary>
                    public static CoordinateSystem NZGD2000RaoulIslandTM2000
                    {
                        // Raoul Island is 3791, one above Antipodes in the island TM 2000 group.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3791); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 taranaki circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000TaranakiCircuit
                    {
                        // Taranaki is 2109 here and 27209 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2109); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 timaru circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000TimaruCircuit
                    {
                        // Timaru is 2126 here and 27226 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2126); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 tuhirangi circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000TuhirangiCircuit
                    {
                        // Tuhirangi is 2110 here and 27210 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2110); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 utm zone 58 s.
                    /// </summary>
                    public static CoordinateSystem NZGD2000UTMZone58S
                    {
                        // The NZGD2000 UTM codes do not contain the zone number. Zones 58, 59 and
                        // 60 map to 2133, 2134 and 2135, so code = zone + 2075.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2133); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 utm zone 59 s.
                    /// </summary>
                    public static CoordinateSystem NZGD2000UTMZone59S
                    {
                        // This is zone 59, so the code is 59 + 2075 = 2134.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2134); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 utm zone 60 s.
                    /// </summary>
                    public static CoordinateSystem NZGD2000UTMZone60S
                    {
                        // This is zone 60, so the code is 60 + 2075 = 2135.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2135); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 wairarapa circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000WairarapaCircuit
                    {
                        // Wairarapa is 2112 here and 27212 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2112); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 wanganui circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000WanganuiCircuit
                    {
                        // Wanganui is 2111 here and 27211 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2111); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nzgd 2000 wellington circuit.
                    /// </summary>
                    public static CoordinateSystem NZGD2000WellingtonCircuit
                    {
                        // Wellington is 2113 here and 27213 under NZGD1949.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2113); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the wgs 1984 mercator 41.
                    /// </summary>
                    public static CoordinateSystem WGS1984Mercator41
                    {
                        // This WGS 1984 entry, code 3994, is listed in the NewZealand class even
                        // though its name does not carry a New Zealand datum.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3994); return cs; }
                    }
                }

                /// <summary>
                /// The north america class.
                /// </summary>
                public static class NorthAmerica
                {
                    /// <summary>
                    /// Gets the crtm 05.
                    /// </summary>
                    public static CoordinateSystem CRTM05
                    {
                        // CRTM05 uses a six-digit code in the 102xxx range, like the Costa Rica
                        // Lambert entries below, rather than a four- or five-digit code.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102305); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the mexican datum 1993 utm zone 11 n.
                    /// </summary>
                    public static CoordinateSystem MexicanDatum1993UTMZone11N
                    {
                        // The Mexican Datum 1993 UTM codes run consecutively with the zone number,
                        // so code = 103783 + zone. For example, zone 11 gives 103794 and zone 16
                        // gives 103799.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(103794); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the mexican datum 1993 utm zone 12 n.
                    /// </summary>
                    public static CoordinateSystem MexicanDatum1993UTMZone12N
                    {
                        // This is zone 12, so the code is 103783 + 12 = 103795.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(103795); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the mexican datum 1993 utm zone 13 n.
                    /// </summary>
                    public static CoordinateSystem MexicanDatum1993UTMZone13N
                    {
                        // This is zone 13, so the code is 103783 + 13 = 103796.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(103796); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the mexican datum 1993 utm zone 14 n.
                    /// </summary>
                    public static CoordinateSystem MexicanDatum1993UTMZone14N
                    {
                        // This is zone 14, so the code is 103783 + 14 = 103797.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(103797); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the mexican datum 1993 utm zone 15 n.
                    /// </summary>
                    public static CoordinateSystem MexicanDatum1993UTMZone15N
                    {
                        // This is zone 15, so the code is 103783 + 15 = 103798.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(103798); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the mexican datum 1993 utm zone 16 n.
                    /// </summary>
                    public static CoordinateSystem MexicanDatum1993UTMZone16N
                    {
                        // This is zone 16, so the code is 103783 + 16 = 103799, the last in the
                        // run.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(103799); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nad 1927 guatemala norte.
                    /// </summary>
                    public static CoordinateSystem NAD1927GuatemalaNorte
                    {
                        // Guatemala Norte and Sur are a consecutive pair, 32061 and 32062.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(32061); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nad 1927 guatemala sur.
                    /// </summary>
                    public static CoordinateSystem NAD1927GuatemalaSur
                    {
                        // Sur is 32062, one above Norte. Swapping the two would return the other
                        // half of the country.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(32062); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ocotepeque 1935 costa rica lambert norte.
                    /// </summary>
                    public static CoordinateSystem Ocotepeque1935CostaRicaLambertNorte
                    {
                        // The Costa Rica Lambert Norte and Sur entries are consecutive, 102221 and
                        // 102222. The TM 90 grid follows at 102223.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102221); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ocotepeque 1935 costa rica lambert sur.
                    /// </summary>
                    public static CoordinateSystem Ocotepeque1935CostaRicaLambertSur
                    {
                        // Sur is 102222, one above Norte.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102222); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the wgs 1984 costa rica tm 90.
                    /// </summary>
                    public static CoordinateSystem WGS1984CostaRicaTM90
                    {
                        // TM 90 is 102223 and continues the Costa Rica run directly after the two
                        // Lambert entries.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102223); return cs; }
                    }
                }
                
                /// <summary>
                /// The norway class.
                /// </summary>
                public static class Norway
                {
                    /// <summary>
                    /// Gets the ngo 1948 baerum kommune.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948BaerumKommune
                    {
                        // This obsolete member and GreenwichBased.NGO1948BaerumKommune both
                        // request 102136, so the two return the same system. If the code ever
                        // changes, change both together, or code still using the old name will
                        // silently disagree with the new one.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102136); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 bergenhalvoen.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948Bergenhalvoen
                    {
                        // This shares 102137 with GreenwichBased.NGO1948Bergenhalvoen, so keep the
                        // two in step.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102137); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 1.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone1
                    {
                        // The Greenwich-based NGO 1948 zone codes run as 102100 + zone. For
                        // example, zone 1 is 102101 and zone 8 is 102108. Each one is duplicated
                        // in the GreenwichBased class below.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102101); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 2.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone2
                    {
                        // This is zone 2, so the code is 102100 + 2 = 102102. It is the same code
                        // as GreenwichBased.NGO1948NorwayZone2.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102102); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 3.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone3
                    {
                        // This is zone 3, so the code is 102103. It is the same code as its
                        // GreenwichBased twin.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102103); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 4.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone4
                    {
                        // This is zone 4, so the code is 102104. It is the same code as its
                        // GreenwichBased twin.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102104); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 5.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone5
                    {
                        // This is zone 5, so the code is 102105. It is the same code as its
                        // GreenwichBased twin.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102105); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 6.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone6
                    {
                        // This is zone 6, so the code is 102106. It is the same code as its
                        // GreenwichBased twin.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102106); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 7.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone7
                    {
                        // This is zone 7, so the code is 102107. It is the same code as its
                        // GreenwichBased twin.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102107); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 norway zone 8.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948NorwayZone8
                    {
                        // This is zone 8, so the code is 102108. It is the same code as its
                        // GreenwichBased twin.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102108); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo baerum kommune.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloBaerumKommune
                    {
                        // The Oslo-named entries are not obsolete and use their own codes, 102301
                        // to 102303. Do not confuse them with the Greenwich-based 102136 to
                        // 102138, even though the place names repeat.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102301); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo bergenhalvoen.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloBergenhalvoen
                    {
                        // Oslo Bergenhalvoen is 102302, whereas the Greenwich-based Bergenhalvoen
                        // is 102137.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102302); return cs; }
                    }

                    /// <summary>
                    /// Gets the ngo 1948 oslo kommune.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Norway.GreenwichBased.")]
                    public static CoordinateSystem NGO1948OsloKommune
                    {
                        // This shares 102138 with GreenwichBased.NGO1948OsloKommune, so the two
                        // must change together.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102138); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 1.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone1
                    {
                        // The Oslo zone codes run as 27390 + zone. For example, zone 1 is 27391
                        // and zone 8 is 27398. This is a different range from the Greenwich-based
                        // 102100 + zone.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27391); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 2.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone2
                    {
                        // This is zone 2, so the code is 27390 + 2 = 27392.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27392); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 3.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone3
                    {
                        // This is zone 3, so the code is 27393.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27393); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 4.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone4
                    {
                        // This is zone 4, so the code is 27394.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27394); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 5.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone5
                    {
                        // This is zone 5, so the code is 27395.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27395); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 6.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone6
                    {
                        // This is zone 6, so the code is 27396.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27396); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 7.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone7
                    {
                        // This is zone 7, so the code is 27397.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27397); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo norway zone 8.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloNorwayZone8
                    {
                        // This is zone 8, so the code is 27398, the last in the Oslo zone run.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27398); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the ngo 1948 oslo oslo kommune.
                    /// </summary>
                    public static CoordinateSystem NGO1948OsloOsloKommune
                    {
                        // Oslo Oslo Kommune is 102303, whereas the Greenwich-based Oslo Kommune is
                        // 102138.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102303); return cs; }
                    }

                    /// <summary>
                    /// The greenwich based class.
                    /// </summary>
                    public static class GreenwichBased
                    {
                        /// <summary>
                        /// Gets the ngo 1948 baerum kommune.
                        /// </summary>
                        public static CoordinateSystem NGO1948BaerumKommune
                        {
                            // Every member of GreenwichBased mirrors an obsolete member of the
                            // same name in Norway and passes it the same code. Here that code is
                            // 102136, and a change on either side must be copied to the other.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102136); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 bergenhalvoen.
                        /// </summary>
                        public static CoordinateSystem NGO1948Bergenhalvoen
                        {
                            // This mirrors Norway.NGO1948Bergenhalvoen with code 102137.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102137); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 1.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone1
                        {
                            // This mirrors Norway.NGO1948NorwayZone1. The code is 102100 + 1 =
                            // 102101.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102101); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 2.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone2
                        {
                            // This is zone 2, so the code is 102102, the same as the obsolete
                            // twin.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102102); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 3.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone3
                        {
                            // This is zone 3, so the code is 102103, the same as the obsolete
                            // twin.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102103); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 4.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone4
                        {
                            // This is zone 4, so the code is 102104, the same as the obsolete
                            // twin.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102104); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 5.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone5
                        {
                            // This is zone 5, so the code is 102105, the same as the obsolete
                            // twin.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102105); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 6.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone6
                        {
                            // This is zone 6, so the code is 102106, the same as the obsolete
                            // twin.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102106); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 7.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone7
                        {
                            // This is zone 7, so the code is 102107, the same as the obsolete
                            // twin.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102107); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 norway zone 8.
                        /// </summary>
                        public static CoordinateSystem NGO1948NorwayZone8
                        {
                            // This is zone 8, so the code is 102108, the same as the obsolete
                            // twin.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102108); return cs; }
                        }
                        
                        /// <summary>
                        /// Gets the ngo 1948 oslo kommune.
                        /// </summary>
                        public static CoordinateSystem NGO1948OsloKommune
                        {
                            // This mirrors Norway.NGO1948OsloKommune with code 102138.
                            get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102138); return cs; }
                        }
                    }
                }
                
                /// <summary>
                /// The oceans class.
                /// </summary>
                public static partial class Oceans
                {
                    /// <summary>
                    /// Gets the american samoa 1962 samoa lambert.
                    /// </summary>
                    public static CoordinateSystem AmericanSamoa1962SamoaLambert
                    {
                        // The Oceans entries come from many unrelated code ranges. Each code must
                        // be checked on its own, because a neighbour's value gives no hint.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3102); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the anguilla 1957 british west indies grid.
                    /// </summary>
                    public static CoordinateSystem Anguilla1957BritishWestIndiesGrid
                    {
                        // The British West Indies grids for Anguilla, Antigua, Dominica, Grenada
                        // and Montserrat are consecutive, 2000 to 2004. Barbados is the exception
                        // and uses 21291.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2000); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the antigua 1943 british west indies grid.
                    /// </summary>
                    public static CoordinateSystem Antigua1943BritishWestIndiesGrid
                    {
                        // Antigua is 2001, in the British West Indies run.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2001); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the bab south palau azimuthal equidistant.
                    /// </summary>
                    public static CoordinateSystem BabSouthPalauAzimuthalEquidistant
                    {
                        // Palau uses a six-digit 102xxx code, unlike the four- and five-digit
                        // codes around it.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102096); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the barbados 1938 barbados grid.
                    /// </summary>
                    public static CoordinateSystem Barbados1938BarbadosGrid
                    {
                        // Barbados has two grids: the national grid is 21292, and the British West
                        // Indies grid is 21291 on the next property.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21292); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the barbados 1938 british west indies grid.
                    /// </summary>
                    public static CoordinateSystem Barbados1938BritishWestIndiesGrid
                    {
                        // This is 21291, one below the Barbados national grid. Keep the two apart,
                        // since the names differ only in their last words.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21291); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the bermuda 2000 national grid.
                    /// </summary>
                    public static CoordinateSystem Bermuda2000NationalGrid
                    {
                        // Bermuda 2000 is 3770.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3770); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the dominica 1945 british west indies grid.
                    /// </summary>
                    public static CoordinateSystem Dominica1945BritishWestIndiesGrid
                    {
                        // Dominica is 2002, in the British West Indies run.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2002); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the fiji 1986 fiji map grid.
                    /// </summary>
                    public static CoordinateSystem Fiji1986FijiMapGrid
                    {
                        // Fiji 1986 is 3460.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3460); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the grenada 1953 british west indies grid.
                    /// </summary>
                    public static CoordinateSystem Grenada1953BritishWestIndiesGrid
                    {
                        // Grenada is 2003, in the British West Indies run.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2003); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the guam 1963 yap islands.
                    /// </summary>
                    public static CoordinateSystem Guam1963YapIslands
                    {
                        // Yap Islands is 3295.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3295); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the jad 2001 jamaica grid.
                    /// </summary>
                    public static CoordinateSystem JAD2001JamaicaGrid
                    {
                        // JAD2001 is 3448, which is different from both older Jamaica grids below.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3448); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the jamaica 1875 old grid.
                    /// </summary>
                    public static CoordinateSystem Jamaica1875OldGrid
                    {
                        // Jamaica has three entries with separate codes: 1875 Old Grid is 24100,
                        // Jamaica Grid is 24200 and JAD2001 is 3448.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(24100); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the jamaica grid.
                    /// </summary>
                    public static CoordinateSystem JamaicaGrid
                    {
                        // Jamaica Grid is 24200, exactly 100 above the 1875 Old Grid.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(24200); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the le pouce 1934 mauritius grid.
                    /// </summary>
                    public static CoordinateSystem LePouce1934MauritiusGrid
                    {
                        // Mauritius is 3337.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3337); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the montserrat 1958 british west indies grid.
                    /// </summary>
                    public static CoordinateSystem Montserrat1958BritishWestIndiesGrid
                    {
                        // Montserrat is 2004, the last code in the British West Indies run.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2004); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the mount dillon tobago grid.
                    /// </summary>
                    public static CoordinateSystem MountDillonTobagoGrid
                    {
                        // Tobago is 2066.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2066); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nad 1927 cuba norte.
                    /// </summary>
                    public static CoordinateSystem NAD1927CubaNorte
                    {
                        // Cuba Norte and Sur are consecutive, 2085 and 2086.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2085); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nad 1927 cuba sur.
                    /// </summary>
                    public static CoordinateSystem NAD1927CubaSur
                    {
                        // Sur is 2086, one above Norte.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2086); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nea 74 noumea lambert.
                    /// </summary>
                    public static CoordinateSystem NEA74NoumeaLambert
                    {
                        // The two Noumea Lambert entries are consecutive, 3165 and 3166. They
                        // differ in name only by a trailing 2.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3165); return cs; }
                    }
                    
                    /// <summary>
                    /// Gets the nea 74 noumea lambert 2.
                    /// </summary>
                    public static CoordinateSystem NEA74NoumeaLambert2
                    {
                        // This is the second Noumea entry, 3166, one above the first.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3166); return cs; }
                    }

                    /// <summary>
                    /// Gets the pitcairn 2006 pitcairn tm 2006.
                    /// </summary>
                    public static CoordinateSystem Pitcairn2006PitcairnTM2006
                    {
                        // Pitcairn 2006 is 3783.
                        get { CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3783); return cs; }
                    }
                }
            }
        }
    }
}
