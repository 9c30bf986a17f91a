using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
		#region ProjectedCoordinateSystems
		public static partial class ProjectedCoordinateSystems
		{
            #region Gauss_Kruger
            public static partial class GaussKruger
            {                              
                public static partial class Europe
                {                    
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 5; Central meridian: 15E.\r\n
                    /// <para>WKID: 3329</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone5
                    {
                        // Europe is a partial class, so a property name added here must not repeat
                        // one declared in another part of it. This getter stores nothing and calls
                        // the factory on every read. For "3Degree" names the central meridian is 3
                        // × zone, so zone 5 gives 15E.
                        get
                        {
                            // The obsolete OtherGCS.Pulkovo1942583DegreeGKzone5 also returns 3329,
                            // and its message sends callers here. If one ID changes, change the
                            // other, or old and new code will get different systems.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3329); 
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// Zone 5; Central meridian: 27E.\r\n
                    /// <para>WKID: 3335</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1958GKZone5
                    {
                        // Without "3Degree" in the name, the number counts 6-degree zones. Their
                        // central meridian is 6 × zone − 3, so zone 5 gives 27E, not the 15E of
                        // the 3-degree zone 5 above.
                        get
                        {
                            // The obsolete OtherGCS.Pulkovo194258GKzone5 returns the same 3335 and
                            // names this property as its replacement, so the two IDs must stay
                            // equal.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3335); 
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// Zone 4; Central meridian: 21E.\r\n
                    /// <para>WKID: 3334</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1958GKZone4
                    {
                        // 6-degree zone 4 has its central meridian at 6 × 4 − 3 = 21E. That is the
                        // same meridian as 3-degree zone 7, so the meridian alone does not tell
                        // the two entries apart.
                        get
                        {
                            // This ID must match OtherGCS.Pulkovo194258GKzone4, which points here.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3334); 
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// Zone 3; Central meridian: 15E.\r\n
                    /// <para>WKID: 3333</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1958GKZone3
                    {
                        // 6-degree zone 3 has its central meridian at 6 × 3 − 3 = 15E, the same as
                        // the 3-degree zone 5 entry. The WKID, 3333 here against 3329 there, is
                        // what separates them.
                        get
                        {
                            // This ID must match OtherGCS.Pulkovo194258GKzone3, which points here.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3333); 
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// Zone 2; Central meridian: 9E.\r\n
                    /// <para>WKID: 3833</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1958GKZone2
                    {
                        // 6-degree zone 2 has its central meridian at 6 × 2 − 3 = 9E.
                        get
                        {
                            // 3833 does not continue the 3333–3335 run used by zones 3 to 5. Copy
                            // IDs from the summary instead of extending a sequence.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3833); 
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 9; Central meridian: 27E.\r\n
                    /// <para>WKID: 3839</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone9 
                    {
                        // 3-degree zone 9 has its central meridian at 3 × 9 = 27E, the same as
                        // 6-degree zone 5.
                        get 
                        { 
                            // Zone 9 is 3839, not the 3333 that would follow zone 8's 3332. 3333
                            // already belongs to 6-degree zone 3 above.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3839); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 8; Central meridian: 24E.\r\n
                    /// <para>WKID: 3332</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone8 
                    {
                        // 3-degree zone 8 has its central meridian at 3 × 8 = 24E.
                        get 
                        { 
                            // 3329 to 3332 hold 3-degree zones 5 to 8 in order, so for these four
                            // the ID is 3324 + zone: 3324 + 8 = 3332. This ID must also match
                            // OtherGCS.Pulkovo1942583DegreeGKzone8.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3332); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 7; Central meridian: 21E.\r\n
                    /// <para>WKID: 3331</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone7 
                    {
                        // 3-degree zone 7 has its central meridian at 3 × 7 = 21E.
                        get 
                        { 
                            // 3324 + 7 = 3331. This ID must match
                            // OtherGCS.Pulkovo1942583DegreeGKzone7.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3331); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 6; Central meridian: 18E.\r\n
                    /// <para>WKID: 3330</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19583DegreeGKZone6 
                    {
                        // 3-degree zone 6 has its central meridian at 3 × 6 = 18E.
                        get 
                        { 
                            // 3324 + 6 = 3330. This ID must match
                            // OtherGCS.Pulkovo1942583DegreeGKzone6.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3330); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// Zone 4; Central meridian: 21E.\r\n
                    /// <para>WKID: 3836</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1983GKZone4
                    {
                        // This entry has the same zone and meridian, 21E, as
                        // Pulkovo1942Adj1958GKZone4, but it uses the Adj_1983 geographic system,
                        // so its WKID differs.
                        get
                        {
                            // 3834 to 3836 hold 6-degree zones 2 to 4 in order, so the ID is 3832
                            // + zone: 3832 + 4 = 3836.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3836);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// Zone 3; Central meridian: 15E.\r\n
                    /// <para>WKID: 3835</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1983GKZone3
                    {
                        // 6-degree zone 3 has its central meridian at 6 × 3 − 3 = 15E.
                        get
                        {
                            // 3832 + 3 = 3835.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3835);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// Zone 2; Central meridian: 9E.\r\n
                    /// <para>WKID: 3834</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj1983GKZone2
                    {
                        // 6-degree zone 2 has its central meridian at 6 × 2 − 3 = 9E.
                        get
                        {
                            // 3832 + 2 = 3834.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3834);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 8; Central meridian: 24E.\r\n
                    /// <para>WKID: 102765</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone8
                    {
                        // 3-degree zone 8 has its central meridian at 3 × 8 = 24E.
                        get
                        {
                            // The Adj_1983 3-degree IDs come in three unrelated runs: 2397–2399
                            // for zones 3 to 5, 3841 for zone 6, and 102764–102765 for zones 7 and
                            // 8. None can be worked out from another.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(102765);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 7; Central meridian: 21E.\r\n
                    /// <para>WKID: 102764</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone7
                    {
                        // 3-degree zone 7 has its central meridian at 3 × 7 = 21E.
                        get
                        {
                            // Only zone 8's 102765 follows this ID.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(102764);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 6; Central meridian: 18E.\r\n
                    /// <para>WKID: 3841</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone6
                    {
                        // 3-degree zone 6 has its central meridian at 3 × 6 = 18E.
                        get
                        {
                            // 3841 stands alone. It is neither 2400 after zone 5 nor next to zone
                            // 7's ID.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3841);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 5; Central meridian: 15E.\r\n
                    /// <para>WKID: 2399</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone5
                    {
                        // 3-degree zone 5 has its central meridian at 3 × 5 = 15E. OtherGCS
                        // declares a property with this same name; the names do not clash because
                        // the classes differ.
                        get
                        {
                            // For zones 3 to 5 the ID is 2394 + zone: 2394 + 5 = 2399. The
                            // OtherGCS property of the same name returns 2399 too, so keep them
                            // equal.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2399);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 4; Central meridian: 12E.\r\n
                    /// <para>WKID: 2398</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone4
                    {
                        // 3-degree zone 4 has its central meridian at 3 × 4 = 12E.
                        get
                        {
                            // 2394 + 4 = 2398. This ID must match
                            // OtherGCS.Pulkovo1942Adj19833DegreeGKZone4.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2398);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 3; Central meridian: 9E.\r\n
                    /// <para>WKID: 2397</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone3
                    {
                        // 3-degree zone 3 has its central meridian at 3 × 3 = 9E.
                        get
                        {
                            // 2394 + 3 = 2397. This ID must match
                            // OtherGCS.Pulkovo1942Adj19833DegreeGKZone3.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2397);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the RD/83 geographic coordinate system.
                    /// Zone 5; Central meridian: 15E.\r\n
                    /// <para>WKID: 3399</para>
                    /// </summary>
                    public static CoordinateSystem RD83GKZone5
                    {
                        // RD/83 zone numbers follow the 3 × zone rule even though the name has no
                        // "3Degree": zone 5 gives 15E.
                        get
                        {
                            // The obsolete OtherGCS.RD83GKZone5 also returns 3399.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3399);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Europe; 
                    /// uses the RD/83 geographic coordinate system.
                    /// Zone 4; Central meridian: 12E.\r\n
                    /// <para>WKID: 3398</para>
                    /// </summary>
                    public static CoordinateSystem RD83GKZone4
                    {
                        // RD/83 zone 4 has its central meridian at 3 × 4 = 12E.
                        get
                        {
                            // The obsolete OtherGCS.RD83GKZone4 returns the same 3398, and its
                            // message points back to this class.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3398);
                            return coordSys;
                        }
                    }
                }

                /// <summary>
                /// Obsolete without the error flag makes each use a compile warning, not an error,
                /// so source that still names these members keeps building. EditorBrowsable Never
                /// hides them from IntelliSense when the assembly is referenced. Each member
                /// repeats both attributes so its own message names its replacement. Each getter
                /// here must return the same WKID as the entry that message names.
                /// </summary>
                [Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static class OtherGCS
                {
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 5; Central meridian: 15E.\r\n
                    /// <para>WKID: 3329</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.Pulkovo1942Adj19583DegreeGKZone5 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942583DegreeGKzone5
                    {
                        // The old name drops "Adj" and shortens the year to "58". Renaming or
                        // removing it would break source that still uses it.
                        get
                        {
                            // This ID must equal Europe.Pulkovo1942Adj19583DegreeGKZone5.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3329);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 6; Central meridian: 18E.\r\n
                    /// <para>WKID: 3330</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.Pulkovo1942Adj19583DegreeGKZone6 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942583DegreeGKzone6 
                    { 
                        // 3-degree zone 6 has its central meridian at 18E. The replacement is
                        // Europe.Pulkovo1942Adj19583DegreeGKZone6.
                        get 
                        { 
                            // 3330 must stay equal to the replacement's ID.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3330); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 7; Central meridian: 21E.\r\n
                    /// <para>WKID: 3331</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.Pulkovo1942Adj19583DegreeGKZone7 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942583DegreeGKzone7 
                    { 
                        // 3-degree zone 7 has its central meridian at 21E. The replacement is
                        // Europe.Pulkovo1942Adj19583DegreeGKZone7.
                        get 
                        { 
                            // 3331 must stay equal to the replacement's ID.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3331); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// 3 degree zone 8; Central meridian: 24E.\r\n
                    /// <para>WKID: 3332</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.Pulkovo1942Adj19583DegreeGKZone8 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942583DegreeGKzone8 
                    { 
                        // 3-degree zone 8 has its central meridian at 24E. The replacement is
                        // Europe.Pulkovo1942Adj19583DegreeGKZone8.
                        get 
                        { 
                            // 3332 must stay equal to the replacement's ID.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3332); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// Zone 3; Central meridian: 15E.\r\n
                    /// <para>WKID: 3333</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.Pulkovo1942Adj1958GKZone3 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo194258GKzone3 
                    { 
                        // This name has no "3Degree", so zone 3 is a 6-degree zone with its
                        // central meridian at 6 × 3 − 3 = 15E.
                        get 
                        { 
                            // 3333 must equal Europe.Pulkovo1942Adj1958GKZone3.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3333); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// Zone 4; Central meridian: 21E.\r\n
                    /// <para>WKID: 3334</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.Pulkovo1942Adj1958GKZone4 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo194258GKzone4 
                    { 
                        // 6-degree zone 4 has its central meridian at 6 × 4 − 3 = 21E.
                        get 
                        { 
                            // 3334 must equal Europe.Pulkovo1942Adj1958GKZone4.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3334); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1958 geographic coordinate system.
                    /// Zone 5; Central meridian: 27E.\r\n
                    /// <para>WKID: 3335</para>
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.Pulkovo1942Adj1958GKZone5 instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo194258GKzone5 
                    { 
                        // 6-degree zone 5 has its central meridian at 6 × 5 − 3 = 27E.
                        get 
                        { 
                            // 3335 must equal Europe.Pulkovo1942Adj1958GKZone5.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3335); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the RD/83 geographic coordinate system.
                    /// Zone 5; Central meridian: 15E.\r\n
                    /// <para>WKID: 3399</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Germany.")]
                    public static CoordinateSystem RD83GKZone5
                    {
                        get
                        {
                            // 3399 is also the ID of Europe.RD83GKZone5.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3399);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the RD/83 geographic coordinate system.
                    /// Zone 4; Central meridian: 12E.\r\n
                    /// <para>WKID: 3398</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem RD83GKZone4
                    {
                        get
                        {
                            // 3398 must equal Europe.RD83GKZone4.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3398);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the PD/83 geographic coordinate system.
                    /// Zone 4; Central meridian: 12E.\r\n
                    /// <para>WKID: 3397</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem PD83GKZone4
                    {
                        // PD/83 zones follow 3 × zone, so zone 4 gives 12E.
                        get
                        {
                            // 3396 and 3397 hold zones 3 and 4, so the ID is 3393 + zone: 3393 + 4
                            // = 3397.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3397);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the PD/83 geographic coordinate system.
                    /// Zone 3; Central meridian: 9E.\r\n
                    /// <para>WKID: 3396</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem PD83GKZone3 
                    {
                        // PD/83 zone 3 has its central meridian at 3 × 3 = 9E.
                        get
                        {
                            // 3393 + 3 = 3396.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3396);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Obsolete. Gauss Kruger projection; 
                    /// uses the Albanian 1987 geographic coordinate system.
                    /// Zone 4; Central meridian: 21E.\r\n
                    /// <para>WKID: 2462</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem Albanian1987GKZone4 
                    { 
                        // Albanian 1987 zone 4 is a 6-degree zone with its central meridian at 6 ×
                        // 4 − 3 = 21E.
                        get 
                        { 
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2462); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ED 1950 geographic coordinate system.
                    /// 3 degree zone 15; Central meridian: 45E.\r\n
                    /// <para>WKID: 2212</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ED19503DegreeGKZone15 
                    { 
                        // ED 1950 3-degree zone 15 has its central meridian at 3 × 15 = 45E.
                        get 
                        { 
                            // 2206 to 2212 hold ED 1950 3-degree zones 9 to 15 in order, so the ID
                            // is 2197 + zone: 2197 + 15 = 2212.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2212); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ED 1950 geographic coordinate system.
                    /// 3 degree zone 14; Central meridian: 42E.\r\n
                    /// <para>WKID: 2211</para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem ED19503DegreeGKZone14 
                    { 
                        // Zone 14 has its central meridian at 3 × 14 = 42E.
                        get 
                        { 
                            // 2197 + 14 = 2211.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2211); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ED 1950 geographic coordinate system.
                    /// 3 degree zone 13; Central meridian: 39E.\r\n
                    /// <para>WKID: 2210</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ED19503DegreeGKZone13 
                    { 
                        // Zone 13 has its central meridian at 3 × 13 = 39E.
                        get 
                        { 
                            // 2197 + 13 = 2210.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2210); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ED 1950 geographic coordinate system.
                    /// 3 degree zone 12; Central meridian: 36E.\r\n
                    /// <para>WKID: 2209</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ED19503DegreeGKZone12 
                    { 
                        // Zone 12 has its central meridian at 3 × 12 = 36E.
                        get 
                        { 
                            // 2197 + 12 = 2209.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2209); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ED 1950 geographic coordinate system.
                    /// 3 degree zone 11; Central meridian: 33E.\r\n
                    /// <para>WKID: 2208</para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem ED19503DegreeGKZone11 
                    { 
                        // Zone 11 has its central meridian at 3 × 11 = 33E.
                        get 
                        { 
                            // 2197 + 11 = 2208.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2208); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ED 1950 geographic coordinate system.
                    /// 3 degree zone 10; Central meridian: 30E.\r\n
                    /// <para>WKID: 2207</para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem ED19503DegreeGKZone10 
                    { 
                        // Zone 10 has its central meridian at 3 × 10 = 30E.
                        get 
                        { 
                            // 2197 + 10 = 2207.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2207); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ED 1950 geographic coordinate system.
                    /// 3 degree zone 9; Central meridian: 27E.\r\n
                    /// <para>WKID: 2206</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ED19503DegreeGKZone9 
                    { 
                        // Zone 9 has its central meridian at 3 × 9 = 27E, the lowest ED 1950 zone
                        // listed here.
                        get 
                        { 
                            // 2197 + 9 = 2206.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2206); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 5; Central meridian: 15E.\r\n
                    /// <para>WKID: 2399</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone5 
                    { 
                        // Europe declares a property with this same name. The names do not clash
                        // because the classes differ, but both getters must keep returning 2399.
                        get 
                        { 
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2399); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 4; Central meridian: 12E.\r\n
                    /// <para>WKID: 2398</para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone4 
                    { 
                        // Europe declares a property of the same name. Both must return 2398.
                        get 
                        { 
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2398); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942_Adj_1983 geographic coordinate system.
                    /// 3 degree zone 3; Central meridian: 9E.\r\n
                    /// <para>WKID: 2397</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem Pulkovo1942Adj19833DegreeGKZone3 
                    { 
                        // Europe declares a property of the same name. Both must return 2397.
                        get 
                        { 
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2397); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK21FIN; Central meridian: 21E.\r\n
                    /// <para>WKID: 3128</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK21FIN 
                    { 
                        // In the ETRS-GK names the number is the central meridian in whole degrees
                        // east, not a zone number: GK21FIN is at 21E.
                        get 
                        { 
                            // 3126 to 3138 cover 19E to 31E one degree apart, so the ID is 3107 +
                            // meridian: 3107 + 21 = 3128.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3128); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK24FIN; Central meridian: 24E.\r\n
                    /// <para>WKID: 3131</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK24FIN 
                    { 
                        get 
                        { 
                            // 3107 + 24 = 3131.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3131); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK19FIN; Central meridian: 19E.\r\n
                    /// <para>WKID: 3126</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK19FIN 
                    { 
                        get 
                        { 
                            // 3107 + 19 = 3126, the lowest ID in the ETRS run.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3126); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK31FIN; Central meridian: 31E.\r\n
                    /// <para>WKID: 3138</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK31FIN 
                    { 
                        get 
                        { 
                            // 3107 + 31 = 3138, the highest ID in the ETRS run.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3138); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK30FIN; Central meridian: 30E.\r\n
                    /// <para>WKID: 3137</para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem ETRS1989ETRSGK30FIN 
                    { 
                        get 
                        { 
                            // 3107 + 30 = 3137.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3137); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK29FIN; Central meridian: 29E.\r\n
                    /// <para>WKID: 3136</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK29FIN 
                    { 
                        get 
                        { 
                            // 3107 + 29 = 3136.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3136); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK22FIN; Central meridian: 22E.\r\n
                    /// <para>WKID: 3129</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK22FIN 
                    { 
                        get 
                        { 
                            // 3107 + 22 = 3129.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3129); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK26FIN; Central meridian: 26E.\r\n
                    /// <para>WKID: 3133</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK26FIN 
                    { 
                        get 
                        { 
                            // 3107 + 26 = 3133.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3133); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK27FIN; Central meridian: 27E.\r\n
                    /// <para>WKID: 3134</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK27FIN 
                    { 
                        get 
                        { 
                            // 3107 + 27 = 3134.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3134); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK28FIN; Central meridian: 28E.\r\n
                    /// <para>WKID: 3135</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK28FIN 
                    { 
                        get 
                        { 
                            // 3107 + 28 = 3135.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3135); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK20FIN; Central meridian: 20E.\r\n
                    /// <para>WKID: 3127</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK20FIN 
                    { 
                        get 
                        { 
                            // 3107 + 20 = 3127.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3127); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK23FIN; Central meridian: 23E.\r\n
                    /// <para>WKID: 3130</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK23FIN 
                    { 
                        get 
                        { 
                            // 3107 + 23 = 3130.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3130); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the ETRS 1989 geographic coordinate system.
                    /// ETRS-GK25FIN; Central meridian: 25E.\r\n
                    /// <para>WKID: 3132</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Europe.")]
                    public static CoordinateSystem ETRS1989ETRSGK25FIN 
                    { 
                        get 
                        { 
                            // 3107 + 25 = 3132.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(3132); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Yemen; 
                    /// uses the South_Yemen geographic coordinate system.
                    /// Zone 9; Central meridian: 51E.\r\n
                    /// <para>WKID: 2396</para>
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SouthYemenGKZone9 
                    { 
                        // South Yemen zone 9 is a 6-degree zone with its central meridian at 6 × 9
                        // − 3 = 51E. Its message points to the Asia class, not Europe.
                        get 
                        { 
                            // 2395 and 2396 hold zones 8 and 9, so the ID is 2387 + zone: 2387 + 9
                            // = 2396.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2396); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Yemen; 
                    /// uses the South_Yemen geographic coordinate system.
                    /// Zone 8; Central meridian: 45E.\r\n
                    /// <para>WKID: 2395</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Asia.")]
                    public static CoordinateSystem SouthYemenGKZone8 
                    { 
                        // Zone 8 has its central meridian at 6 × 8 − 3 = 45E.
                        get 
                        { 
                            // 2387 + 8 = 2395.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2395); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Vietnam; 
                    /// uses the Hanoi_1972 geographic coordinate system.
                    /// Zone 19; Central meridian: 111E.\r\n
                    /// <para>WKID: 2045</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Asia.")]
                    public static CoordinateSystem Hanoi1972GKZone19 
                    { 
                        // Hanoi 1972 zone 19 has its central meridian at 6 × 19 − 3 = 111E.
                        get 
                        { 
                            // 2044 and 2045 hold zones 18 and 19, so the ID is 2026 + zone: 2026 +
                            // 19 = 2045.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2045); 
                            return coordSys;                                
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection for Vietnam; 
                    /// uses the Hanoi_1972 geographic coordinate system.
                    /// Zone 18; Central meridian: 105E.\r\n
                    /// <para>WKID: 2044</para>
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Asia.")]
                    public static CoordinateSystem Hanoi1972GKZone18 
                    { 
                        // Zone 18 has its central meridian at 6 × 18 − 3 = 105E.
                        get 
                        { 
                            // 2026 + 18 = 2044.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2044); 
                            return coordSys;                                
                        }
                    }
                }

                #region Pulkovo_1942
                public static partial class Pulkovo1942
                {
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 174W.\r\n
                    /// <para>WKID: 2638</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM174W
                    {
                        // Pulkovo1942 is partial, so names added here must not repeat one from
                        // another part of it. These names carry the central meridian itself, not a
                        // zone number. IDs rise by one for each 3 degrees east, in two runs: 21E
                        // to 57E, then 102E on across 180 to 168W.
                        get
                        {
                            // Count 174W as 186E, so the ID is 2610 + (186 − 102) / 3 = 2638.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2638);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 174E.\r\n
                    /// <para>WKID: 2634</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM174E
                    {
                        // 2610 + (174 − 102) / 3 = 2634.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2634);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 177W.\r\n
                    /// <para>WKID: 2637</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM177W
                    {
                        // Count 177W as 183E, so the ID is 2610 + (183 − 102) / 3 = 2637.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2637);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 177E.\r\n
                    /// <para>WKID: 2635</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM177E
                    {
                        // 2610 + (177 − 102) / 3 = 2635.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2635);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 180E.\r\n
                    /// <para>WKID: 2636</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM180E
                    {
                        // 180E and 180W are the same meridian, so this one entry covers both. 2610
                        // + (180 − 102) / 3 = 2636.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2636);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 171E.\r\n
                    /// <para>WKID: 2633</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM171E
                    {
                        get
                        {
                            // 2610 + (171 − 102) / 3 = 2633.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2633);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 171W.\r\n
                    /// <para>WKID: 2639</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM171W
                    {
                        // Count 171W as 189E, so the ID is 2610 + (189 − 102) / 3 = 2639.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2639);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 168W.\r\n
                    /// <para>WKID: 2640</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM168W
                    {
                        // Count 168W as 192E, so the ID is 2610 + 30 = 2640, the last of this run.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2640);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 168E.\r\n
                    /// <para>WKID: 2632</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM168E
                    {
                        get
                        {
                            // 2610 + (168 − 102) / 3 = 2632.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2632);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 165E.\r\n
                    /// <para>WKID: 2631</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM165E
                    {
                        get
                        {
                            // 2610 + (165 − 102) / 3 = 2631.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2631);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 162E.\r\n
                    /// <para>WKID: 2630</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM162E
                    {
                        get
                        {
                            // 2610 + (162 − 102) / 3 = 2630.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2630);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 159E.\r\n
                    /// <para>WKID: 2629</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM159E
                    {
                        get
                        {
                            // 2610 + (159 − 102) / 3 = 2629.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2629);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 156E.\r\n
                    /// <para>WKID: 2628</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM156E
                    {
                        get
                        {
                            // 2610 + (156 − 102) / 3 = 2628.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2628);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 153E.\r\n
                    /// <para>WKID: 2627</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM153E
                    {
                        get
                        {
                            // 2610 + (153 − 102) / 3 = 2627.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2627);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 150E.\r\n
                    /// <para>WKID: 2626</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM150E
                    {
                        get
                        {
                            // 2610 + (150 − 102) / 3 = 2626.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2626);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 147E.\r\n
                    /// <para>WKID: 2625</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM147E
                    {
                        get
                        {
                            // 2610 + (147 − 102) / 3 = 2625.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2625);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 144E.\r\n
                    /// <para>WKID: 2624</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM144E
                    {
                        get
                        {
                            // 2610 + (144 − 102) / 3 = 2624.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2624);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 141E.\r\n
                    /// <para>WKID: 2623</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM141E
                    {
                        get
                        {
                            // 2610 + (141 − 102) / 3 = 2623.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2623);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 138E.\r\n
                    /// <para>WKID: 2622</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM138E
                    {
                        get
                        {
                            // 2610 + (138 − 102) / 3 = 2622.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2622);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 135E.\r\n
                    /// <para>WKID: 2621</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM135E
                    {
                        get
                        {
                            // 2610 + (135 − 102) / 3 = 2621.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2621);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 132E.\r\n
                    /// <para>WKID: 2620</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM132E
                    {
                        get
                        {
                            // 2610 + (132 − 102) / 3 = 2620.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2620);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 129E.\r\n
                    /// <para>WKID: 2619</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM129E
                    {
                        get
                        {
                            // 2610 + (129 − 102) / 3 = 2619.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2619);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 126E.\r\n
                    /// <para>WKID: 2618</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM126E
                    {
                        get
                        {
                            // 2610 + (126 − 102) / 3 = 2618.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2618);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 123E.\r\n
                    /// <para>WKID: 2617</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM123E
                    {
                        get
                        {
                            // 2610 + (123 − 102) / 3 = 2617.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2617);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 120E.\r\n
                    /// <para>WKID: 2616</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM120E
                    {
                        get
                        {
                            // 2610 + (120 − 102) / 3 = 2616.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2616);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 117E.\r\n
                    /// <para>WKID: 2615</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM117E
                    {
                        get
                        {
                            // 2610 + (117 − 102) / 3 = 2615.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2615);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 114E.\r\n
                    /// <para>WKID: 2614</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM114E
                    {
                        get
                        {
                            // 2610 + (114 − 102) / 3 = 2614.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2614);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 111E.\r\n
                    /// <para>WKID: 2613</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM111E
                    {
                        get
                        {
                            // 2610 + (111 − 102) / 3 = 2613.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2613);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 108E.\r\n
                    /// <para>WKID: 2612</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM108E
                    {
                        get
                        {
                            // 2610 + (108 − 102) / 3 = 2612.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2612);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 105E.\r\n
                    /// <para>WKID: 2611</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM105E
                    {
                        // 102E starts the eastern run at 2610. The western run ends at 57E with
                        // 2594, so the two runs do not join.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2611);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 102E.\r\n
                    /// <para>WKID: 2610</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM102E
                    {
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2610);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 57E.\r\n
                    /// <para>WKID: 2594</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM57E
                    {
                        // 57E ends the western run. That run's ID is 2582 + (meridian − 21) / 3,
                        // so 2582 + 12 = 2594.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2594);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 54E.\r\n
                    /// <para>WKID: 2593</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM54E
                    {
                        get
                        {
                            // 2582 + (54 − 21) / 3 = 2593.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2593);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 51E.\r\n
                    /// <para>WKID: 2592</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM51E
                    {
                        get
                        {
                            // 2582 + (51 − 21) / 3 = 2592.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2592);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 48E.\r\n
                    /// <para>WKID: 2591</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM48E
                    {
                        get
                        {
                            // 2582 + (48 − 21) / 3 = 2591.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2591);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 45E.\r\n
                    /// <para>WKID: 2590</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM45E
                    {
                        get
                        {
                            // 2582 + (45 − 21) / 3 = 2590.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2590);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 42E.\r\n
                    /// <para>WKID: 2589</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM42E
                    {
                        get
                        {
                            // 2582 + (42 − 21) / 3 = 2589.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2589);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 39E.\r\n
                    /// <para>WKID: 2588</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM39E
                    {
                        get
                        {
                            // 2582 + (39 − 21) / 3 = 2588.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2588);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 36E.\r\n
                    /// <para>WKID: 2587</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM36E
                    {
                        get
                        {
                            // 2582 + (36 − 21) / 3 = 2587.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2587);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 33E.\r\n
                    /// <para>WKID: 2586</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM33E
                    {
                        get
                        {
                            // 2582 + (33 − 21) / 3 = 2586.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2586);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 30E.\r\n
                    /// <para>WKID: 2585</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM30E
                    {
                        get
                        {
                            // 2582 + (30 − 21) / 3 = 2585.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2585);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 27E.\r\n
                    /// <para>WKID: 2584</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM27E
                    {
                        get
                        {
                            // 2582 + (27 − 21) / 3 = 2584.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2584);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 24E.\r\n
                    /// <para>WKID: 2583</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM24E
                    {
                        get
                        {
                            // 2582 + (24 − 21) / 3 = 2583.
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2583);
                            return coordSys;
                        }
                    }
                    /// <summary>
                    /// Gauss Kruger projection; 
                    /// uses the Pulkovo_1942 geographic coordinate system.
                    /// 3 degree zone; Central meridian: 21E.\r\n
                    /// <para>WKID: 2582</para>
                    /// </summary>
                    public static CoordinateSystem Pulkovo19423DegreeGKCM21E
                    {
                        // 21E starts the western run, so this entry's ID, 2582, is the base of
                        // that run's formula.
                        get
                        {
                            CoordinateSystem coordSys = CoordinateSystem.CreateLightWeightInstance(2582);
                            return coordSys;
                        }
                    }
                }
                #endregion
            }
            #endregion
		}
		#endregion
	}
}
