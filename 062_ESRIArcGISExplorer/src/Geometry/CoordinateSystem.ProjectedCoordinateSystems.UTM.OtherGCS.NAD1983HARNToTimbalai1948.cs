/*
 * Gives old code named shortcuts to projected coordinate systems, each a read-only static property
 * whose getter passes one fixed integer to CoordinateSystem.CreateLightWeightInstance and returns
 * the result. No state is stored here, so each read calls the factory again, and nothing in these
 * properties depends on call order. Every property is hidden from editor completion and carries an
 * Obsolete warning that names the grouping class to use instead. The nested static partial classes
 * only build the access path, for example
 * CoordinateSystem.ProjectedCoordinateSystems.UTM.OtherGCS.NAD1983HARNUTMZone18N. Other parts of
 * the same partial classes can add members to these classes.
 */
using System;
using System.ComponentModel;


namespace ESRI.ArcGISExplorer.Geometry
{
    #region ProjectedCoordinateSystems

partial class CoordinateSystem
{
  /// <summary>This subclass provides short cut constructors for common projected coordinate systems.</summary>
  public static partial class ProjectedCoordinateSystems
  {
    /// <summary>This subclass provides short cut constructors for UTM projected
    /// coordinate systems.</summary>
    public static partial class UTM
    {
        #region Deprecated UTMs
      
      public static partial class OtherGCS
      {
        /// <summary>
        /// NAD 1983 HARN UTM Zone 18N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
        public static CoordinateSystem NAD1983HARNUTMZone18N
        {
          // The getter runs on every read and keeps no cached field, so two reads make two
          // separate factory calls. Obsolete without its error flag only causes a compiler
          // warning, so existing callers still build. EditorBrowsableState.Never hides the member
          // from completion lists, but typed references still work.
          get{
            // The integer is not computed from the property name or the zone, so it has to be
            // copied exactly. Changing it changes which system every caller gets, and the compiler
            // will not notice.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3748);
            // Whatever the factory returns goes to the caller unchanged. There is no try/catch
            // here, so any exception from the factory reaches the property reader.
            return cs;
          }
        }

        /// <summary>
        /// NAD 1983 HARN UTM Zone 2S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
        public static CoordinateSystem NAD1983HARNUTMZone2S
        {
          // This is the only southern-zone NAD 1983 HARN member here. Its argument sits far from
          // those of the northern HARN zones nearby, which shows that the literals cannot be
          // worked out from one another.
          get{
            // The value 2195 is used as given. Compare zone 4N, which passes 3750: neither number
            // can be derived from the other, so each one has to be checked by itself.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2195);
            // Holding the result in a local before returning it behaves the same as returning the
            // call directly.
            return cs;
          }
        }

        /// <summary>
        /// NAD 1983 HARN UTM Zone 4N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
        public static CoordinateSystem NAD1983HARNUTMZone4N
        {
          // The getter has the same shape as the other properties, so changing the way these
          // shortcuts create instances means editing every getter in the same way.
          get{
            // The argument 3750 and zone 5N's 3751 are next to each other, but nothing in the code
            // relies on that. Each literal stands alone.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3750);
            return cs;
          }
        }

        /// <summary>
        /// NAD 1983 HARN UTM Zone 5N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
        public static CoordinateSystem NAD1983HARNUTMZone5N
        {
          // The Obsolete text is only a message. It does not forward the call to the replacement
          // class, so this getter keeps making its own factory call.
          get{
            // Callers that read this property several times get the factory's result each time.
            // Whether those results are the same object depends on the factory, not on this code.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3751);
            return cs;
          }
        }

        /// <summary>
        /// Nahrwan 1967 UTM Zone 37N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem Nahrwan1967UTMZone37N
        {
          // All four Nahrwan 1967 zones point callers to the Asia class. This one, like the rest,
          // only hands a fixed value to the factory.
          get{
            // If the Asia class exposes the same system, keep this literal identical to the one
            // used there, so the old and new paths give the same result.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27037);
            return cs;
          }
        }

        /// <summary>
        /// Nahrwan 1967 UTM Zone 38N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem Nahrwan1967UTMZone38N
        {
          // A static property on a static class needs no instance and no setup call before it is
          // read.
          get{
            // Zones 37N through 40N pass literals that follow one another, one step per zone. Any
            // edit should keep each property matched with its own zone.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27038);
            return cs;
          }
        }

