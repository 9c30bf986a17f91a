using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

#pragma warning disable 1591
namespace ESRI.ArcGISExplorer
{
    namespace Geometry
    {
        #region CoordinateSystem class
        /// <summary>
        /// Describes a coordinate system.
        /// </summary>
        public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
        {
            public static partial class ProjectedCoordinateSystems
            {
                /// <summary>
                /// The national grids of several countries.
                /// </summary>
                public static partial class NationalGrids
                {

                    #region Obsolete members that used to be here.
                    #region Moved to NationalGrids.Oceans
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Montserrat1958BritishWestIndiesGrid
                    {
                        // The property is static, has only a getter and has no backing field, so
                        // every read runs this body again and nothing carries over between reads.
                        // Nothing here caches, so whether two reads return the same object is left
                        // to CreateLightWeightInstance.
                        get
                        {
                            // This literal alone decides which system comes back. Changing it
                            // changes what every existing caller of
                            // Montserrat1958BritishWestIndiesGrid receives, and nothing fails to
                            // compile, because the property's name and type stay the same.
                            return CoordinateSystem.CreateLightWeightInstance(2004);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MountDillonTobagoGrid
                    {
                        // Reading this property still compiles, but it raises the Obsolete warning
                        // that names NationalGrids.Oceans. The attribute does not set the error
                        // flag, so builds that do not treat warnings as errors keep working.
                        get
                        {
                            // Passes 2066 on unchanged. There is no range check or lookup here, so
                            // a value the factory cannot handle would only show up inside
                            // CreateLightWeightInstance.
                            return CoordinateSystem.CreateLightWeightInstance(2066);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927CubaNorte
                    {
                        // EditorBrowsable(Never) hides NAD1927CubaNorte from code completion in
                        // referencing projects. The member stays public, so source that already
                        // names it keeps building.
                        get
                        {
                            // This getter uses 2085 and NAD1927CubaSur below uses 2086. Swapping
                            // the two literals would exchange the north and south results without
                            // any error.
                            return CoordinateSystem.CreateLightWeightInstance(2085);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927CubaSur
                    {
                        // Follows the same pattern as its siblings: the attribute pair, a static
                        // getter and a single factory call. A new alias added to this block should
                        // keep both attributes so that it gets the warning and is hidden in the
                        // editor.
                        get
                        {
                            // Returns the factory's result directly, with no null check or
                            // wrapping, so whatever CreateLightWeightInstance returns or throws
                            // for 2086 reaches the caller unchanged.
                            return CoordinateSystem.CreateLightWeightInstance(2086);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NEA74NoumeaLambert
                    {
                        // NEA74NoumeaLambert and NEA74NoumeaLambert2 differ only by a trailing
                        // digit in their names, yet they pass different integers. Neither value
                        // can be worked out from the other's name.
                        get
                        {
                            // For example, reading NEA74NoumeaLambert runs
                            // CreateLightWeightInstance(3165), and reading NEA74NoumeaLambert2
                            // runs CreateLightWeightInstance(3166).
                            return CoordinateSystem.CreateLightWeightInstance(3165);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NEA74NoumeaLambert2
                    {
                        get
                        {
                            // The getters do not depend on one another, so editing 3166 affects
                            // only NEA74NoumeaLambert2.
                            return CoordinateSystem.CreateLightWeightInstance(3166);
                        }
                    }
                    #endregion
                    #region Moved to NationalGrids.NewZealand
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NewZealandMapGrid
                    {
                        // The #region lines around this group only fold code in the editor. They
                        // do not change which class these properties belong to, so every one of
                        // them is still a direct member of NationalGrids.
                        get
                        {
                            // NewZealandMapGrid uses 27200, while the two island properties below
                            // use the consecutive values 27291 and 27292.
                            return CoordinateSystem.CreateLightWeightInstance(27200);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NewZealandNorthIsland
                    {
                        get
                        {
                            // NewZealandNorthIsland passes 27291. NewZealandSouthIsland below
                            // differs from it only in the last digit, so a typo between the two
                            // would not be caught by the compiler.
                            return CoordinateSystem.CreateLightWeightInstance(27291);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NewZealandSouthIsland
                    {
                        get
                        {
                            // Passes 27292. The getter has no parameters, so callers have no way
                            // to pick a different zone through this property.
                            return CoordinateSystem.CreateLightWeightInstance(27292);
                        }
                    }
                    #endregion
                    #region Moved to NationalGrids.NorthAmerica (or its derivatives)
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927GuatemalaNorte
                    {
                        // The Obsolete message refers to NationalGrids.NorthAmerica as plain text.
                        // If that target class is renamed, the compiler will not flag this message
                        // as out of date.
                        get
                        {
                            // Passes 32061. The matching Sur property just below passes 32062.
                            return CoordinateSystem.CreateLightWeightInstance(32061);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927GuatemalaSur
                    {
                        get
                        {
                            // Passes 32062. Reading NAD1927GuatemalaSur twice calls the factory
                            // twice with the same argument.
                            return CoordinateSystem.CreateLightWeightInstance(32062);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Ocotepeque1935CostaRicaLambertNorte
                    {
                        // A six-digit literal goes through the same call as the four- and
                        // five-digit ones elsewhere in this class; nothing here treats integers
                        // differently by size.
                        get
                        {
                            // Passes 102221. The Sur variant below uses 102222, so the Norte and
                            // Sur pair differ by one, just like the Guatemala pair above.
                            return CoordinateSystem.CreateLightWeightInstance(102221);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NorthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Ocotepeque1935CostaRicaLambertSur
                    {
                        get
                        {
                            // Passes 102222 and returns the factory's result as it is.
                            return CoordinateSystem.CreateLightWeightInstance(102222);
                        }
                    }
                    #endregion
                    #region Moved to NationalGrids.Europe
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem OSNI1952IrishNationalGrid
                    {
                        // This is the first property whose Obsolete message names
                        // NationalGrids.Europe. That group runs through SJTSKKrovakEastNorth and
                        // is the largest group in this class.
                        get
                        {
                            // Passes 29901. Callers that switch to the property the message names
                            // should check that it resolves to the same system before they rely on
                            // it.
                            return CoordinateSystem.CreateLightWeightInstance(29901);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PortugueseNationalGrid
                    {
                        get
                        {
                            // Passes 20790 for PortugueseNationalGrid.
                            return CoordinateSystem.CreateLightWeightInstance(20790);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo194258GUGiK80
                    {
                        // Pulkovo194258GUGiK80 is a separate member from the four
                        // Pulkovo1942Adj1958PolandZone properties below and uses a value unrelated
                        // to theirs.
                        get
                        {
                            // Passes 3328.
                            return CoordinateSystem.CreateLightWeightInstance(3328);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneII
                    {
                        // The four Poland zone properties that start here use the consecutive
                        // literals 2172, 2173, 2174 and 2175, in the same order as the zone
                        // numerals II to V in their names.
                        get
                        {
                            // Zone II passes 2172.
                            return CoordinateSystem.CreateLightWeightInstance(2172);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneIII
                    {
                        get
                        {
                            // Zone III passes 2173, one more than zone II.
                            return CoordinateSystem.CreateLightWeightInstance(2173);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneIV
                    {
                        get
                        {
                            // Zone IV passes 2174.
                            return CoordinateSystem.CreateLightWeightInstance(2174);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942Adj1958PolandZoneV
                    {
                        get
                        {
                            // Zone V passes 2175, the last of the run. A sixth zone added here
                            // would need its own property and literal, because the zone is never
                            // computed from the name.
                            return CoordinateSystem.CreateLightWeightInstance(2175);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem RDNew
                    {
                        // RDNew passes the same integer as Rijksdriehoekstelsel near the end of
                        // this class, so both properties request the same system from the factory.
                        get
                        {
                            // Passes 28992. If this literal ever changes, it should change in
                            // Rijksdriehoekstelsel too, or the two properties will stop agreeing.
                            return CoordinateSystem.CreateLightWeightInstance(28992);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem RDOld
                    {
                        get
                        {
                            // RDOld passes 28991, one less than RDNew. Mixing up the two literals
                            // would quietly hand callers the other system.
                            return CoordinateSystem.CreateLightWeightInstance(28991);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Roma1940GaussBoagaEst
                    {
                        // Roma1940GaussBoagaEst and Roma1940GaussBoagaOvest form a pair with
                        // neighbouring six-digit literals.
                        get
                        {
                            // Est passes 102093.
                            return CoordinateSystem.CreateLightWeightInstance(102093);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Roma1940GaussBoagaOvest
                    {
                        get
                        {
                            // Ovest passes 102094.
                            return CoordinateSystem.CreateLightWeightInstance(102094);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem RT9025gonWest
                    {
                        // Passes 2400 for RT9025gonWest. Nothing here validates or changes the
                        // value; the factory receives it as written.
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(2400);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SJTSKFerroKrovak
                    {
                        // There are four SJTSK properties, and their literals are easy to mix up.
                        // SJTSKFerroKrovak uses 2065, while SJTSKKrovak uses 102065, which shares
                        // the same last four digits.
                        get
                        {
                            // Passes 2065.
                            return CoordinateSystem.CreateLightWeightInstance(2065);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SJTSKFerroKrovakEastNorth
                    {
                        get
                        {
                            // SJTSKFerroKrovakEastNorth passes 102066. It sits between
                            // SJTSKKrovak's 102065 and SJTSKKrovakEastNorth's 102067, so the
                            // values do not follow the order in which the properties are declared.
                            return CoordinateSystem.CreateLightWeightInstance(102066);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SJTSKKrovak
                    {
                        get
                        {
                            // SJTSKKrovak passes 102065. Dropping the leading 10 would give 2065,
                            // the value SJTSKFerroKrovak uses, and the compiler would not notice.
                            return CoordinateSystem.CreateLightWeightInstance(102065);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SJTSKKrovakEastNorth
                    {
                        get
                        {
                            // Passes 102067, the last value of the Europe group.
                            return CoordinateSystem.CreateLightWeightInstance(102067);
                        }
                    }

                    #endregion    
                    #region Moved to NationalGrids.SouthAmerica
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PeruCentralZone
                    {
                        // The Peru properties are declared in alphabetical order (Central, East,
                        // West), but their literals are ordered West 24891, Central 24892, East
                        // 24893.
                        get
                        {
                            // Central passes 24892.
                            return CoordinateSystem.CreateLightWeightInstance(24892);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PeruEastZone
                    {
                        get
                        {
                            // East passes 24893.
                            return CoordinateSystem.CreateLightWeightInstance(24893);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PeruWestZone
                    {
                        get
                        {
                            // West passes 24891, the lowest of the three, even though it is
                            // declared last.
                            return CoordinateSystem.CreateLightWeightInstance(24891);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SAD1969BrazilPolyconic
                    {
                        // SAD1969BrazilPolyconic is the last member whose message names
                        // NationalGrids.SouthAmerica.
                        get
                        {
                            // Passes 29101 and has no other logic.
                            return CoordinateSystem.CreateLightWeightInstance(29101);
                        }
                    }
                    #endregion
                    #region Moved to NationalGrids.Asia
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Nahrwan1934IraqZone
                    {
                        // This is the start of the group whose Obsolete messages name
                        // NationalGrids.Asia. Like every group here, it consists only of getters
                        // that each make one factory call.
                        get
                        {
                            // Nahrwan1934IraqZone passes 3394.
                            return CoordinateSystem.CreateLightWeightInstance(3394);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem ObservatorioMeteorologico1965MacauGrid
                    {
                        get
                        {
                            // Passes 102159 for ObservatorioMeteorologico1965MacauGrid.
                            return CoordinateSystem.CreateLightWeightInstance(102159);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Palestine1923IsraelCSGrid
                    {
                        // The three Palestine1923 properties use consecutive literals, but in
                        // reverse of their declaration order: IsraelCSGrid 28193, PalestineBelt
                        // 28192 and PalestineGrid 28191.
                        get
                        {
                            // Passes 28193.
                            return CoordinateSystem.CreateLightWeightInstance(28193);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Palestine1923PalestineBelt
                    {
                        get
                        {
                            // Passes 28192.
                            return CoordinateSystem.CreateLightWeightInstance(28192);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Palestine1923PalestineGrid
                    {
                        get
                        {
                            // Passes 28191.
                            return CoordinateSystem.CreateLightWeightInstance(28191);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PhilippinesZoneI
                    {
                        // The five Philippines properties use the consecutive literals 25391 to
                        // 25395, and their last digit matches the Roman numeral in the name. For
                        // example, PhilippinesZoneIV passes 25394.
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(25391);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PhilippinesZoneII
                    {
                        get
                        {
                            // Zone II passes 25392.
                            return CoordinateSystem.CreateLightWeightInstance(25392);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PhilippinesZoneIII
                    {
                        get
                        {
                            // Zone III passes 25393.
                            return CoordinateSystem.CreateLightWeightInstance(25393);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PhilippinesZoneIV
                    {
                        get
                        {
                            // Zone IV passes 25394.
                            return CoordinateSystem.CreateLightWeightInstance(25394);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PhilippinesZoneV
                    {
                        get
                        {
                            // Zone V passes 25395. A zone cannot be chosen at run time; each zone
                            // has its own fixed property.
                            return CoordinateSystem.CreateLightWeightInstance(25395);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Pulkovo1942CaspianSeaMercator
                    {
                        get
                        {
                            // Passes 3388 for Pulkovo1942CaspianSeaMercator.
                            return CoordinateSystem.CreateLightWeightInstance(3388);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Qatar1948QatarGrid
                    {
                        // Three Qatar properties follow, each with an unrelated literal. The
                        // similar names do not mean similar values, so each one has to be checked
                        // on its own.
                        get
                        {
                            // Qatar1948QatarGrid passes 2099.
                            return CoordinateSystem.CreateLightWeightInstance(2099);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem QatarNationalGrid
                    {
                        get
                        {
                            // QatarNationalGrid passes 28600.
                            return CoordinateSystem.CreateLightWeightInstance(28600);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem QND1995QatarNationalGrid
                    {
                        get
                        {
                            // QND1995QatarNationalGrid passes 2932. Its name contains
                            // QatarNationalGrid, but it does not share that property's literal.
                            return CoordinateSystem.CreateLightWeightInstance(2932);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem RassadiranNakhleTaqi
                    {
                        get
                        {
                            // Passes 2057, the last value in the Asia group.
                            return CoordinateSystem.CreateLightWeightInstance(2057);
                        }
                    }
                    #endregion
                    #region Moved to NationalGrids.Oceans
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PohnpeiAzEq1971
                    {
                        // A second group whose messages name NationalGrids.Oceans starts here,
                        // apart from the first one at the top. Regions do not affect the compiled
                        // members, so splitting them like this changes nothing at run time.
                        get
                        {
                            // PohnpeiAzEq1971 passes 102237. SaipanAzEq1969 below passes the next
                            // value, 102238.
                            return CoordinateSystem.CreateLightWeightInstance(102237);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Reunion1947TMReunion
                    {
                        get
                        {
                            // Passes 3727 for Reunion1947TMReunion.
                            return CoordinateSystem.CreateLightWeightInstance(3727);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem RGNC199193LambertNewCaledonia
                    {
                        // RGNC199193LambertNewCaledonia and RGNC1991LambertNewCaledonia have
                        // nearly identical names but pass 3163 and 2984, so each should be checked
                        // separately against its name.
                        get
                        {
                            // Passes 3163.
                            return CoordinateSystem.CreateLightWeightInstance(3163);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem RGNC1991LambertNewCaledonia
                    {
                        get
                        {
                            // Passes 2984.
                            return CoordinateSystem.CreateLightWeightInstance(2984);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SaipanAzEq1969
                    {
                        get
                        {
                            // Passes 102238.
                            return CoordinateSystem.CreateLightWeightInstance(102238);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem StKitts1955BritishWestIndiesGrid
                    {
                        // The three BritishWestIndiesGrid properties here continue the run that
                        // Montserrat1958BritishWestIndiesGrid (2004) starts in the first Oceans
                        // group. St Kitts, St Lucia and St Vincent pass 2005, 2006 and 2007.
                        get
                        {
                            // Passes 2005.
                            return CoordinateSystem.CreateLightWeightInstance(2005);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem StLucia1955BritishWestIndiesGrid
                    {
                        get
                        {
                            // Passes 2006.
                            return CoordinateSystem.CreateLightWeightInstance(2006);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem StVincent1945BritishWestIndiesGrid
                    {
                        get
                        {
                            // Passes 2007, the last Oceans value in this class.
                            return CoordinateSystem.CreateLightWeightInstance(2007);
                        }
                    }
                    #endregion
                    #region Moved to NationalGrids.Africa
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NigeriaEastBelt
                    {
                        // The three Nigeria properties use consecutive literals that rise from
                        // west to east: West 26391, Mid 26392, East 26393. They are declared in
                        // the opposite order.
                        get
                        {
                            // East passes 26393.
                            return CoordinateSystem.CreateLightWeightInstance(26393);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NigeriaMidBelt
                    {
                        get
                        {
                            // Mid passes 26392.
                            return CoordinateSystem.CreateLightWeightInstance(26392);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NigeriaWestBelt
                    {
                        get
                        {
                            // West passes 26391.
                            return CoordinateSystem.CreateLightWeightInstance(26391);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NordAlgerie
                    {
                        // Four variants whose names start with Nord follow. NordAlgerie,
                        // NordAlgerieAncienneDegrees and NordAlgerieDegrees pass 30591, 102491 and
                        // 102591, so they cannot be told apart by any shared numeric pattern.
                        get
                        {
                            // Passes 30591. SudAlgerie further down passes 30592, one more than
                            // this.
                            return CoordinateSystem.CreateLightWeightInstance(30591);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NordAlgerieAncienneDegrees
                    {
                        get
                        {
                            // Passes 102491.
                            return CoordinateSystem.CreateLightWeightInstance(102491);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NordAlgerieDegrees
                    {
                        get
                        {
                            // Passes 102591.
                            return CoordinateSystem.CreateLightWeightInstance(102591);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NordMarocDegrees
                    {
                        get
                        {
                            // Passes 102191 for NordMarocDegrees. SaharaDegrees below uses 102193
                            // from the same six-digit range.
                            return CoordinateSystem.CreateLightWeightInstance(102191);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NordSahara1959VoirolUnifieNord
                    {
                        // The two NordSahara1959 properties differ only in their final Nord or Sud
                        // and pass 30791 and 30792.
                        get
                        {
                            // Passes 30791.
                            return CoordinateSystem.CreateLightWeightInstance(30791);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NordSahara1959VoirolUnifieSud
                    {
                        get
                        {
                            // Passes 30792.
                            return CoordinateSystem.CreateLightWeightInstance(30792);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SaharaDegrees
                    {
                        get
                        {
                            // Passes 102193.
                            return CoordinateSystem.CreateLightWeightInstance(102193);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SierraLeone1924NewColonyGrid
                    {
                        // The SierraLeone1924 pair uses the consecutive literals 2159 and 2160.
                        // The second one gains a digit place, so the two values look less alike
                        // than they are.
                        get
                        {
                            // Passes 2159.
                            return CoordinateSystem.CreateLightWeightInstance(2159);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SierraLeone1924NewWarOfficeGrid
                    {
                        get
                        {
                            // Passes 2160.
                            return CoordinateSystem.CreateLightWeightInstance(2160);
                        }
                    }
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem SudAlgerie
                    {
                        get
                        {
                            // Passes 30592, the last value in the Africa group.
                            return CoordinateSystem.CreateLightWeightInstance(30592);
                        }
                    }
                    #endregion
                    #region Moved to NationalGrids.Argentina
                    /// <summary>
                    /// Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Argentina.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Argentina.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PampadelCastilloArgentina2
                    {
                        // This is the only member whose message names NationalGrids.Argentina, so
                        // that region holds just this single getter.
                        get
                        {
                            // Passes 2082. The trailing 2 in the property name is part of the
                            // name, and the getter does nothing with it.
                            return CoordinateSystem.CreateLightWeightInstance(2082);
                        }
                    }
                    #endregion
                    #region Obsolete no longer supported

                    /// <summary>
                    /// Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.OtherGCS.NAD1983HARNGuamMapGridMeters instead.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.OtherGCS.NAD1983HARNGuamMapGridMeters instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNGuamMapGrid
                    {
                        // From here on the Obsolete messages say "Use ... instead" and name a
                        // specific replacement member rather than a class. This one points outside
                        // NationalGrids, to a member under StatePlane.OtherGCS whose name ends in
                        // Meters.
                        get
                        {
                            // Passes 102201. Callers moving to the named replacement should check
                            // that it yields the same system, because nothing here ties the two
                            // together.
                            return CoordinateSystem.CreateLightWeightInstance(102201);
                        }
                    }
                    /// <summary>
                    /// Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.ProvisionalSouthAmericanDatum1956ICNRegional instead.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.ProvisionalSouthAmericanDatum1956ICNRegional instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem PSAD1956ICNRegional
                    {
                        // The message names a replacement whose name is spelled out,
                        // ProvisionalSouthAmericanDatum1956ICNRegional, instead of the PSAD1956
                        // prefix used in this property's name.
                        get
                        {
                            // Passes 2317.
                            return CoordinateSystem.CreateLightWeightInstance(2317);
                        }
                    }
                    /// <summary>
                    /// Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.RDNew instead.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.RDNew instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Rijksdriehoekstelsel
                    {
                        // Rijksdriehoekstelsel is a second alias for the same literal as RDNew in
                        // this class, and its message points to RDNew under NationalGrids.Europe.
                        get
                        {
                            // Passes 28992, the same value as RDNew above, so both getters make
                            // identical factory calls. Changing one without the other would make
                            // the two names return different systems.
                            return CoordinateSystem.CreateLightWeightInstance(28992);
                        }
                    }
                    #endregion
                    #endregion
                }
#pragma warning restore 1591
                #endregion


            }
        }
    }
}
