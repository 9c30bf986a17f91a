/*
 * Exposes a catalogue of solar-system coordinate systems as static read-only properties, grouped
 * by planet in nested static classes. Each getter hands one hard-coded integer code to
 * CreateLightWeightInstance and returns whatever that factory produces. No state is kept here:
 * there are no fields, no caching and no required order of calls, so each property read goes back
 * to the factory. The members declared directly on SolarSystem are obsolete, editor-hidden entries
 * whose messages point to a planet class. Wherever one of them also appears under Earth, Jupiter,
 * Mars, Mercury or Neptune in this file, both pass the same code, so old and new call paths reach
 * the factory with identical input.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Represents a spatial reference containing geographic or projected coordinates in a Cartesian coordinate system.
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        #region Nested Types

        /// <summary>
        /// A class to get common <see cref="T:GeographicCoordinateSystem"></see> instances.
        /// </summary>
        public static partial class GeographicCoordinateSystems 
        {
            /// <summary>
            /// A class to get common <see cref="T:GeographicCoordinateSystem"></see> instances for bodies in our solar system.
            /// </summary>
            public static partial class SolarSystem
            {
                #region Nested Types

                /// <summary>
                /// A class to get common <see cref="T:GeographicCoordinateSystem"></see> instances for Earth.
                /// </summary>
                public static class Earth
                {
                    #region Public methods

                    /// <summary>
                    /// Icrf 1982 with reference to Moon2000.
                    /// </summary>
                    public static CoordinateSystem Moon2000
                    {
                        // The getter has no backing field, so each read of Moon2000 calls the
                        // factory again rather than reusing an earlier result; whether two reads
                        // yield the same object is decided by CreateLightWeightInstance.
                        get
                        {
                            // Code 104903 must stay identical to the one in the obsolete
                            // SolarSystem.Moon2000 member, because that member's message sends
                            // callers here and both paths are expected to reach the factory with
                            // the same input.
                            CoordinateSystem csInst = CreateLightWeightInstance(104903);
                            // The result is returned as-is, with no null check or validation here,
                            // so any failure or unusual value from the factory reaches the caller
                            // unchanged.
                            return csInst;
                        }
                    }
                    #endregion
                }

                /// <summary>
                /// A class to get common <see cref="T:GeographicCoordinateSystem"></see> instances for Jupiter.
                /// </summary>
                public static class Jupiter
                {
                    #region Public methods

                    /// <summary>
                    /// Icrf 1982 with reference to Adrastea2000.
                    /// </summary>
                    public static CoordinateSystem Adrastea2000
                    {
                        // Adrastea2000 appears only under Jupiter; no obsolete SolarSystem member
                        // in this file carries code 104909, so there is no second copy of this
                        // code to keep in sync.
                        get
                        {
                            // The Jupiter moon codes in this class run consecutively from 104909
                            // (Adrastea2000) to 104924 (Thebe2000), following the alphabetical
                            // order of the property names; Jupiter2000 sits outside that run at
                            // 104908.
                            CoordinateSystem csInst = CreateLightWeightInstance(104909);
                            // Nothing here keeps a reference to the returned CoordinateSystem, a
                            // type that implements IDisposableWrapper, so holding on to it or
                            // releasing it is left to the caller.
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Amalthea2000.
                    /// </summary>
                    public static CoordinateSystem Amalthea2000
                    {
                        // Amalthea2000, like Adrastea2000 and Ananke2000, has no obsolete
                        // duplicate on SolarSystem in this file, so code 104910 occurs only in
                        // this getter.
                        get
                        {
                            // Code 104910 is next in the Jupiter run after Adrastea2000's 104909;
                            // changing it would break the otherwise unbroken consecutive numbering
                            // of the moons in this class.
                            CoordinateSystem csInst = CreateLightWeightInstance(104910);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Ananke2000.
                    /// </summary>
                    public static CoordinateSystem Ananke2000
                    {
                        // Ananke2000 is the last of the three Jupiter members with no obsolete
                        // SolarSystem counterpart; its code 104911 appears nowhere else in this
                        // file.
                        get
                        {
                            // Code 104911 sits between Amalthea2000 (104910) and Callisto2000
                            // (104912) in the consecutive Jupiter run.
                            CoordinateSystem csInst = CreateLightWeightInstance(104911);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Callisto2000.
                    /// </summary>
                    public static CoordinateSystem Callisto2000
                    {
                        get
                        {
                            // Code 104912 also appears in the obsolete SolarSystem.Callisto2000;
                            // both getters must pass the same value, or code compiled against the
                            // old path would get a different coordinate system from code using
                            // this one.
                            CoordinateSystem csInst = CreateLightWeightInstance(104912);
                            // The factory result is passed straight back, so this property adds no
                            // checks of its own on top of CreateLightWeightInstance.
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Carme2000.
                    /// </summary>
                    public static CoordinateSystem Carme2000
                    {
                        get
                        {
                            // Code 104913 is duplicated in the obsolete SolarSystem.Carme2000,
                            // whose message points callers to this class; any change here has to
                            // be mirrored there.
                            CoordinateSystem csInst = CreateLightWeightInstance(104913);
                            // A fresh factory call happens on every read because the getter stores
                            // nothing between calls.
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Elara2000.
                    /// </summary>
                    public static CoordinateSystem Elara2000
                    {
                        get
                        {
                            // Code 104914 is shared with the obsolete SolarSystem.Elara2000, and
                            // the two must stay equal so both access paths behave alike.
                            CoordinateSystem csInst = CreateLightWeightInstance(104914);
                            // The local variable only names the factory result before it is
                            // returned; the getter does nothing else with it.
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Europa2000.
                    /// </summary>
                    public static CoordinateSystem Europa2000
                    {
                        // Europa2000 keeps the same shape as its neighbours: there are no fields
                        // or locks, so concurrent reads simply make independent factory calls.
                        get
                        {
                            // Code 104915 matches the obsolete SolarSystem.Europa2000 member;
                            // editing one without the other would make old callers and new callers
                            // diverge.
                            CoordinateSystem csInst = CreateLightWeightInstance(104915);
                            return csInst;
                        }
                    }
                    /// <summary>
                    /// Icrf 1982 with reference to Ganymede2000.
                    /// </summary>
                    public static CoordinateSystem Ganymede2000
                    {
                        // The getter for Ganymede2000 repeats the single-call pattern; there is no
                        // lazy field to reset or invalidate.
                        get
                        {
                            // Code 104916 is also passed by the obsolete SolarSystem.Ganymede2000,
                            // which must keep the same value.
                            CoordinateSystem csInst = CreateLightWeightInstance(104916);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Himalia2000.
                    /// </summary>
                    public static CoordinateSystem Himalia2000
                    {
                        // Himalia2000 continues the alphabetical, consecutive numbering of
                        // Jupiter's moons.
                        get
                        {
                            // Code 104917 is duplicated in the obsolete SolarSystem.Himalia2000;
                            // both getters feed the factory the same integer.
                            CoordinateSystem csInst = CreateLightWeightInstance(104917);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Io2000.
                    /// </summary>
                    public static CoordinateSystem Io2000
                    {
                        // Io2000 is read like the other members; each access goes through
                        // CreateLightWeightInstance with no intermediate cache.
                        get
                        {
                            // Code 104918 also appears in the obsolete SolarSystem.Io2000, whose
                            // message directs callers to this class.
                            CoordinateSystem csInst = CreateLightWeightInstance(104918);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Jupiter2000.
                    /// </summary>
                    public static CoordinateSystem Jupiter2000
                    {
                        // Jupiter2000 is listed alphabetically among the moons, but its code falls
                        // outside their run, so the code order in this file does not follow member
                        // order.
                        get
                        {
                            // Code 104908 is one below Adrastea2000's 104909 rather than in
                            // alphabetical position; the obsolete SolarSystem.Jupiter2000 passes
                            // the same 104908 and must stay in step.
                            CoordinateSystem csInst = CreateLightWeightInstance(104908);
                            // The returned instance comes straight from the factory; this getter
                            // neither validates nor wraps it.
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Leda2000.
                    /// </summary>
                    public static CoordinateSystem Leda2000
                    {
                        // Leda2000 resumes the consecutive moon numbering after Io2000, skipping
                        // Jupiter2000's out-of-run code.
                        get
                        {
                            // Code 104919 follows Io2000's 104918 and is shared with the obsolete
                            // SolarSystem.Leda2000.
                            CoordinateSystem csInst = CreateLightWeightInstance(104919);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Lysithea2000.
                    /// </summary>
                    public static CoordinateSystem Lysithea2000
                    {
                        // Lysithea2000 follows the same one-call getter shape as every other
                        // member in this class.
                        get
                        {
                            // Code 104920 is duplicated in the obsolete SolarSystem.Lysithea2000;
                            // the two copies must agree.
                            CoordinateSystem csInst = CreateLightWeightInstance(104920);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Metis2000.
                    /// </summary>
                    public static CoordinateSystem Metis2000
                    {
                        // Metis2000 has no setter, so callers can only read the factory-built
                        // value and cannot replace it.
                        get
                        {
                            // Code 104921 also appears in the obsolete SolarSystem.Metis2000,
                            // keeping old and new lookups equivalent.
                            CoordinateSystem csInst = CreateLightWeightInstance(104921);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Pasiphae2000.
                    /// </summary>
                    public static CoordinateSystem Pasiphae2000
                    {
                        // Pasiphae2000 is read through the same factory path as the rest of this
                        // class.
                        get
                        {
                            // Code 104922 is shared with the obsolete SolarSystem.Pasiphae2000 and
                            // continues the consecutive Jupiter run.
                            CoordinateSystem csInst = CreateLightWeightInstance(104922);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Sinope2000.
                    /// </summary>
                    public static CoordinateSystem Sinope2000
                    {
                        // Sinope2000 is the second-to-last entry in this class's consecutive code
                        // run.
                        get
                        {
                            // Code 104923 must match the obsolete SolarSystem.Sinope2000, which
                            // passes the same integer.
                            CoordinateSystem csInst = CreateLightWeightInstance(104923);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Thebe2000.
                    /// </summary>
                    public static CoordinateSystem Thebe2000
                    {
                        // Thebe2000 closes the Jupiter class; its code ends the run that starts at
                        // 104909.
                        get
                        {
                            // Code 104924 is the highest Jupiter code here and is duplicated in
                            // the obsolete SolarSystem.Thebe2000; a new moon added after it would
                            // need a code that does not collide with Saturn2000's 104925 used
                            // further down.
                            CoordinateSystem csInst = CreateLightWeightInstance(104924);
                            // The factory output is returned untouched, as in every other getter
                            // in this file.
                            return csInst;
                        }
                    }
                    #endregion
                }

                /// <summary>
                /// A class to get common <see cref="T:GeographicCoordinateSystem"></see> instances for Mars.
                /// </summary>
                public static class Mars
                {
                    #region Public methods

                    /// <summary>
                    /// Icrf 1982 with reference to Deimos2000.
                    /// </summary>
                    public static CoordinateSystem Deimos2000
                    {
                        // Mars members are listed alphabetically, so Deimos2000 comes first even
                        // though Mars1979 and Mars2000 have lower codes.
                        get
                        {
                            // Code 104906 is duplicated in the obsolete SolarSystem.Deimos2000;
                            // both must pass the same value.
                            CoordinateSystem csInst = CreateLightWeightInstance(104906);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Mars1979.
                    /// </summary>
                    public static CoordinateSystem Mars1979
                    {
                        // Mars1979 and Mars2000 are separate members with adjacent codes, so
                        // choosing between them is the caller's responsibility; nothing here falls
                        // back from one to the other.
                        get
                        {
                            // Code 104904 is the lowest in the Mars group and also appears in the
                            // obsolete SolarSystem.Mars1979.
                            CoordinateSystem csInst = CreateLightWeightInstance(104904);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Mars2000.
                    /// </summary>
                    public static CoordinateSystem Mars2000
                    {
                        get
                        {
                            // Code 104905 sits just above Mars1979's 104904 and is shared with the
                            // obsolete SolarSystem.Mars2000.
                            CoordinateSystem csInst = CreateLightWeightInstance(104905);
                            // No caching applies here either, so repeated reads of Mars2000 each
                            // call the factory.
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Phobos2000.
                    /// </summary>
                    public static CoordinateSystem Phobos2000
                    {
                        // Phobos2000 ends the Mars group, whose codes span 104904 to 104907
                        // without gaps.
                        get
                        {
                            // Code 104907 is duplicated in the obsolete SolarSystem.Phobos2000,
                            // which must stay equal to it.
                            CoordinateSystem csInst = CreateLightWeightInstance(104907);
                            return csInst;
                        }
                    }

                    #endregion
                }
              
                /// <summary>
                /// A class to get common <see cref="T:GeographicCoordinateSystem"></see> instances for Mercury.
                /// </summary>
                public static class Mercury
                {
                    #region Public methods

                    /// <summary>
                    /// Icrf 1982 with reference to Mercury2000.
                    /// </summary>
                    public static CoordinateSystem Mercury2000
                    {
                        // Mercury holds a single member, so this class exposes just one code.
                        get
                        {
                            // Code 104900 is the lowest code in this file and is also passed by
                            // the obsolete SolarSystem.Mercury2000.
                            CoordinateSystem csInst = CreateLightWeightInstance(104900);
                            // The factory result is handed back unchanged to the caller.
                            return csInst;
                        }
                    }
                    #endregion
                }

                /// <summary>
                /// A class to get common <see cref="T:GeographicCoordinateSystem"></see> instances for Neptune.
                /// </summary>
                public static partial class Neptune
                {
                    #region Public methods

                    /// <summary>
                    /// Icrf 1982 with reference to Despina2000.
                    /// </summary>
                    public static CoordinateSystem Despina2000
                    {
                        // Neptune members are in alphabetical order, so Despina2000 comes before
                        // Neptune2000 even though Neptune2000's code is lower.
                        get
                        {
                            // Code 104961 is shared with the obsolete SolarSystem.Despina2000;
                            // both must stay in step.
                            CoordinateSystem csInst = CreateLightWeightInstance(104961);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Galatea2000.
                    /// </summary>
                    public static CoordinateSystem Galatea2000
                    {
                        // Galatea2000 follows the single factory call pattern used throughout the
                        // Neptune class.
                        get
                        {
                            // Code 104962 is duplicated in the obsolete SolarSystem.Galatea2000.
                            CoordinateSystem csInst = CreateLightWeightInstance(104962);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Larissa2000.
                    /// </summary>
                    public static CoordinateSystem Larissa2000
                    {
                        // Larissa2000 continues the consecutive Neptune moon numbering from
                        // Despina2000.
                        get
                        {
                            // Code 104963 matches the obsolete SolarSystem.Larissa2000 member and
                            // must not change independently of it.
                            CoordinateSystem csInst = CreateLightWeightInstance(104963);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Naiad2000.
                    /// </summary>
                    public static CoordinateSystem Naiad2000
                    {
                        // Naiad2000 has no setter or backing store; each read goes to the factory.
                        get
                        {
                            // Code 104964 is also used by the obsolete SolarSystem.Naiad2000.
                            CoordinateSystem csInst = CreateLightWeightInstance(104964);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Neptune2000.
                    /// </summary>
                    public static CoordinateSystem Neptune2000
                    {
                        // Neptune2000 sits alphabetically mid-class but carries the lowest Neptune
                        // code, mirroring how Jupiter2000 and Mars codes are placed.
                        get
                        {
                            // Code 104960 is one below Despina2000's 104961 and is duplicated in
                            // the obsolete SolarSystem.Neptune2000.
                            CoordinateSystem csInst = CreateLightWeightInstance(104960);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Nereid2000.
                    /// </summary>
                    public static CoordinateSystem Nereid2000
                    {
                        // Nereid2000 resumes the moon run after Naiad2000.
                        get
                        {
                            // Code 104965 is shared with the obsolete SolarSystem.Nereid2000.
                            CoordinateSystem csInst = CreateLightWeightInstance(104965);
                            return csInst;
                        }
                    }

                    /// <summary>
                    /// Icrf 1982 with reference to Proteus2000.
                    /// </summary>
                    public static CoordinateSystem Proteus2000
                    {
                        // Proteus2000 is the last Neptune member in this class.
                        get
                        {
                            // Code 104966 closes the Neptune run here and is also used by the
                            // obsolete SolarSystem.Proteus2000; the obsolete Thalassa2000 and
                            // Triton2000 continue at 104967 and 104968.
                            CoordinateSystem csInst = CreateLightWeightInstance(104966);
                            return csInst;
                        }
                    }
                    #endregion
                }

                #endregion

                #region Public methods

                /// <summary>
                /// Icrf 1982 with reference to Callisto2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Callisto2000
                {
                    // The EditorBrowsable(Never) attribute hides this member from IntelliSense,
                    // and Obsolete makes any use site produce a compiler warning carrying the
                    // quoted message, while the getter itself still runs normally.
                    get
                    {
                        // Code 104912 is the same value Jupiter.Callisto2000 passes, so both
                        // spellings reach the factory with identical input.
                        CoordinateSystem csInst = CreateLightWeightInstance(104912);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Calypso2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Calypso2000
                {
                    get
                    {
                        // Calypso2000 has no counterpart among the nested classes in this file, so
                        // code 104927 appears only here; its message directs callers to Saturn.
                        CoordinateSystem csInst = CreateLightWeightInstance(104927);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Carme2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Carme2000
                {
                    get
                    {
                        // Code 104913 mirrors Jupiter.Carme2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104913);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Charon2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Pluto.")]
                public static CoordinateSystem Charon2000
                {
                    get
                    {
                        // Code 104970 is the highest in this file and belongs to Charon2000, whose
                        // message directs callers to Pluto.
                        CoordinateSystem csInst = CreateLightWeightInstance(104970);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Cordelia2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Cordelia2000
                {
                    get
                    {
                        // Cordelia2000 begins a run of codes that the obsolete messages assign to
                        // Uranus, starting at 104948.
                        CoordinateSystem csInst = CreateLightWeightInstance(104948);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Cressida2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Cressida2000
                {
                    get
                    {
                        // Code 104949 follows Cordelia2000's 104948 in the Uranus-labelled run.
                        CoordinateSystem csInst = CreateLightWeightInstance(104949);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Deimos2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Mars.")]
                public static CoordinateSystem Deimos2000
                {
                    get
                    {
                        // Code 104906 mirrors Mars.Deimos2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104906);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Desdemona2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Desdemona2000
                {
                    get
                    {
                        // Code 104950 continues the Uranus-labelled run after Cressida2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104950);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Despina2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Despina2000
                {
                    get
                    {
                        // Code 104961 mirrors Neptune.Despina2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104961);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Dione2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Dione2000
                {
                    get
                    {
                        // Dione2000 belongs to the Saturn-labelled codes; 104928 follows
                        // Calypso2000's 104927.
                        CoordinateSystem csInst = CreateLightWeightInstance(104928);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Elara2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Elara2000
                {
                    get
                    {
                        // Code 104914 mirrors Jupiter.Elara2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104914);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Enceladus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Enceladus2000
                {
                    get
                    {
                        // Code 104929 continues the Saturn-labelled run after Dione2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104929);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Epimetheus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Epimetheus2000
                {
                    get
                    {
                        // Code 104930 follows Enceladus2000's 104929 in the Saturn-labelled run.
                        CoordinateSystem csInst = CreateLightWeightInstance(104930);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Europa2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Europa2000
                {
                    get
                    {
                        // Code 104915 mirrors Jupiter.Europa2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104915);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Galatea2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Galatea2000
                {
                    get
                    {
                        // Code 104962 mirrors Neptune.Galatea2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104962);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Ganymede2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Ganymede2000
                {
                    get
                    {
                        // Code 104916 mirrors Jupiter.Ganymede2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104916);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Himalia2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Himalia2000
                {
                    get
                    {
                        // Code 104917 mirrors Jupiter.Himalia2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104917);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Hyperion2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Hyperion2000
                {
                    get
                    {
                        // Code 104932 follows Epimetheus2000's 104930 with a gap at 104931 that no
                        // member in this file uses.
                        CoordinateSystem csInst = CreateLightWeightInstance(104932);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Iapetus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Iapetus2000
                {
                    get
                    {
                        // Code 104933 continues the Saturn-labelled run after Hyperion2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104933);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Io2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Io2000
                {
                    get
                    {
                        // Code 104918 mirrors Jupiter.Io2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104918);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Janus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Janus2000
                {
                    get
                    {
                        // Code 104934 continues the Saturn-labelled run after Iapetus2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104934);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Juliet2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Juliet2000
                {
                    get
                    {
                        // Code 104951 continues the Uranus-labelled run after Desdemona2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104951);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Jupiter2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Jupiter2000
                {
                    get
                    {
                        // Code 104908 mirrors Jupiter.Jupiter2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104908);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Larissa2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Larissa2000
                {
                    get
                    {
                        // Code 104963 mirrors Neptune.Larissa2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104963);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Leda2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Leda2000
                {
                    get
                    {
                        // Code 104919 mirrors Jupiter.Leda2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104919);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Lysithea2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Lysithea2000
                {
                    get
                    {
                        // Code 104920 mirrors Jupiter.Lysithea2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104920);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Mars1979.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Mars.")]
                public static CoordinateSystem Mars1979
                {
                    get
                    {
                        // Code 104904 mirrors Mars.Mars1979.
                        CoordinateSystem csInst = CreateLightWeightInstance(104904);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Mars2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Mars.")]
                public static CoordinateSystem Mars2000
                {
                    get
                    {
                        // Code 104905 mirrors Mars.Mars2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104905);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Mercury2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Mercury.")]
                public static CoordinateSystem Mercury2000
                {
                    get
                    {
                        // Code 104900 mirrors Mercury.Mercury2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104900);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Metis2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Metis2000
                {
                    get
                    {
                        // Code 104921 mirrors Jupiter.Metis2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104921);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Mimas2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Mimas2000
                {
                    get
                    {
                        // Code 104935 continues the Saturn-labelled run after Janus2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104935);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Miranda2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Miranda2000
                {
                    get
                    {
                        // Code 104952 continues the Uranus-labelled run after Juliet2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104952);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Moon2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Earth.")]
                public static CoordinateSystem Moon2000
                {
                    get
                    {
                        // Code 104903 mirrors Earth.Moon2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104903);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Naiad2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Naiad2000
                {
                    get
                    {
                        // Code 104964 mirrors Neptune.Naiad2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104964);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Neptune2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Neptune2000
                {
                    get
                    {
                        // Code 104960 mirrors Neptune.Neptune2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104960);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Nereid2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Nereid2000
                {
                    get
                    {
                        // Code 104965 mirrors Neptune.Nereid2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104965);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Oberon2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Oberon2000
                {
                    get
                    {
                        // Code 104953 continues the Uranus-labelled run after Miranda2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104953);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Ophelia2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Ophelia2000
                {
                    get
                    {
                        // Code 104954 continues the Uranus-labelled run after Oberon2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104954);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Pan2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Pan2000
                {
                    get
                    {
                        // Code 104936 continues the Saturn-labelled run after Mimas2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104936);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Pandora2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Pandora2000
                {
                    get
                    {
                        // Code 104937 continues the Saturn-labelled run after Pan2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104937);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Pasiphae2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Pasiphae2000
                {
                    get
                    {
                        // Code 104922 mirrors Jupiter.Pasiphae2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104922);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Phobos2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Mars.")]
                public static CoordinateSystem Phobos2000
                {
                    get
                    {
                        // Code 104907 mirrors Mars.Phobos2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104907);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Phoebe2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Phoebe2000
                {
                    get
                    {
                        // Code 104938 continues the Saturn-labelled run after Pandora2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104938);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Pluto2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Pluto.")]
                public static CoordinateSystem Pluto2000
                {
                    get
                    {
                        // Code 104969 sits between Triton2000's 104968 and Charon2000's 104970,
                        // and its message directs callers to Pluto.
                        CoordinateSystem csInst = CreateLightWeightInstance(104969);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Portia2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Portia2000
                {
                    get
                    {
                        // Code 104955 continues the Uranus-labelled run after Ophelia2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104955);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Prometheus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Prometheus2000
                {
                    get
                    {
                        // Code 104939 continues the Saturn-labelled run after Phoebe2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104939);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Proteus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Proteus2000
                {
                    get
                    {
                        // Code 104966 mirrors Neptune.Proteus2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104966);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Puck2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Puck2000
                {
                    get
                    {
                        // Code 104956 continues the Uranus-labelled run after Portia2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104956);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Rhea2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Rhea2000
                {
                    get
                    {
                        // Code 104940 continues the Saturn-labelled run after Prometheus2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104940);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Rosalind2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Rosalind2000
                {
                    get
                    {
                        // Code 104957 continues the Uranus-labelled run after Puck2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104957);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Saturn2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Saturn2000
                {
                    get
                    {
                        // Code 104925 is the lowest of the Saturn-labelled codes, one above
                        // Jupiter's last moon code, 104924.
                        CoordinateSystem csInst = CreateLightWeightInstance(104925);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Sinope2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Sinope2000
                {
                    get
                    {
                        // Code 104923 mirrors Jupiter.Sinope2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104923);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Telesto2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Telesto2000
                {
                    get
                    {
                        // Code 104941 continues the Saturn-labelled run after Rhea2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104941);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Tethys2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Tethys2000
                {
                    get
                    {
                        // Code 104942 continues the Saturn-labelled run after Telesto2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104942);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Thalassa2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Thalassa2000
                {
                    get
                    {
                        // Thalassa2000 has no entry in the Neptune class in this file; code 104967
                        // follows Proteus2000's 104966.
                        CoordinateSystem csInst = CreateLightWeightInstance(104967);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Thebe2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Jupiter.")]
                public static CoordinateSystem Thebe2000
                {
                    get
                    {
                        // Code 104924 mirrors Jupiter.Thebe2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104924);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Titan2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Saturn.")]
                public static CoordinateSystem Titan2000
                {
                    get
                    {
                        // Code 104943 is the last Saturn-labelled code in this file.
                        CoordinateSystem csInst = CreateLightWeightInstance(104943);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Titania2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Titania2000
                {
                    get
                    {
                        // Code 104958 continues the Uranus-labelled run after Rosalind2000.
                        CoordinateSystem csInst = CreateLightWeightInstance(104958);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Triton2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Neptune.")]
                public static CoordinateSystem Triton2000
                {
                    get
                    {
                        // Triton2000 has no entry in the Neptune class in this file; code 104968
                        // follows Thalassa2000's 104967.
                        CoordinateSystem csInst = CreateLightWeightInstance(104968);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Umbriel2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Umbriel2000
                {
                    get
                    {
                        // Code 104959 is the last Uranus-labelled code, one below Neptune2000's
                        // 104960.
                        CoordinateSystem csInst = CreateLightWeightInstance(104959);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Uranus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Uranus.")]
                public static CoordinateSystem Uranus2000
                {
                    get
                    {
                        // Uranus2000 carries 104944, below its moons' codes of 104948 to 104959,
                        // so Uranus2000 and its moons do not share one unbroken run.
                        CoordinateSystem csInst = CreateLightWeightInstance(104944);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Venus1985.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Venus.")]
                public static CoordinateSystem Venus1985
                {
                    get
                    {
                        // Venus1985 and Venus2000 are separate members with adjacent codes 104901
                        // and 104902, just above Mercury2000's 104900; nothing falls back from one
                        // to the other.
                        CoordinateSystem csInst = CreateLightWeightInstance(104901);
                        return csInst;
                    }
                }

                /// <summary>
                /// Icrf 1982 with reference to Venus2000.
                /// </summary>
                [EditorBrowsable(EditorBrowsableState.Never)]
                [System.Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.SolarSystem.Venus.")]
                public static CoordinateSystem Venus2000
                {
                    get
                    {
                        // Code 104902 is returned as-is, like every other getter on SolarSystem;
                        // the Obsolete attribute affects only compilation, not what this getter
                        // returns.
                        CoordinateSystem csInst = CreateLightWeightInstance(104902);
                        return csInst;
                    }
                }
                #endregion
            }
        }
        #endregion
    }
}