        /// <summary>
        /// Nahrwan 1967 UTM Zone 39N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem Nahrwan1967UTMZone39N
        {
          // The wider indentation of this declaration has no effect on the code. Like its
          // neighbours, the member is public, static and read-only.
          get{
            // The argument for zone 39N. Keep it exactly as written.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27039);
            return cs;
          }
        }

        /// <summary>
        /// Nahrwan 1967 UTM Zone 40N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem Nahrwan1967UTMZone40N
        {
          // This is the last Nahrwan 1967 zone in this class. It returns the factory result for
          // its fixed argument.
          get{
            // Moving this member into the Asia class means adding it there first. Deleting it from
            // here would break compiled callers that still use the old path.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27040);
            return cs;
          }
        }

        /// <summary>
        /// NakhlEGhanem UTM Zone 39N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem NakhlEGhanemUTMZone39N
        {
          // The name is written as shown in its summary. The getter follows the same single-call
          // pattern as the rest.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3307);
            return cs;
          }
        }

        /// <summary>
        /// Naparima 1955 UTM Zone 20N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.SouthAmerica.")]
        public static CoordinateSystem Naparima1955UTMZone20N
        {
          // Naparima 1955 and Naparima 1972 share zone 20N but use different arguments, so they
          // are separate systems and must not be merged into one property.
          get{
            // The 1955 variant's literal. The 1972 variant below passes a different number.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2067);
            return cs;
          }
        }

        /// <summary>
        /// Naparima 1972 UTM Zone 20N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.SouthAmerica.")]
        public static CoordinateSystem Naparima1972UTMZone20N
        {
          // The later Naparima variant. Its Obsolete text points to SouthAmerica, the same target
          // as the 1955 variant.
          get{
            // Kept apart from 2067 above. Swapping the two literals would quietly return the other
            // datum's system.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27120);
            return cs;
          }
        }

        /// <summary>
        /// NEA74 Noumea UTM Zone 58S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem NEA74NoumeaUTMZone58S
        {
          // This member points callers to the Oceans class. Like the others, it keeps no state
          // between reads.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2998);
            return cs;
          }
        }

        /// <summary>
        /// NGN UTM Zone 38N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem NGNUTMZone38N
        {
          // The two NGN zones differ only in their literal. The attributes and the getter body are
          // the same.
          get{
            // The argument for zone 38N.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(31838);
            return cs;
          }
        }

        /// <summary>
        /// NGN UTM Zone 39N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem NGNUTMZone39N
        {
          // Zone 39N of the same NGN group. Its Obsolete text also points to Africa.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(31839);
            return cs;
          }
        }

        /// <summary>
        /// NGO 1948 UTM Zone 32N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
        public static CoordinateSystem NGO1948UTMZone32N
        {
          // The NGO 1948 zones 32N through 35N all point to Europe. Their literals follow one
          // another, but no code computes them.
          get{
            // The literal for zone 32N. It must stay paired with this property name.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102132);
            return cs;
          }
        }

        /// <summary>
        /// NGO 1948 UTM Zone 33N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
        public static CoordinateSystem NGO1948UTMZone33N
        {
          // The getter is the same as in zone 32N apart from the argument.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102133);
            return cs;
          }
        }

