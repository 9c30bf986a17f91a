/*
 * Exposes old-style static properties under
 * CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984. Each one returns a CoordinateSystem for
 * one UTM zone and hemisphere by passing a fixed integer code to CreateLightWeightInstance. The
 * codes follow one pattern: northern properties pass 32600 plus the zone number, and southern ones
 * pass 32700 plus the zone number, so zone 20 gives 32620 north and 32720 south. No state is
 * stored and there is no required call order, because every getter calls the factory directly on
 * each read. The attributes keep existing callers compiling with a warning that points to the
 * NorthernHemisphere or SouthernHemisphere class, and they hide these members from code
 * completion.
 */
namespace ESRI.ArcGISExplorer.Geometry {      
    public sealed partial class CoordinateSystem
        : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, System.Xml.Serialization.IXmlSerializable {

        public static partial class ProjectedCoordinateSystems {
            public static partial class UTM {
                public static partial class WGS1984 {
                    /// <summary>
                    /// Zone 20 north: 32600 + 20 = 32620. Passing false to Obsolete means that
                    /// using this property raises a compiler warning naming the replacement class
                    /// rather than an error, so code that already calls it still builds.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone20N {
                        // The getter keeps no backing field, so each read calls
                        // CreateLightWeightInstance again with the same constant. Whether two
                        // reads give the same object or separate ones is decided by that factory,
                        // not here.
                        get {
                            // The local variable adds no step. The factory's return value is
                            // handed back unchanged, including whatever the factory yields for
                            // this code.
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32620);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 20 south swaps the 326 prefix for 327: 32700 + 20 = 32720. The
                    /// hemisphere therefore lives only in that prefix, and exchanging the two
                    /// prefixes would quietly return the other hemisphere under the same name.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone20S {
                        // Same shape as the northern getter: no caching, and a single factory call
                        // per read with the southern constant.
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32720);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 21 north: 32600 + 21 = 32621. EditorBrowsable with Never hides the
                    /// member from code completion lists, while code that names it explicitly still
                    /// compiles and runs.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone21N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32621);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 21 south: 32700 + 21 = 32721, which is the northern code for the same
                    /// zone plus exactly 100.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone21S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32721);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 22 north: 32622. Every northern property names the NorthernHemisphere
                    /// class in its Obsolete text and every southern one names SouthernHemisphere;
                    /// a mismatch would only misdirect the warning shown to callers.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone22N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32622);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 22 south: 32700 + 22 = 32722. The southern message text keeps the
                    /// warning pointing callers to the SouthernHemisphere class.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone22S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32722);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 23 north: 32600 + 23 = 32623, passed unchanged on every read of the
                    /// property.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone23N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32623);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 23 south: 32700 + 23 = 32723. Like its neighbours, it is hidden from
                    /// completion and produces only a warning when used.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone23S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32723);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 24 north: 32600 + 24 = 32624. The zone number always fills the last two
                    /// digits of the code.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone24N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32624);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 24 south: 32724, which is 100 above the northern value 32624 for the
                    /// same zone.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone24S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32724);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 25 north: 32600 + 25 = 32625. Callers reading this member get whatever
                    /// CreateLightWeightInstance builds for that code.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone25N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32625);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 25 south: 32700 + 25 = 32725, again exactly 100 more than its northern
                    /// twin.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone25S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32725);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 26 north: 32626. Here the two attributes appear in the reverse order
                    /// from most neighbours; C# applies attributes regardless of their order, so
                    /// behaviour and warnings match the other properties.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone26N {
                        // This getter follows the same single-call pattern as the rest, so the
                        // reordered attributes above change nothing at run time.
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32626);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 26 south: 32700 + 26 = 32726. Its attributes are likewise reversed,
                    /// with no effect on what callers see.
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone26S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32726);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 27 north: 32600 + 27 = 32627. The value is a compile-time constant, so
                    /// no input can make it vary.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone27N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32627);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 27 south: 32727. Changing only the third digit from 6 to 7 is what
                    /// turns the northern code into the southern one.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone27S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32727);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 28 north: 32600 + 28 = 32628, with the usual warning-only Obsolete
                    /// marking.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone28N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32628);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 28 south: 32700 + 28 = 32728. It is hidden from completion in the same
                    /// way as the northern entry.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone28S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32728);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 29 north: 32600 + 29 = 32629. This is the last of the twenties before
                    /// the name order jumps to zone 2.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone29N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32629);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 29 south: 32729. The next property is zone 2 rather than zone 30,
                    /// because members here are ordered by name as text.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone29S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32729);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 2 north: because names sort as strings, "Zone2N" falls after "Zone29S"
                    /// and before "Zone30N". The single-digit zone still adds to 32600, giving
                    /// 32602 with a leading zero in the last two digits, not 3262.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone2N {
                        // Reading this getter produces the same factory call as every other
                        // property; only the constant 32602 differs.
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32602);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 2 south: 32700 + 2 = 32702. The zero-padded form matches the northern
                    /// entry, 32602, so the 100 gap between hemispheres still holds.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone2S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32702);
                            return coordinateSystem;
                        }
                    }
                
                    /// <summary>
                    /// Zone 30 north: 32600 + 30 = 32630, which resumes numeric order after the
                    /// zone 2 pair.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone30N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32630);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 30 south: 32700 + 30 = 32730. It carries the same warning and
                    /// completion hiding as the others.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone30S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32730);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 31 north: 32600 + 31 = 32631. Nothing is computed at run time; the sum
                    /// is written out as a literal.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone31N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32631);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 31 south: 32731, which is 100 above 32631.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone31S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32731);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 32 north: 32600 + 32 = 32632. Each read delegates entirely to
                    /// CreateLightWeightInstance.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone32N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32632);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 32 south: 32700 + 32 = 32732, with the southern replacement named in
                    /// the warning.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone32S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32732);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 33 north: 32633. The last two digits equal the zone number in the
                    /// property name.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone33N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32633);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 33 south: 32700 + 33 = 32733. Swapping this literal with 32633 would
                    /// return the northern system under a southern name.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone33S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32733);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 34 north: 32600 + 34 = 32634. It is marked obsolete but still fully
                    /// functional for old callers.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone34N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32634);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 34 south: 32734, which is 100 more than the northern code for zone 34.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone34S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32734);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 35 north: 32600 + 35 = 32635. It is hidden from completion, so new code
                    /// does not reach for it by accident.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone35N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32635);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 35 south: 32700 + 35 = 32735, following the same single-call getter.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone35S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32735);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 36 north: 32636. The factory is called with this constant every time
                    /// the property is read.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone36N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32636);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 36 south: 32700 + 36 = 32736. The warning directs callers to the
                    /// SouthernHemisphere class.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone36S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32736);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 37 north: 32600 + 37 = 32637. The zone digits and the name suffix
                    /// agree, which is worth checking when editing entries.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone37N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32637);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 37 south: 32737, which is 100 above its northern counterpart 32637.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone37S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32737);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 38 north: 32600 + 38 = 32638, returned through the usual local
                    /// variable.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone38N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32638);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 38 south: 32700 + 38 = 32738. Using it produces a warning only, not an
                    /// error.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone38S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32738);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 39 north: 32639. This is the last of the thirties before text ordering
                    /// inserts zone 3.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone39N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32639);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 39 south: 32700 + 39 = 32739. The following property is zone 3, again
                    /// because names are ordered as strings.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone39S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32739);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 3 north: "Zone3N" sorts after "Zone39S", so it appears here. The code
                    /// is 32600 + 3 = 32603, with a padded zero keeping the five-digit form.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone3N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32603);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 3 south: 32700 + 3 = 32703, still exactly 100 above the northern 32603.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone3S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32703);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 40 north: 32600 + 40 = 32640, which returns to numeric order after the
                    /// zone 3 pair.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone40N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32640);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 40 south: 32740. It has the same hiding and warning-only deprecation as
                    /// the rest.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone40S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32740);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 41 north: 32600 + 41 = 32641. The factory alone decides what object
                    /// comes back.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone41N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32641);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 41 south: 32700 + 41 = 32741, which is 100 more than 32641.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone41S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32741);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 42 north: 32642. The literal's last two digits match the 42 in the
                    /// property name.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone42N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32642);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 42 south: 32700 + 42 = 32742. The warning text names the
                    /// SouthernHemisphere class.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone42S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32742);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 43 north: 32600 + 43 = 32643, one factory call per read.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone43N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32643);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 43 south: 32743. Changing the 6 to 7 in the third digit is the only
                    /// hemisphere difference.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone43S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32743);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 44 north: 32600 + 44 = 32644. It is obsolete with a warning and hidden
                    /// from completion.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone44N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32644);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 44 south: 32700 + 44 = 32744, paired with 32644 above.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone44S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32744);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 45 north: 32645. There is no cached copy, so repeated reads call the
                    /// factory repeatedly.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone45N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32645);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 45 south: 32700 + 45 = 32745, which is 100 above its northern twin.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone45S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32745);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 46 north: 32600 + 46 = 32646. The Obsolete text points callers to the
                    /// NorthernHemisphere class.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone46N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32646);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 46 south: 32746. It uses the same getter shape as every other property
                    /// here.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone46S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32746);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 47 north: 32600 + 47 = 32647. Only the literal distinguishes this
                    /// member from its neighbours.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone47N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32647);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 47 south: 32700 + 47 = 32747, which compiles for callers with a warning
                    /// only.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone47S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32747);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 48 north: 32648. The zone digits and the N suffix must stay in step
                    /// when entries are edited.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone48N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32648);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 48 south: 32700 + 48 = 32748, which is 100 above 32648.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone48S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32748);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 49 north: 32600 + 49 = 32649. This is the last of the forties before
                    /// text ordering inserts zone 4.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone49N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32649);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 49 south: 32749. Zone 4 follows next because "Zone4N" sorts after
                    /// "Zone49S".
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone49S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32749);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 4 north: 32600 + 4 = 32604, with a leading zero in the last two digits,
                    /// placed here by string order of the names.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone4N {
                        // This getter makes the same call as the others; only the padded constant
                        // 32604 differs.
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32604);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 4 south: 32700 + 4 = 32704, keeping the 100 gap from the northern
                    /// 32604.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone4S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32704);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 50 north: 32600 + 50 = 32650, which resumes numeric order after the
                    /// zone 4 pair.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone50N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32650);
                            return coordinateSystem;
                        }
                    }
            
                    /// <summary>
                    /// Zone 50 south: 32750. It is marked the same way as every other southern
                    /// entry.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone50S {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32750);
                            return coordinateSystem;
                        }
                    }
                    
                    /// <summary>
                    /// Zone 51 north: 32600 + 51 = 32651. This is the final member of this nested
                    /// class and follows the same pattern as all the entries above.
                    /// </summary>
                    [System.Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.", false)]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem WGS1984UTMZone51N {
                        get {
                            var coordinateSystem = CoordinateSystem.CreateLightWeightInstance(32651);
                            return coordinateSystem;
                        }
                    }
                }
            }
        }
    }
}
