/*
 * Exposes UTM projected coordinate systems, named by datum and zone from ELD1979 through IGN63
 * Hiva Oa, as static read-only properties nested under
 * CoordinateSystem.ProjectedCoordinateSystems.UTM.OtherGCS. Each getter passes one fixed integer
 * code to CoordinateSystem.CreateLightWeightInstance and returns what that factory yields, so
 * construction, validation and any caching happen in the factory, not here. No fields or shared
 * state exist at this level, so the properties can be read in any order. Every property carries
 * Obsolete and EditorBrowsable(Never): it is hidden from editor completion lists, and any use
 * compiles with a warning that names the region class it moved to or says it is no longer valid.
 */
namespace ESRI.ArcGISExplorer.Geometry
{
  public sealed partial class CoordinateSystem
  {
    public  static partial class ProjectedCoordinateSystems
    {
      public  static partial class UTM
      {
        public  static partial class OtherGCS
        {
          /// <summary>
          /// Obsolete with only a message and no error flag makes uses a compiler warning rather
          /// than an error, so existing callers still build. The message names UTM.Europe as the
          /// new home. Removing the attribute would bring the property back into completion lists
          /// only if EditorBrowsable were removed too, since the two act separately.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ELD1979UTMZone34N
          {
            // Only a getter is declared, so callers cannot assign a different system through this
            // property.
            get
            {
              // The factory receives 2079 on every read. No field in this class holds the result,
              // so any reuse between reads depends on CreateLightWeightInstance.
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2079);
              // The local cs is returned unchanged. There is no null check and no try/catch, so
              // whatever the factory yields for this code, including any exception it throws,
              // reaches the caller directly.
              return cs;
            }
          }
          /// <summary>
          /// Same pattern as zone 34N with code 2080, one above 2079, so within this ELD1979 pair
          /// the code steps with the zone number; Obsolete points to UTM.Europe.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ELD1979UTMZone35N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2080);
              return cs;
            }
          }
          /// <summary>
          /// First of the ETRF1989 zones whose Obsolete message says the system is no longer valid
          /// instead of naming a region class. The getter still calls the factory with 103528 and
          /// returns its result; the attribute only changes the compile-time warning text, not
          /// runtime behaviour.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone28N
          {
            get
            {
              // For ETRF1989 zones 28N to 38N the code is 103500 plus the zone number: zone 28
              // gives 103528 here, zone 38 gives 103538 at the end of the group.
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103528);
              return cs;
            }
          }
          /// <summary>
          /// ETRF1989 zone 29N, code 103529 (103500 + 29); marked as no longer valid, but still
          /// built through the factory on every read.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone29N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103529);
              return cs;
            }
          }
          /// <summary>
          /// ETRF1989 zone 30N uses 103530, following the same 103500-plus-zone rule as its
          /// neighbours.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone30N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103530);
              return cs;
            }
          }
          /// <summary>
          /// Zone 31N uses 103531; like every ETRF1989 entry here, the Obsolete text gives no
          /// replacement class to move to.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone31N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103531);
              return cs;
            }
          }
          /// <summary>
          /// Zone 32N uses 103532. Callers reading this get the factory result unchanged, with the
          /// same no-longer-valid compile warning.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone32N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103532);
              return cs;
            }
          }
          /// <summary>
          /// Zone 33N uses 103533, one above zone 32N's code, keeping the contiguous run.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone33N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103533);
              return cs;
            }
          }
          /// <summary>
          /// Zone 34N uses 103534; note the ELD1979 entry for the same zone uses 2079, so the zone
          /// number alone does not pick the code, the datum does too.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone34N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103534);
              return cs;
            }
          }
          /// <summary>
          /// Zone 35N uses 103535 (103500 + 35).
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone35N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103535);
              return cs;
            }
          }
          /// <summary>
          /// Zone 36N uses 103536 within the same contiguous ETRF1989 run.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone36N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103536);
              return cs;
            }
          }
          /// <summary>
          /// Zone 37N uses 103537.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone37N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103537);
              return cs;
            }
          }
          /// <summary>
          /// Last ETRF1989 zone, 38N, code 103538; after this the messages switch back to naming a
          /// region class.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"No longer a valid CoordinateSystem.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRF1989UTMZone38N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(103538);
              return cs;
            }
          }
          /// <summary>
          /// ETRS1989 zone 26N uses 102097, outside the 25828 to 25838 run used for zones 28N to
          /// 38N, so a code for a new ETRS1989 zone cannot be derived from the zone number; it must
          /// be copied exactly. Obsolete points to UTM.Europe.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone26N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(102097);
              return cs;
            }
          }
          /// <summary>
          /// ETRS1989 zone 27N uses 102098, one above zone 26N's 102097 but not adjacent to zone
          /// 28N's 25828.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone27N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(102098);
              return cs;
            }
          }
          /// <summary>
          /// ETRS1989 zone 28N starts the run where the code is 25800 plus the zone number: 25800 +
          /// 28 = 25828.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone28N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25828);
              return cs;
            }
          }
          /// <summary>
          /// Zone 29N: 25800 + 29 = 25829, passed to the factory on each read.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone29N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25829);
              return cs;
            }
          }
          /// <summary>
          /// Zone 30N uses 25830, continuing the 25800-plus-zone run.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone30N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25830);
              return cs;
            }
          }
          /// <summary>
          /// Zone 31N uses 25831; Obsolete again names UTM.Europe.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone31N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25831);
              return cs;
            }
          }
          /// <summary>
          /// Zone 32N uses 25832. Compare the ETRF1989 zone 32N entry at 103532: same zone,
          /// different datum, different code.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone32N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25832);
              return cs;
            }
          }
          /// <summary>
          /// Zone 33N uses 25833.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone33N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25833);
              return cs;
            }
          }
          /// <summary>
          /// Zone 34N uses 25834.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone34N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25834);
              return cs;
            }
          }
          /// <summary>
          /// Zone 35N uses 25835.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone35N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25835);
              return cs;
            }
          }
          /// <summary>
          /// Zone 36N uses 25836.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone36N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25836);
              return cs;
            }
          }
          /// <summary>
          /// Zone 37N uses 25837.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone37N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25837);
              return cs;
            }
          }
          /// <summary>
          /// Zone 38N uses 25838, the last entry in the 25800-plus-zone run.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone38N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(25838);
              return cs;
            }
          }
          /// <summary>
          /// ETRS1989 zone 39N returns to the 1020xx range with 102099, following 102097 and 102098
          /// used for zones 26N and 27N rather than extending to 25839.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem ETRS1989UTMZone39N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(102099);
              return cs;
            }
          }
          /// <summary>
          /// European Datum 1950 zones 28N to 38N use 23000 plus the zone number: zone 28 gives
          /// 23028. Obsolete points to UTM.Europe.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone28N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23028);
              return cs;
            }
          }
          /// <summary>
          /// Zone 29N: 23000 + 29 = 23029.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone29N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23029);
              return cs;
            }
          }
          /// <summary>
          /// Zone 30N uses 23030.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone30N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23030);
              return cs;
            }
          }
          /// <summary>
          /// Zone 31N uses 23031.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone31N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23031);
              return cs;
            }
          }
          /// <summary>
          /// Zone 32N uses 23032.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone32N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23032);
              return cs;
            }
          }
          /// <summary>
          /// Zone 33N uses 23033.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone33N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23033);
              return cs;
            }
          }
          /// <summary>
          /// Zone 34N uses 23034.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone34N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23034);
              return cs;
            }
          }
          /// <summary>
          /// Zone 35N uses 23035.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone35N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23035);
              return cs;
            }
          }
          /// <summary>
          /// Zone 36N uses 23036.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone36N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23036);
              return cs;
            }
          }
          /// <summary>
          /// Zone 37N uses 23037.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone37N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23037);
              return cs;
            }
          }
          /// <summary>
          /// Zone 38N uses 23038, closing the European Datum 1950 run.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem EuropeanDatum1950UTMZone38N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23038);
              return cs;
            }
          }
          /// <summary>
          /// Fahud zone 39N uses 23239, which is 23200 plus the zone number; this is the first
          /// entry whose Obsolete message names UTM.Asia.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem FahudUTMZone39N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23239);
              return cs;
            }
          }
          /// <summary>
          /// Fahud zone 40N uses 23240 (23200 + 40), one above zone 39N, and also points to
          /// UTM.Asia.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem FahudUTMZone40N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(23240);
              return cs;
            }
          }
          /// <summary>
          /// FatuIva1972 zone 7S, code 3303. A southern zone whose Obsolete message names
          /// UTM.Oceans; the S suffix in the name does not change how the getter works.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem FatuIva1972UTMZone7S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3303);
              return cs;
            }
          }
          /// <summary>
          /// FD1954 zone 29N, code 3374, moved to UTM.Europe; a single entry with no neighbouring
          /// zone to compare against.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem FD1954UTMZone29N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3374);
              return cs;
            }
          }
          /// <summary>
          /// Fiji1956 zone 1S uses 3142 while zone 60S below uses 3141, so the codes descend as the
          /// zone number rises here; each must be taken as written rather than computed.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Fiji1956UTMZone1S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3142);
              return cs;
            }
          }
          /// <summary>
          /// Fiji1956 zone 60S, code 3141, one below zone 1S's 3142; Obsolete names UTM.Oceans.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Fiji1956UTMZone60S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3141);
              return cs;
            }
          }
          /// <summary>
          /// FortDesaix zone 20N, code 2973, moved to UTM.Oceans.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem FortDesaixUTMZone20N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2973);
              return cs;
            }
          }
          /// <summary>
          /// FortMarigot zone 20N, code 2969. Same zone as FortDesaix above but a different datum,
          /// so it has its own code.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem FortMarigotUTMZone20N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2969);
              return cs;
            }
          }
          /// <summary>
          /// Garoua zone 33N, code 2312; the only ELD-to-IGN entry here besides IGCB1955 Congo
          /// whose message names UTM.Africa.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem GarouaUTMZone33N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2312);
              return cs;
            }
          }
          /// <summary>
          /// GraciosaBaseSW1948 zone 26N uses 102162, in the six-digit range like the ETRS1989
          /// outliers, and points to UTM.Oceans.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem GraciosaBaseSW1948UTMZone26N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(102162);
              return cs;
            }
          }
          /// <summary>
          /// GrandCayman1959 zone 17N, code 3356; Obsolete names UTM.NorthAmerica.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem GrandCayman1959UTMZone17N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3356);
              return cs;
            }
          }
          /// <summary>
          /// GrandComoros zone 38S, code 2999, moved to UTM.Oceans.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem GrandComorosUTMZone38S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2999);
              return cs;
            }
          }
          /// <summary>
          /// Greenland1996 zones 18N to 29N use 3160 plus the zone number: 3160 + 18 = 3178. All
          /// twelve name UTM.NorthAmerica as their new home.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone18N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3178);
              return cs;
            }
          }
          /// <summary>
          /// Zone 19N: 3160 + 19 = 3179.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone19N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3179);
              return cs;
            }
          }
          /// <summary>
          /// Zone 20N uses 3180.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone20N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3180);
              return cs;
            }
          }
          /// <summary>
          /// Zone 21N uses 3181.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone21N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3181);
              return cs;
            }
          }
          /// <summary>
          /// Zone 22N uses 3182.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone22N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3182);
              return cs;
            }
          }
          /// <summary>
          /// Zone 23N uses 3183.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone23N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3183);
              return cs;
            }
          }
          /// <summary>
          /// Zone 24N uses 3184.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone24N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3184);
              return cs;
            }
          }
          /// <summary>
          /// Zone 25N uses 3185.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone25N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3185);
              return cs;
            }
          }
          /// <summary>
          /// Zone 26N uses 3186.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone26N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3186);
              return cs;
            }
          }
          /// <summary>
          /// Zone 27N uses 3187.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone27N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3187);
              return cs;
            }
          }
          /// <summary>
          /// Zone 28N uses 3188.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone28N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3188);
              return cs;
            }
          }
          /// <summary>
          /// Zone 29N uses 3189, the last of the twelve Greenland1996 zones: 3160 + 29.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Greenland1996UTMZone29N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3189);
              return cs;
            }
          }
          /// <summary>
          /// Hjorsey1955 zone 26N, code 3054. Its Obsolete message names UTM.Oceans, while zones
          /// 27N and 28N of the same datum name UTM.Europe, so callers following the warnings land
          /// in different region classes for one datum.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Hjorsey1955UTMZone26N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3054);
              return cs;
            }
          }
          /// <summary>
          /// Hjorsey1955 zone 27N, code 3055, one above zone 26N; points to UTM.Europe.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Hjorsey1955UTMZone27N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3055);
              return cs;
            }
          }
          /// <summary>
          /// Hjorsey1955 zone 28N, code 3056, completing the three consecutive codes 3054 to 3056.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem Hjorsey1955UTMZone28N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3056);
              return cs;
            }
          }
          /// <summary>
          /// HongKong1980 zone 49N uses 102141, moved to UTM.Asia.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem HongKong1980UTMZone49N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(102141);
              return cs;
            }
          }
          /// <summary>
          /// HongKong1980 zone 50N uses 102142, one above zone 49N.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem HongKong1980UTMZone50N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(102142);
              return cs;
            }
          }
          /// <summary>
          /// IGCB1955Congo zone 33S, code 3342, moved to UTM.Africa.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGCB1955CongoUTMZone33S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3342);
              return cs;
            }
          }
          /// <summary>
          /// IGM1995 zone 32N, code 3064; its Obsolete message names UTM.Asia.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGM1995UTMZone32N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3064);
              return cs;
            }
          }
          /// <summary>
          /// IGM1995 zone 33N, code 3065, one above zone 32N, with the same UTM.Asia message.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGM1995UTMZone33N
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3065);
              return cs;
            }
          }
          /// <summary>
          /// IGN53Mare zone 58S uses 2995, but zone 59S below uses 3172, so the codes for one datum
          /// are not adjacent and cannot be derived from each other.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGN53MareUTMZone58S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2995);
              return cs;
            }
          }
          /// <summary>
          /// IGN53Mare zone 59S, code 3172, moved to UTM.Oceans.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGN53MareUTMZone59S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3172);
              return cs;
            }
          }
          /// <summary>
          /// IGN56Lifou zone 58S, code 2981; same zone as IGN53Mare 58S but a different datum and
          /// code.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGN56LifouUTMZone58S
          {
            get
            {
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(2981);
              return cs;
            }
          }
          /// <summary>
          /// IGN63HivaOa zone 7S, code 3302, one below FatuIva1972 zone 7S's 3303; moved to
          /// UTM.Oceans. This is the last property in this OtherGCS part.
          /// </summary>
          [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          [System.Obsolete(@"Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
          public  static ESRI.ArcGISExplorer.Geometry.CoordinateSystem IGN63HivaOaUTMZone7S
          {
            get
            {
              // Like every getter above, this reaches the factory on each read and adds no
              // handling of its own around the call.
              ESRI.ArcGISExplorer.Geometry.CoordinateSystem cs=CoordinateSystem.CreateLightWeightInstance(3302);
              return cs;
            }
          }
        }
      }
    }
  }
}
