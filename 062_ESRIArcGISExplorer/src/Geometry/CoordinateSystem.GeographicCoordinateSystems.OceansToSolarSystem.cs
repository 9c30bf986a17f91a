/*
 * Publishes named geographic coordinate systems as static read-only properties, grouped into
 * nested static classes. Every getter passes one fixed integer code to CreateLightWeightInstance
 * and returns whatever that call produces. The members of Oceans and of SolarSystem are all marked
 * Obsolete and hidden from editors, and each message sends callers to another group; PacificOcean
 * members carry neither attribute. Many obsolete Oceans members pass the same code as a
 * PacificOcean member with the same name, so a caller who follows the message ends up with the
 * same argument. None of these properties keeps state, so every read makes its own call.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        public static partial class GeographicCoordinateSystems
        {
            public static partial class Oceans
            {
                /// <summary>
                /// Oceans is partial, so members may also be declared in another body of it.
                /// Obsolete with only a message makes each use a compiler warning, not an error, so
                /// old callers still build. Madeira1936 lists its two attributes in the opposite
                /// order from the members below; attribute order changes neither effect.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Madeira1936
                {
                    // There is no setter, so callers cannot replace the value. Each read runs this
                    // body again rather than returning a stored object.
                    get
                    {
                        // 4185 is passed unchanged. This getter does nothing to the result before
                        // returning it, so any caching or validation happens only inside
                        // CreateLightWeightInstance.
                        var cs = CreateLightWeightInstance(4185);
                        // The local adds no step; returning the call directly would give callers
                        // the same object.
                        return cs;
                    }
                }

                /// <summary>
                /// EditorBrowsable Never keeps the member out of IntelliSense but leaves it
                /// callable, so code that already names Oceans.Mahe1971 still compiles.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Africa.")]
                public static CoordinateSystem Mahe1971
                {
                    get
                    {
                        // This message points to the Africa group rather than PacificOcean, so
                        // PacificOcean below has no Mahe1971 to compare codes with. Changing 4256
                        // would change what every old caller gets.
                        var cs = CreateLightWeightInstance(4256);
                        return cs;
                    }
                }

                /// <summary>
                /// Majuro is the first obsolete member with a twin below: this getter and
                /// PacificOcean.Majuro both pass 104113. Moving a caller therefore changes only the
                /// path it reads, not the code passed.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem Majuro
                {
                    get
                    {
                        // 104113 has six digits while most codes around it have four. The call
                        // takes every code as an int, so the length changes nothing here.
                        var cs = CreateLightWeightInstance(104113);
                        return cs;
                    }
                }
                /// <summary>
                /// Maupiti1983 passes 4692, as PacificOcean.Maupiti1983 does. If one of the pair is
                /// edited, the other must be edited too or the two names will diverge.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem Maupiti1983
                {
                    get
                    {
                        // The code is fixed at compile time, so this property always passes the
                        // same argument, whatever else has run before.
                        var cs = CreateLightWeightInstance(4692);
                        return cs;
                    }
                }

                /// <summary>
                /// MidwayAstro1961 and PacificOcean.MidwayAstro1961 both pass 4727.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem MidwayAstro1961
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4727);
                        return cs;
                    }
                }

                /// <summary>
                /// Montserrat1958 now belongs to Caribbean. Removing or renaming this hidden member
                /// would break every caller that still reads Oceans.Montserrat1958, because the
                /// Obsolete attribute only warns.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem Montserrat1958
                {
                    get
                    {
                        // Montserrat1958, StKitts1955, StLucia1955 and StVincent1945 pass 4604
                        // through 4607. Each getter hard-codes its own number, so none depends on
                        // that run.
                        var cs = CreateLightWeightInstance(4604);
                        return cs;
                    }
                }

                /// <summary>
                /// Moorea1987 passes 4691, the same code as PacificOcean.Moorea1987.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem Moorea1987
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4691);
                        return cs;
                    }
                }

                /// <summary>
                /// MOP78 passes 4639, as PacificOcean.MOP78 does. The names match letter for
                /// letter, so only the class prefix changes when a caller is moved.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem MOP78
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4639);
                        return cs;
                    }
                }

                /// <summary>
                /// NEA74Noumea has a twin in PacificOcean; both pass 4644.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem NEA74Noumea
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4644);
                        return cs;
                    }
                }

                /// <summary>
                /// ObservMeteorologico1939 now belongs to AtlanticOcean, and PacificOcean has no
                /// member of this name. Its code, 37245, has five digits.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem ObservMeteorologico1939
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(37245);
                        return cs;
                    }
                }

                /// <summary>
                /// The message sends callers to NorthAmerica, yet PacificOcean.OldHawaiian below
                /// passes the same 4135. Reading either name passes identical arguments.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.NorthAmerica.")]
                public static CoordinateSystem OldHawaiian
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4135);
                        return cs;
                    }
                }

                /// <summary>
                /// PicodeLasNieves has no counterpart in PacificOcean; its message points to
                /// AtlanticOcean.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem PicodeLasNieves
                {
                    get
                    {
                        // 4728 differs by one from PitcairnAstro1967's 4729. Codes are hard-coded
                        // individually and never computed from neighbours.
                        var cs = CreateLightWeightInstance(4728);
                        return cs;
                    }
                }

                /// <summary>
                /// PitcairnAstro1967 and PacificOcean.PitcairnAstro1967 both pass 4729.
                /// PacificOcean also has Pitcairn2006, which passes the different code 4763, so the
                /// two must not be swapped.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem PitcairnAstro1967
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4729);
                        return cs;
                    }
                }

                /// <summary>
                /// This message names a single replacement member rather than only a group.
                /// PitondesNeiges and the later Reunion both pass 4626, so two obsolete names here
                /// give the same argument.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Use CoordinateSystem.GeographicCoordinateSystems.IndianOcean.Reunion1947 instead.")]
                public static CoordinateSystem PitondesNeiges
                {
                    get
                    {
                        // Same code as Reunion below; editing one without the other would make the
                        // two old names disagree.
                        var cs = CreateLightWeightInstance(4626);
                        return cs;
                    }
                }

                /// <summary>
                /// Pohnpei passes 104109, matching PacificOcean.Pohnpei.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem Pohnpei
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104109);
                        return cs;
                    }
                }

                /// <summary>
                /// PortoSanto1936 passes 4615 and PortoSanto1995 passes 4663. The names differ only
                /// in year, so a caller changing one for the other gets a different code.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem PortoSanto1936
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4615);
                        return cs;
                    }
                }

                /// <summary>
                /// PortoSanto1995 points to AtlanticOcean, as PortoSanto1936 does.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem PortoSanto1995
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4663);
                        return cs;
                    }
                }

                /// <summary>
                /// PuertoRico now belongs to Caribbean; nothing in PacificOcean shares its name.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem PuertoRico
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4139);
                        return cs;
                    }
                }

                /// <summary>
                /// Reunion repeats PitondesNeiges: same 4626 and the same replacement named in its
                /// message.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Use CoordinateSystem.GeographicCoordinateSystems.IndianOcean.Reunion1947 instead.")]
                public static CoordinateSystem Reunion
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4626);
                        return cs;
                    }
                }

                /// <summary>
                /// RGFG1995 points to SouthAmerica, one of the few members sent to a continental
                /// group.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SouthAmerica.")]
                public static CoordinateSystem RGFG1995
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4624);
                        return cs;
                    }
                }

                /// <summary>
                /// RGNC1991 passes 4645 and RGNC199193 passes 4749. Both have twins in PacificOcean
                /// with the same codes, so each keeps its own number after a caller moves.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem RGNC1991
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4645);
                        return cs;
                    }
                }

                /// <summary>
                /// RGNC199193 and PacificOcean.RGNC199193 both pass 4749.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem RGNC199193
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4749);
                        return cs;
                    }
                }

                /// <summary>
                /// RGPF and PacificOcean.RGPF both pass 4687.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem RGPF
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4687);
                        return cs;
                    }
                }

                /// <summary>
                /// RGR1992 points to IndianOcean and has no twin in PacificOcean.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.IndianOcean.")]
                public static CoordinateSystem RGR1992
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4627);
                        return cs;
                    }
                }

                /// <summary>
                /// RRAF1991, SainteAnne and the St names nearby all point to Caribbean, where they
                /// are meant to be read from now on.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem RRAF1991
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4640);
                        return cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem SainteAnne
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4622);
                        return cs;
                    }
                }

                /// <summary>
                /// SaintPierreetMiquelon1950 is sent to NorthAmerica, not to an ocean group.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.NorthAmerica.")]
                public static CoordinateSystem SaintPierreetMiquelon1950
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4638);
                        return cs;
                    }
                }

                /// <summary>
                /// SantoDOS1965 passes 4730, as PacificOcean.SantoDOS1965 does.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem SantoDOS1965
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4730);
                        return cs;
                    }
                }

                /// <summary>
                /// SaoBraz passes 37249, a five-digit code like ObservMeteorologico1939's 37245,
                /// and both point to AtlanticOcean.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem SaoBraz
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(37249);
                        return cs;
                    }
                }

                /// <summary>
                /// SapperHill1943 and SelvagemGrande1938 also point to AtlanticOcean; neither has a
                /// PacificOcean twin.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem SapperHill1943
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4292);
                        return cs;
                    }
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem SelvagemGrande1938
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4616);
                        return cs;
                    }
                }

                /// <summary>
                /// Solomon1968 and PacificOcean.Solomon1968 both pass 4718.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem Solomon1968
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4718);
                        return cs;
                    }
                }

                /// <summary>
                /// ST71Belep passes 4643 and ST84IledesPins passes 4642, so the later-named member
                /// has the lower code. Members are ordered by name, not by code.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem ST71Belep
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4643);
                        return cs;
                    }
                }

                /// <summary>
                /// ST84IledesPins matches PacificOcean.ST84IledesPins on 4642.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem ST84IledesPins
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4642);
                        return cs;
                    }
                }

                /// <summary>
                /// ST87Ouvea passes 4750, as its PacificOcean twin does.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem ST87Ouvea
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4750);
                        return cs;
                    }
                }

                /// <summary>
                /// StKitts1955 points to Caribbean and passes 4605.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem StKitts1955
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4605);
                        return cs;
                    }
                }

                /// <summary>
                /// StLucia1955 also points to Caribbean, passing 4606.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem StLucia1955
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4606);
                        return cs;
                    }
                }

                /// <summary>
                /// StVincent1945 ends the Caribbean run with 4607.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.Caribbean.")]
                public static CoordinateSystem StVincent1945
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4607);
                        return cs;
                    }
                }

                /// <summary>
                /// The message names PacificOcean.Tahaa1954, whose getter passes the same 4629 as
                /// this one. Following the message therefore keeps the argument and changes only
                /// the name.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Use CoordinateSystem.GeographicCoordinateSystems.PacificOcean.Tahaa1954 instead.")]
                public static CoordinateSystem Tahaa
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4629);
                        return cs;
                    }
                }

                /// <summary>
                /// Tahiti passes 4628 and Tahiti1979 passes 4690. Both have same-named twins in
                /// PacificOcean that pass the same codes.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem Tahiti
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4628);
                        return cs;
                    }
                }

                /// <summary>
                /// Tahiti1979 is a different member from Tahiti, with code 4690, not 4628.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem Tahiti1979
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4690);
                        return cs;
                    }
                }

                /// <summary>
                /// TernIslandAstro1961 and its PacificOcean twin both pass 4707.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem TernIslandAstro1961
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4707);
                        return cs;
                    }
                }

                /// <summary>
                /// TristanAstro1968 points to AtlanticOcean; PacificOcean has no member of this
                /// name.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.AtlanticOcean.")]
                public static CoordinateSystem TristanAstro1968
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4734);
                        return cs;
                    }
                }

                /// <summary>
                /// VanuaLevu1915 passes 4748, as PacificOcean.VanuaLevu1915 does.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem VanuaLevu1915
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4748);
                        return cs;
                    }
                }

                /// <summary>
                /// VitiLevu1916 passes 4731. PacificOcean also declares VitiLevu1912 with 4752,
                /// which has no obsolete counterpart here.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem VitiLevu1916
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4731);
                        return cs;
                    }
                }

                /// <summary>
                /// WakeEniwetok1960 and its twin both pass 4732.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem WakeEniwetok1960
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4732);
                        return cs;
                    }
                }

                /// <summary>
                /// WakeIslandAstro1952 closes Oceans. It passes 4733, matching the last
                /// PacificOcean member.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.PacificOcean.")]
                public static CoordinateSystem WakeIslandAstro1952
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4733);
                        return cs;
                    }
                }
            }

            /// <summary>
            /// PacificOcean is declared without partial, so all of its members must live in this
            /// one body; a second declaration of the same nested class would not compile. It
            /// carries no Obsolete attributes, so using it gives no warnings.
            /// </summary>
            public static class PacificOcean
            {
                /// <summary>
                /// AlaskanIslands passes 37260. Like every member here, it runs
                /// CreateLightWeightInstance again on each read.
                /// </summary>
                public static CoordinateSystem AlaskanIslands
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(37260);
                        return cs;
                    }
                }

                /// <summary>
                /// AmericanSamoa1962, like the members before Majuro, exists only in this group, so
                /// no obsolete name passes 4169.
                /// </summary>
                public static CoordinateSystem AmericanSamoa1962
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4169);
                        return cs;
                    }
                }

                /// <summary>
                /// AstroBeaconE1945 passes 4709 and AstronomicalStation1952 passes 4711. The two
                /// codes are not adjacent, although the names are.
                /// </summary>
                public static CoordinateSystem AstroBeaconE1945
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4709);
                        return cs;
                    }
                }

                public static CoordinateSystem AstronomicalStation1952
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4711);
                        return cs;
                    }
                }

                /// <summary>
                /// BabSouth passes 104112, one below Majuro's 104113. Each is hard-coded on its
                /// own.
                /// </summary>
                public static CoordinateSystem BabSouth
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104112);
                        return cs;
                    }
                }

                public static CoordinateSystem BellevueIGN
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4714);
                        return cs;
                    }
                }

                /// <summary>
                /// CantonAstro1966 and ChathamIslandAstro1971 pass 4716 and 4672; alphabetical
                /// order gives no hint of a member's code.
                /// </summary>
                public static CoordinateSystem CantonAstro1966
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4716);
                        return cs;
                    }
                }

                public static CoordinateSystem ChathamIslandAstro1971
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4672);
                        return cs;
                    }
                }

                /// <summary>
                /// DOS1968 passes 37218, a five-digit code. The int parameter takes it as readily
                /// as a four- or six-digit one.
                /// </summary>
                public static CoordinateSystem DOS1968
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(37218);
                        return cs;
                    }
                }

                public static CoordinateSystem EasterIsland1967
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4719);
                        return cs;
                    }
                }

                public static CoordinateSystem FatuIva1972
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4688);
                        return cs;
                    }
                }

                /// <summary>
                /// Fiji1956 passes 4721 while Fiji1986 passes 4720, so the later year has the lower
                /// code. Read each getter to learn its code; its position does not tell you.
                /// </summary>
                public static CoordinateSystem Fiji1956
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4721);
                        return cs;
                    }
                }

                public static CoordinateSystem Fiji1986
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4720);
                        return cs;
                    }
                }

                /// <summary>
                /// Guam1963 passes 4675 and GUX1Astro passes 37221; neither has an obsolete twin in
                /// Oceans.
                /// </summary>
                public static CoordinateSystem Guam1963
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4675);
                        return cs;
                    }
                }

                public static CoordinateSystem GUX1Astro
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(37221);
                        return cs;
                    }
                }

                /// <summary>
                /// IGN53Mare, IGN56Lifou, IGN63HivaOa and the two IGN72 members pass 4641, 4633,
                /// 4689, 4662 and 4630. The shared prefix does not mean shared or consecutive
                /// codes.
                /// </summary>
                public static CoordinateSystem IGN53Mare
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4641);
                        return cs;
                    }
                }

                public static CoordinateSystem IGN56Lifou
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4633);
                        return cs;
                    }
                }

                public static CoordinateSystem IGN63HivaOa
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4689);
                        return cs;
                    }
                }

                public static CoordinateSystem IGN72GrandeTerre
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4662);
                        return cs;
                    }
                }

                public static CoordinateSystem IGN72NukuHiva
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4630);
                        return cs;
                    }
                }

                /// <summary>
                /// JohnstonIsland1961 and KusaieAstro1951 pass 4725 and 4735 and have no Oceans
                /// counterpart.
                /// </summary>
                public static CoordinateSystem JohnstonIsland1961
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4725);
                        return cs;
                    }
                }

                public static CoordinateSystem KusaieAstro1951
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4735);
                        return cs;
                    }
                }

                /// <summary>
                /// Majuro is the target of Oceans.Majuro and passes the same 104113; the two must
                /// change together to stay equal.
                /// </summary>
                public static CoordinateSystem Majuro
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104113);
                        return cs;
                    }
                }

                /// <summary>
                /// Maupiti1983 and the members below through WakeIslandAstro1952 mostly repeat a
                /// code used by a same-named obsolete Oceans member.
                /// </summary>
                public static CoordinateSystem Maupiti1983
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4692);
                        return cs;
                    }
                }

                public static CoordinateSystem MidwayAstro1961
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4727);
                        return cs;
                    }
                }

                public static CoordinateSystem Moorea1987
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4691);
                        return cs;
                    }
                }

                public static CoordinateSystem MOP78
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4639);
                        return cs;
                    }
                }

                /// <summary>
                /// NAD1983MARP00 passes 104260 and NAD1983PACP00 passes 104259. The names differ
                /// only in the middle letters, so a typo would silently select the other code.
                /// </summary>
                public static CoordinateSystem NAD1983MARP00
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104260);
                        return cs;
                    }
                }

                public static CoordinateSystem NAD1983PACP00
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104259);
                        return cs;
                    }
                }

                public static CoordinateSystem NEA74Noumea
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4644);
                        return cs;
                    }
                }

                /// <summary>
                /// OldHawaiian passes 4135, the code of Oceans.OldHawaiian. OldHawaiianIntl1924,
                /// just below, uses the different code 104138.
                /// </summary>
                public static CoordinateSystem OldHawaiian
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4135);
                        return cs;
                    }
                }

                public static CoordinateSystem OldHawaiianIntl1924
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104138);
                        return cs;
                    }
                }

                /// <summary>
                /// Pitcairn2006 passes 4763, not the 4729 of PitcairnAstro1967 below.
                /// </summary>
                public static CoordinateSystem Pitcairn2006
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4763);
                        return cs;
                    }
                }

                public static CoordinateSystem PitcairnAstro1967
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4729);
                        return cs;
                    }
                }

                /// <summary>
                /// Pohnpei passes 104109, the same code as Oceans.Pohnpei.
                /// </summary>
                public static CoordinateSystem Pohnpei
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104109);
                        return cs;
                    }
                }

                public static CoordinateSystem RGNC1991
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4645);
                        return cs;
                    }
                }

                public static CoordinateSystem RGNC199193
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4749);
                        return cs;
                    }
                }

                public static CoordinateSystem RGPF
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4687);
                        return cs;
                    }
                }

                public static CoordinateSystem SantoDOS1965
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4730);
                        return cs;
                    }
                }

                public static CoordinateSystem Solomon1968
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4718);
                        return cs;
                    }
                }

                public static CoordinateSystem ST71Belep
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4643);
                        return cs;
                    }
                }

                public static CoordinateSystem ST84IledesPins
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4642);
                        return cs;
                    }
                }

                public static CoordinateSystem ST87Ouvea
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4750);
                        return cs;
                    }
                }

                /// <summary>
                /// Tahaa1954 is the replacement named by Oceans.Tahaa's message, and both pass
                /// 4629.
                /// </summary>
                public static CoordinateSystem Tahaa1954
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4629);
                        return cs;
                    }
                }

                /// <summary>
                /// Tahiti and Tahiti1979 pass 4628 and 4690, the same codes as their obsolete
                /// twins.
                /// </summary>
                public static CoordinateSystem Tahiti
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4628);
                        return cs;
                    }
                }

                public static CoordinateSystem Tahiti1979
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4690);
                        return cs;
                    }
                }

                public static CoordinateSystem TernIslandAstro1961
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4707);
                        return cs;
                    }
                }

                public static CoordinateSystem VanuaLevu1915
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4748);
                        return cs;
                    }
                }

                /// <summary>
                /// VitiLevu1912 passes 4752 and VitiLevu1916 passes 4731. Only the 1916 member has
                /// an obsolete twin in Oceans.
                /// </summary>
                public static CoordinateSystem VitiLevu1912
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4752);
                        return cs;
                    }
                }

                public static CoordinateSystem VitiLevu1916
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4731);
                        return cs;
                    }
                }

                public static CoordinateSystem WakeEniwetok1960
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4732);
                        return cs;
                    }
                }

                /// <summary>
                /// WakeIslandAstro1952 passes 4733, matching Oceans.WakeIslandAstro1952.
                /// </summary>
                public static CoordinateSystem WakeIslandAstro1952
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(4733);
                        return cs;
                    }
                }

            }

            public static partial class SolarSystem
            {
                /// <summary>
                /// SolarSystem is partial, and these hidden members point to nested groups such as
                /// SolarSystem.Jupiter. Old callers can still read Adrastea2000 and the others
                /// straight from SolarSystem, with a warning.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Adrastea2000
                {
                    get
                    {
                        // Adrastea2000, Amalthea2000 and Ananke2000 pass 104909, 104910 and
                        // 104911. Each value is written out in full, not derived from the others.
                        var cs = CreateLightWeightInstance(104909);
                        return cs;
                    }
                }

                /// <summary>
                /// Amalthea2000 is sent to Jupiter, as Adrastea2000 is.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Amalthea2000
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104910);
                        return cs;
                    }
                }

                /// <summary>
                /// Ananke2000 is the last of the three members sent to Jupiter.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Ananke2000
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104911);
                        return cs;
                    }
                }

                /// <summary>
                /// Ariel2000 is sent to Uranus and passes 104945. Belinda2000 and Bianca2000 below
                /// follow with 104946 and 104947.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Ariel2000
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104945);
                        return cs;
                    }
                }

                /// <summary>
                /// Atlas2000 is the only member here sent to Saturn; its code is 104926.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Atlas2000
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104926);
                        return cs;
                    }
                }

                /// <summary>
                /// Belinda2000 is sent to Uranus. Removing it would break callers that still use
                /// the flat SolarSystem path.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Belinda2000
                {
                    get
                    {
                        var cs = CreateLightWeightInstance(104946);
                        return cs;
                    }
                }

                /// <summary>
                /// Bianca2000 closes SolarSystem. Like every getter in the file, it keeps no result
                /// between reads.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Bianca2000
                {
                    get
                    {
                        // 104947 is passed unchanged, and the result goes straight back to the
                        // caller.
                        var cs = CreateLightWeightInstance(104947);
                        return cs;
                    }
                }
            }
        }
    }
}
