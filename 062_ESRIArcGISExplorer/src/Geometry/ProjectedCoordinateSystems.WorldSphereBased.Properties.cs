using ESRI.ArcGISExplorer.Geometry;

namespace ESRI.ArcGISExplorer.Geometry 
{
    public sealed partial class CoordinateSystem 
    {
        public static partial class ProjectedCoordinateSystems 
        {            
            public static partial class WorldSphereBased 
            {        
                /// <summary>
                /// Bonne (Sphere). Gets the bonne (sphere) light weight construction coordinate system.
                /// </summary>
                public static CoordinateSystem BonneSphere
                {
                    // Every getter call builds a fresh lightweight instance from the numeric code
                    // rather than returning a shared object, so two reads are separate instances.
                    get { return CoordinateSystem.CreateLightWeightInstance(53024); }
                }
                /// <summary>
                /// Cassini (Sphere). Gets the Cassini (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem CassiniSphere
                {
                    // Each property differs only in the code passed, so a wrong code silently
                    // yields a different projection under the right name.
                    get { return CoordinateSystem.CreateLightWeightInstance(53028); }
                }
                /// <summary>
                /// Craster Parabolic (Sphere). Gets the Craster Parabolic (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem CrasterParabolicSphere
                {
                    // The codes in this class fall in the 53000 range and are not in alphabetical
                    // order, so copying a neighbour's code is an easy slip.
                    get { return CoordinateSystem.CreateLightWeightInstance(53046); }
                }
                /// <summary>
                /// Cylindrical Equal Area (Sphere). Gets the cylindrical equal area (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem CylindricalEqualAreaSphere
                {
                    // The code decides the projection; the property name and summary only describe
                    // it.
                    get { return CoordinateSystem.CreateLightWeightInstance(53034); }
                }
                /// <summary>
                /// Eckert III (Sphere). Gets 'the Eckert III (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EckertIIISphere
                {
                    // Eckert III through VI count downwards in their codes (53013 for III, 53010
                    // for VI), the reverse of the numeral order.
                    get { return CoordinateSystem.CreateLightWeightInstance(53013); }
                }
                /// <summary>
                /// Eckert II (Sphere). Gets the Eckert II (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EckertIISphere
                {
                    // Eckert II takes 53014, one above Eckert III, continuing the reversed order.
                    get { return CoordinateSystem.CreateLightWeightInstance(53014); }
                }
                /// <summary>
                /// Eckert I (Sphere). Gets the Eckert I (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EckertISphere
                {
                    get { return CoordinateSystem.CreateLightWeightInstance(53015); }
                }
                /// <summary>
                /// Eckert IV (Sphere). Gets the Eckert IV (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EckertIVSphere
                {
                    // Eckert IV takes 53012, between III and V.
                    get { return CoordinateSystem.CreateLightWeightInstance(53012); }
                }
                /// <summary>
                /// Eckert VI (Sphere). Gets the Eckert VI (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EckertVISphere
                {
                    // Eckert VI takes 53010, the lowest of the Eckert codes.
                    get { return CoordinateSystem.CreateLightWeightInstance(53010); }
                }
                /// <summary>
                /// Eckert V (Sphere). Gets the Eckert V (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EckertVSphere
                {
                    // Eckert V takes 53011, one above Eckert VI.
                    get { return CoordinateSystem.CreateLightWeightInstance(53011); }
                }
                /// <summary>
                /// Equidistant Conic (Sphere). Gets the Equidistant Conic (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EquidistantConicSphere
                {
                    // The conic code 53027 sits beside Cassini's 53028, so adjacent codes need not
                    // be related projections.
                    get { return CoordinateSystem.CreateLightWeightInstance(53027); }
                }
                /// <summary>
                /// Equidistant Cylindrical (Sphere). Gets the Equidistant Cylindrical (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem EquidistantCylindricalSphere
                {
                    // Equidistant Cylindrical, Miller Cylindrical and Plate Carree take the three
                    // lowest codes, 53002, 53003 and 53001.
                    get { return CoordinateSystem.CreateLightWeightInstance(53002); }
                }
                /// <summary>
                /// Flat Polar Quartic (Sphere). Gets the Flat Polar Quartic (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem FlatPolarQuarticSphere
                {
                    // Flat Polar Quartic at 53045 is one below Hammer-Aitoff and one above Craster
                    // Parabolic is not the case; Craster is 53046, so check each value on its own.
                    get { return CoordinateSystem.CreateLightWeightInstance(53045); }
                }
                /// <summary>
                /// Gall Stereographic (Sphere). Gets the Gall Stereographic (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem GallStereographicSphere
                {
                    // Gall Stereographic at 53016 follows the Eckert block numerically, not by
                    // name.
                    get { return CoordinateSystem.CreateLightWeightInstance(53016); }
                }
                /// <summary>
                /// Hammer-Aitoff (Sphere). Gets the Hammer-Aitoff (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem HammerAitoffSphere
                {
                    // Hammer-Aitoff takes 53044, next to Flat Polar Quartic's 53045.
                    get { return CoordinateSystem.CreateLightWeightInstance(53044); }
                }
                /// <summary>
                /// Hotine (Sphere). Gets the Hotine (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem HotineSphere
                {
                    // Hotine takes 53025, between Bonne's 53024 and Stereographic's 53026.
                    get { return CoordinateSystem.CreateLightWeightInstance(53025); }
                }
                /// <summary>
                /// Loximuthal (Sphere). Gets the Loximuthal (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem LoximuthalSphere
                {
                    // Loximuthal takes 53023, one above Quartic Authalic's 53022.
                    get { return CoordinateSystem.CreateLightWeightInstance(53023); }
                }
                /// <summary>
                /// Mercator (Sphere). Gets the Mercator (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem MercatorSphere
                {
                    // Mercator takes 53004, just after the three lowest cylindrical codes.
                    get { return CoordinateSystem.CreateLightWeightInstance(53004); }
                }
                /// <summary>
                /// Miller Cylindrical (Sphere). Gets the Miller Cylindrical (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem MillerCylindricalSphere
                {
                    // Miller Cylindrical takes 53003.
                    get { return CoordinateSystem.CreateLightWeightInstance(53003); }
                }
                /// <summary>
                /// Mollweide (Sphere). Gets the Mollweide (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem MollweideSphere
                {
                    // Mollweide takes 53009, one below Eckert VI.
                    get { return CoordinateSystem.CreateLightWeightInstance(53009); }
                }
                /// <summary>
                /// Plate Carree (Sphere). Gets the Plate Carree (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem PlateCarreeSphere
                {
                    // Plate Carree takes 53001, the lowest code in this class.
                    get { return CoordinateSystem.CreateLightWeightInstance(53001); }
                }
                /// <summary>
                /// Polyconic (Sphere). Gets the Polyconic (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem PolyconicSphere
                {
                    // Polyconic takes 53021, two below Loximuthal.
                    get { return CoordinateSystem.CreateLightWeightInstance(53021); }
                }
                /// <summary>
                /// Quartic Authalic (Sphere). Gets the Quartic Authalic (spher) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem QuarticAuthalicSphere
                {
                    // Quartic Authalic takes 53022.
                    get { return CoordinateSystem.CreateLightWeightInstance(53022); }
                }
                /// <summary>
                /// Robinson (Sphere). Gets the Robinson (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem RobinsonSphere
                {
                    // Robinson takes 53030, one above Van der Grinten I's 53029.
                    get { return CoordinateSystem.CreateLightWeightInstance(53030); }
                }
                /// <summary>
                /// Sinusoidal (Sphere). Gets the Sinusoidal (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem SinusoidalSphere
                {
                    // Sinusoidal takes 53008, one below Mollweide.
                    get { return CoordinateSystem.CreateLightWeightInstance(53008); }
                }
                /// <summary>
                /// Stereographic (Sphere). Gets the Stereographic (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem StereographicSphere
                {
                    // Stereographic takes 53026.
                    get { return CoordinateSystem.CreateLightWeightInstance(53026); }
                }
                /// <summary>
                /// Times (Sphere). Gets the Times (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem TimesSphere
                {
                    // Times takes 53048 and Vertical Perspective 53049, the highest codes here.
                    get { return CoordinateSystem.CreateLightWeightInstance(53048); }
                }
                /// <summary>
                /// Two-Point Equidistant (Sphere). Gets the Two-Point Equidistant (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem TwoPointEquidistantSphere
                {
                    // Two-Point Equidistant takes 53031, one above Robinson.
                    get { return CoordinateSystem.CreateLightWeightInstance(53031); }
                }
                /// <summary>
                /// Van der Grinten I (Sphere). Gets the Van der Grinten I (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem VanderGrintenISphere
                {
                    get { return CoordinateSystem.CreateLightWeightInstance(53029); }
                }
                /// <summary>
                /// Vertical Perspective (Sphere). Gets the Vertical Perspective (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem VerticalPerspectiveSphere
                {
                    // Vertical Perspective takes 53049, the highest code in this class.
                    get { return CoordinateSystem.CreateLightWeightInstance(53049); }
                }
                /// <summary>
                /// Winkel II (Sphere). Gets the Winkel II (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem WinkelIISphere
                {
                    // Winkel II takes 53019, one above Winkel I's 53018, so these two do count
                    // upwards unlike the Eckert set.
                    get { return CoordinateSystem.CreateLightWeightInstance(53019); }
                }
                /// <summary>
                /// Winkel I (Sphere). Gets the Winkel I (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem WinkelISphere
                {
                    get { return CoordinateSystem.CreateLightWeightInstance(53018); }
                }
                /// <summary>
                /// Winkel Tripel NGS (Sphere). Gets the Winkel Tripel NGS (sphere) light weight coordinate system.
                /// </summary>
                public static CoordinateSystem WinkelTripelNGSSphere
                {
                    // Winkel Tripel NGS takes 53042, apart from the other Winkel codes.
                    get { return CoordinateSystem.CreateLightWeightInstance(53042); }
                }        
            }//WorldSphereBased    		        
        }//ProjectedCoordinateSystems
    }    
}