        /// <summary>
        /// NGO 1948 UTM Zone 34N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
        public static CoordinateSystem NGO1948UTMZone34N
        {
          // Zone 34N of NGO 1948. It returns whatever the factory produces for its literal.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102134);
            return cs;
          }
        }

        /// <summary>
        /// NGO 1948 UTM Zone 35N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
        public static CoordinateSystem NGO1948UTMZone35N
        {
          // This is the last NGO 1948 zone in this class.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102135);
            return cs;
          }
        }

        /// <summary>
        /// Nord Sahara 1959 UTM Zone 29N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem NordSahara1959UTMZone29N
        {
          // The Nord Sahara 1959 zones 29N through 32N form a group that points to Africa. Each
          // property reads its system through one factory call.
          get{
            // The argument for zone 29N.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(30729);
            return cs;
          }
        }

        /// <summary>
        /// Nord Sahara 1959 UTM Zone 30N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem NordSahara1959UTMZone30N
        {
          // Zone 30N of the same datum. This getter holds no state either.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(30730);
            return cs;
          }
        }

        /// <summary>
        /// Nord Sahara 1959 UTM Zone 31N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem NordSahara1959UTMZone31N
        {
          // Zone 31N. It has the same attributes as its neighbours.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(30731);
            return cs;
          }
        }

        /// <summary>
        /// Nord Sahara 1959 UTM Zone 32N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem NordSahara1959UTMZone32N
        {
          // This is the last Nord Sahara 1959 zone here.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(30732);
            return cs;
          }
        }

        /// <summary>
        /// NZGD 1949 UTM Zone 58S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NewZealand.")]
        public static CoordinateSystem NZGD1949UTMZone58S
        {
          // The NZGD 1949 zones point to the NewZealand grouping. The Obsolete text of the 58S
          // member names the UTM namespace.
          get{
            // The literal for NZGD 1949 zone 58S. It is different from the NZGD 2000 zone 58S
            // literal below, so the two datums stay apart.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27258);
            return cs;
          }
        }

        /// <summary>
        /// NZGD 1949 UTM Zone 59S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.")]
        public static CoordinateSystem NZGD1949UTMZone59S
        {
          // The attributes on this member are split across lines with uneven indentation. This has
          // no effect at compile time.
          get{
            // The argument for NZGD 1949 zone 59S.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27259);
            return cs;
          }
        }

        /// <summary>
        /// NZGD 1949 UTM Zone 60S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NewZealand.")]
        public static CoordinateSystem NZGD1949UTMZone60S
        {
          // NZGD 1949 zone 60S, the last zone of the 1949 datum in this class.
          get{
            // This literal sits one step after 59S's, but the code never relies on the literals
            // lining up like that.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27260);
            return cs;
          }
        }

        /// <summary>
        /// NZGD 2000 UTM Zone 58S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.")]
        public static CoordinateSystem NZGD2000UTMZone58S
        {
          // NZGD 2000 zones 58S through 60S follow the NZGD 1949 zones. They have the same shape
          // and different arguments.
          get{
            // The argument for NZGD 2000 zone 58S.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2133);
            return cs;
          }
        }

        /// <summary>
        /// NZGD 2000 UTM Zone 59S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NewZealand.")]
        public static CoordinateSystem NZGD2000UTMZone59S
        {
          // NZGD 2000 zone 59S. The getter is unchanged apart from the literal.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2134);
            return cs;
          }
        }

        /// <summary>
        /// NZGD 2000 UTM Zone 60S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.NewZealand.")]
        public static CoordinateSystem NZGD2000UTMZone60S
        {
          // This is the last NZGD 2000 zone here.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2135);
            return cs;
          }
        }

        /// <summary>
        /// Observ Meteorologico 1939 UTM Zone 25N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem ObservMeteorologico1939UTMZone25N
        {
          // This member points callers to the Oceans class. The factory result is returned as is.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102166);
            return cs;
          }
        }

        /// <summary>
        /// Old Hawaiian UTM Zone 4N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem OldHawaiianUTMZone4N
        {
          // The two Old Hawaiian zones differ only in their literal.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102114);
            return cs;
          }
        }

        /// <summary>
        /// Old Hawaiian UTM Zone 5N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem OldHawaiianUTMZone5N
        {
          // Old Hawaiian zone 5N. Each read calls the factory.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102115);
            return cs;
          }
        }

        /// <summary>
        /// PDO 1993 UTM Zone 39N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem PDO1993UTMZone39N
        {
          // The PDO 1993 zones 39N and 40N both point to Asia.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3439);
            return cs;
          }
        }

        /// <summary>
        /// PDO 1993 UTM Zone 40N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem PDO1993UTMZone40N
        {
          // PDO 1993 zone 40N. Its literal follows 39N's.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3440);
            return cs;
          }
        }

        /// <summary>PointeNoire UTM Zone 32S</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem PointeNoireUTMZone32S
        {
          // This summary is written on one line, unlike the others. The getter behaves the same.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(28232);
            return cs;
          }
        }

        /// <summary>
        /// Porto Santo 1936 UTM Zone 28N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem PortoSanto1936UTMZone28N
        {
          // Porto Santo 1936 and Porto Santo 1995 share zone 28N but pass different literals, so
          // they are two separate systems.
          get{
            // The literal for the 1936 variant.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2942);
            return cs;
          }
        }

        /// <summary>
        /// Porto Santo 1995 UTM Zone 28N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem PortoSanto1995UTMZone28N
        {
          // The 1995 variant. Swapping its literal with the 1936 one would silently exchange the
          // two datums.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3061);
            return cs;
          }
        }

        /// <summary>
        /// Puerto Rico UTM Zone 20N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
        public static CoordinateSystem PuertoRicoUTMZone20N
        {
          // This member points callers to NorthAmerica. It uses the usual single-call getter.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3920);
            return cs;
          }
        }

        /// <summary>
        /// QND 1995 UTM Zone 39N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem QND1995UTMZone39N
        {
          // This member points callers to Asia.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102143);
            return cs;
          }
        }

        /// <summary>
        /// Qornoq 1927 UTM Zone 22N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
        public static CoordinateSystem Qornoq1927UTMZone22N
        {
          // The Qornoq 1927 zones 22N and 23N have Obsolete messages that name different target
          // classes. Each member keeps its own message.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2216);
            return cs;
          }
        }

        /// <summary>
        /// Qornoq 1927 UTM Zone 23N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
        public static CoordinateSystem Qornoq1927UTMZone23N
        {
          // Qornoq 1927 zone 23N. Its literal follows 22N's.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2217);
            return cs;
          }
        }

        /// <summary>
        /// RGNC 1991 / 93 UTM Zone 57S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGNC199193UTMZone57S
        {
          // The RGNC 1991 / 93 zones 57S through 59S point to Oceans. The uneven indentation of
          // the attribute has no effect.
          get{
            // The argument for zone 57S.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3169);
            return cs;
          }
        }

        /// <summary>
        /// RGNC 1991 / 93 UTM Zone 58S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGNC199193UTMZone58S
        {
          // RGNC zone 58S. The getter holds no state.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3170);
            return cs;
          }
        }

        /// <summary>
        /// RGNC 1991 / 93 UTM Zone 59S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGNC199193UTMZone59S
        {
          // RGNC zone 59S, the last zone of that group here.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3171);
            return cs;
          }
        }

        /// <summary>
        /// RGPF UTM Zone 5S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGPFUTMZone5S
        {
          // The RGPF zones 5S through 8S form a group of four that all point to Oceans.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3296);
            return cs;
          }
        }

        /// <summary>
        /// RGPF UTM Zone 6S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGPFUTMZone6S
        {
          // RGPF zone 6S. The same pattern, with the next literal.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3297);
            return cs;
          }
        }

        /// <summary>
        /// RGPF UTM Zone 7S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGPFUTMZone7S
        {
          // RGPF zone 7S.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3298);
            return cs;
          }
        }

        /// <summary>
        /// RGPF UTM Zone 8S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGPFUTMZone8S
        {
          // RGPF zone 8S, the last zone of the group.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3299);
            return cs;
          }
        }

        /// <summary>
        /// RGR 1992 UTM Zone 40S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RGR1992UTMZone40S
        {
          // This member points callers to Oceans. Reading it only calls the factory.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2975);
            return cs;
          }
        }

        /// <summary>
        /// RRAF 1991 UTM Zone 20N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem RRAF1991UTMZone20N
        {
          // This is a single-zone entry with the usual attributes and getter.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2989);
            return cs;
          }
        }

        /// <summary>
        /// Sainte Anne UTM Zone 20N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem SainteAnneUTMZone20N
        {
          // This member shares zone 20N with other datums in this class but uses its own literal.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2970);
            return cs;
          }
        }

        /// <summary>
        /// Saint Pierre et Miquelon 1950 UTM Zone 21N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
        public static CoordinateSystem SaintPierreetMiquelon1950UTMZone21N
        {
          // This member points callers to NorthAmerica.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2987);
            return cs;
          }
        }

        /// <summary>
        /// Samboja UTM Zone 50S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
        public static CoordinateSystem SambojaUTMZone50S
        {
          // This member points callers to Asia and returns the factory result.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2550);
            return cs;
          }
        }

        /// <summary>
        /// SAO BRAZ UTM Zone 26N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem SaoBrazUTMZone26N
        {
          // This member points callers to Oceans. Its summary writes the name in capitals, and the
          // property name uses mixed case.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102168);
            return cs;
          }
        }

        /// <summary>
        /// SAPPER HILL 1943 UTM Zone 20S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.SouthAmerica.")]
        public static CoordinateSystem SapperHill1943UTMZone20S
        {
          // The two SAPPER HILL 1943 zones 20S and 21S point to SouthAmerica.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29220);
            return cs;
          }
        }

        /// <summary>
        /// SAPPER HILL 1943 UTM Zone 21S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.SouthAmerica.")]
        public static CoordinateSystem SapperHill1943UTMZone21S
        {
          // Zone 21S. Its literal follows 20S's.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29221);
            return cs;
          }
        }

        /// <summary>
        /// Schwarzeck UTM Zone 33S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem SchwarzeckUTMZone33S
        {
          // This member points callers to Africa and uses the standard getter.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29333);
            return cs;
          }
        }

        /// <summary>
        /// Selvagem Grande 1938 UTM Zone 28N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem SelvagemGrande1938UTMZone28N
        {
          // This is a third zone-28N system next to the two Porto Santo variants, with its own
          // literal.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2943);
            return cs;
          }
        }

        /// <summary>
        /// Sierra Leone 1968 UTM Zone 28N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem SierraLeone1968UTMZone28N
        {
          // The two Sierra Leone 1968 zones 28N and 29N point to Africa.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2161);
            return cs;
          }
        }

        /// <summary>
        /// Sierra Leone 1968 UTM Zone 29N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem SierraLeone1968UTMZone29N
        {
          // Zone 29N of the same datum.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2162);
            return cs;
          }
        }

        /// <summary>
        /// ST71 Belep UTM Zone 58S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem ST71BelepUTMZone58S
        {
          // The ST71, ST84 and ST87 members all target zone 58S but pass different literals, so
          // they are distinct systems.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2997);
            return cs;
          }
        }

        /// <summary>
        /// ST84 Iledes Pins UTM Zone 58S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem ST84IledesPinsUTMZone58S
        {
          // ST84 points callers to Oceans like its neighbours.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2996);
            return cs;
          }
        }

        /// <summary>
        /// ST87 Ouvea UTM 58S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.ST87OuveaUTMZone58S instead.")]
        public static CoordinateSystem ST87OuveaUTM58S
        {
          // Unlike most members, this Obsolete message names one replacement member,
          // ST87OuveaUTMZone58S, instead of only a class. The property name here has no "Zone".
          get{
            // If the named replacement exists, it should give the same system, so keep this
            // literal matched to it.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3164);
            return cs;
          }
        }

        /// <summary>
        /// Sudan UTM Zone 35N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem SudanUTMZone35N
        {
          // The two Sudan zones 35N and 36N point to Africa. The uneven indentation of the
          // attribute has no effect.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29635);
            return cs;
          }
        }

        /// <summary>
        /// Sudan UTM Zone 36N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem SudanUTMZone36N
        {
          // Sudan zone 36N.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29636);
            return cs;
          }
        }

        /// <summary>
        /// Tahaa UTM Zone 5S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem TahaaUTMZone5S
        {
          // Tahaa zone 5S shares its zone with RGPF 5S above but passes a different literal.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2977);
            return cs;
          }
        }

        /// <summary>
        /// Tahiti 1979 UTM Zone 6S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem Tahiti1979UTMZone6S
        {
          // Tahiti 1979 and Tahiti, both zone 6S, pass different literals and must stay separate.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3304);
            return cs;
          }
        }

        /// <summary>
        /// Tahiti UTM Zone 6S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
        public static CoordinateSystem TahitiUTMZone6S
        {
          // The Tahiti variant without a year. Its literal is not the 1979 one.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2976);
            return cs;
          }
        }

        /// <summary>
        /// Tananarive 1925 UTM Zone 38S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem Tananarive1925UTMZone38S
        {
          // The two Tananarive 1925 zones 38S and 39S point to Africa.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29738);
            return cs;
          }
        }

        /// <summary>
        /// Tananarive 1925 UTM Zone 39S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem Tananarive1925UTMZone39S
        {
          // Tananarive zone 39S.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29739);
            return cs;
          }
        }

        /// <summary>
        /// Tete UTM Zone 36S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                public static CoordinateSystem TeteUTMZone36S
        {
          // The two Tete zones 36S and 37S point to Africa. The wider indentation does not change
          // the declaration.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2736);
            return cs;
          }
        }

        /// <summary>
        /// Tete UTM Zone 37S
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
        public static CoordinateSystem TeteUTMZone37S
        {
          // Tete zone 37S. Its literal follows 36S's.
          get{
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2737);
            return cs;
          }
        }

        /// <summary>
        /// Timbalai 1948 UTM Zone 49N
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Malaysia.")]
        public static CoordinateSystem Timbalai1948UTMZone49N
        {
          // This is the last member of the class, and its Obsolete message points callers to the
          // Malaysia grouping.
          get{
            // Like every getter here, this one passes a fixed literal and returns the factory
            // result unchanged. Errors thrown by the factory reach the caller.
            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(29849);
            return cs;
          }
        }
      }
        #endregion

    }
  }
}

    #endregion
}
