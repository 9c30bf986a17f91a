/*
 * Exposes statewide and regional projected coordinate systems as static getter-only properties
 * under CoordinateSystem.ProjectedCoordinateSystems.StateSystems, each getter passing a fixed
 * integer to CreateLightWeightInstance and returning the result. Obsolete members are hidden from
 * editor completion and pass the same integer as the current member named in their Obsolete
 * message, so old and new names reach the same code. Entries for the same area with different unit
 * suffixes, such as the Alaska Albers meters and feet properties, pass different integers. Nothing
 * is stored between calls.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using ESRI.ArcGISExplorer.Internal;
using IFormat = System.IFormatProvider;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// Provides CoordinateSystem constants for ESRI supported predefined projected coordinate systems.
        /// </summary>
        
        public static partial class ProjectedCoordinateSystems
        {
               /// <summary>
                /// Provides CoordinateSystem constants for projected state-based coordinate systems supported by ESRI.
                /// </summary>
                public static partial class StateSystems
                {
                   #region CoordinateSystem constants
      
                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_Alaska_Albers_Feet.
                   /// </summary>
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   [Obsolete("Use NAD1927AlaskaAlbersUSFeet instead.")]
                   public static CoordinateSystem NAD1927AlaskaAlbersFeet
                   {
                      // Obsolete alias whose Obsolete message names NAD1927AlaskaAlbersUSFeet.
                      // EditorBrowsable(Never) hides it from completion lists but does not stop it
                      // from running.
                      get 
                      {
                         // Passes 2964, the same as NAD1927AlaskaAlbersUSFeet, so only the name
                         // changes for callers who move to the replacement.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2964);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_Alaska_Albers_Meters.
                   /// </summary>
                   public static CoordinateSystem NAD1927AlaskaAlbersMeters
                   {
                      get 
                      {
                         // The Meters entry passes 102117 rather than the feet entries' 2964. Each
                         // unit variant has its own code, so callers choose the unit by choosing
                         // the property.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102117);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_Alaska_Albers_Feet.
                   /// </summary>
                   public static CoordinateSystem NAD1927AlaskaAlbersUSFeet
                   {
                      get 
                      {
                         // Current name for 2964. Keep it equal to the obsolete Feet getter's
                         // integer.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2964);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_California_Teale_Albers.
                   /// </summary>
                   [Obsolete("Use NAD1927CaliforniaTealeAlbersMeters instead.")]
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   public static CoordinateSystem NAD1927CaliforniaTealeAlbers
                   {
                      get 
                      {
                         // California Teale Albers on NAD 1927 passes 3309, while the NAD 1983
                         // entry further down passes 3310. The datum in the name therefore selects
                         // a different code.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3309);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_California_Teale_Albers.
                   /// </summary>
                   public static CoordinateSystem NAD1927CaliforniaTealeAlbersMeters
                   {
                      get 
                      {
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3309);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_GeorgiaStatewide_Albers_Feet.
                   /// </summary>
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   [Obsolete("Use NAD1927GeorgiaStatewideAlbersUSFeet instead.")]
                   public static CoordinateSystem NAD1927GeorgiaStatewideAlbers
                   {
                      get 
                      {
                         // The obsolete summary names a _Feet system and the replacement's summary
                         // a _USFeet one, but both getters pass 102118. The summaries differ, but
                         // the two properties return the same code.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102118);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_GeorgiaStatewide_Albers_USFeet.
                   /// </summary>
                   public static CoordinateSystem NAD1927GeorgiaStatewideAlbersUSFeet
                   {
                      get 
                      {
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102118);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_Michigan_GeoRef_Meters.
                   /// </summary>
                   public static CoordinateSystem NAD1927MichiganGeoRefMeters
                   {
                      get 
                      {
                         // The Michigan GeoRef entries are not a pair: Meters passes 102122 and
                         // USfeet passes 102120, so each unit has its own code.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102122);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_Michigan_GeoRef_Feet.
                   /// </summary>
                   public static CoordinateSystem NAD1927MichiganGeoRefUSfeet
                   {
                      get 
                      {
                         // The property name ends in USfeet with a lowercase f, unlike the USFeet
                         // spelling used elsewhere. Callers must use it exactly as written.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102120);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_StatePlane_Texas_Statewide_Mapping_System_Feet.
                   /// </summary>
                   [Obsolete("Use NAD1927TexasStatewideMappingSystemIntlFeet instead.")]
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   public static CoordinateSystem NAD1927TexasStatewideMappingSystem
                   {
                      get 
                      {
                         // As with Georgia, the summary says Feet while the replacement's says
                         // IntlFeet, and both pass 3080.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3080);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_StatePlane_Texas_Statewide_Mapping_System_IntlFeet.
                   /// </summary>
                   public static CoordinateSystem NAD1927TexasStatewideMappingSystemIntlFeet
                   {
                      get 
                      {
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3080);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_Wisconsin_TM.
                   /// </summary>
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   [Obsolete("Use NAD1927WisconsinTMMeters instead.")]
                   public static CoordinateSystem NAD1927WisconsinTM
                   {
                      get 
                      {
                         // The obsolete Wisconsin TM entry and NAD1927WisconsinTMMeters both pass
                         // 3069. The replacement only adds the unit to the name.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3069);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1927_Wisconsin_TM_Meters.
                   /// </summary>
                   public static CoordinateSystem NAD1927WisconsinTMMeters
                   {
                      get 
                      {
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3069);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_California_Teale_Albers.
                   /// </summary>
                   [Obsolete("Use NAD1983CaliforniaTealeAlbersMeters instead.")]
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   public static CoordinateSystem NAD1983CaliforniaTealeAlbers
                   {
                      get 
                      {
                         // NAD 1983 California Teale Albers passes 3310, one above the NAD 1927
                         // entry. Callers must pick the property matching their datum.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3310);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_California_Teale_Albers.
                   /// </summary>
                   public static CoordinateSystem NAD1983CaliforniaTealeAlbersMeters
                   {
                      get 
                      {
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3310);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_CORS96_Alaska_Albers_Meters.
                   /// </summary>
                   public static CoordinateSystem NAD1983CORS96AlaskaAlbersMeters
                   {
                      get 
                      {
                         // No obsolete alias exists for this CORS96 entry, so 102247 is reachable
                         // only through this name.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102247);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_CORS96_Oregon_Statewide_Lambert_IntlFeet.
                   /// </summary>
                   public static CoordinateSystem NAD1983CORS96OregonStatewideLambertIntlFeet
                   {
                      get 
                      {
                         // The Oregon Lambert entries differ by unit: IntlFeet passes 102381 and
                         // Meters passes 102380.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102381);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_CORS96_Oregon_Statewide_Lambert_Meters.
                   /// </summary>
                   public static CoordinateSystem NAD1983CORS96OregonStatewideLambertMeters
                   {
                      get 
                      {
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102380);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_Florida_GDL_Albers.
                   /// </summary>
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   [Obsolete("Use NAD1983FloridaGDLAlbersMeters instead.")]
                   public static CoordinateSystem NAD1983FloridaGDLAlbers
                   {
                      get 
                      {
                         // Obsolete alias for NAD1983FloridaGDLAlbersMeters. Both getters pass
                         // 3086.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3086);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_Florida_GDL_Albers.
                   /// </summary>
                   public static CoordinateSystem NAD1983FloridaGDLAlbersMeters
                   {
                      get 
                      {
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3086);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_GeorgiaStatewide_Lambert_Feet.
                   /// </summary>
                   [EditorBrowsable(EditorBrowsableState.Never)]
                   [Obsolete("Use NAD1983GeorgiaStatewideLambertUSFeet instead.")]
                   public static CoordinateSystem NAD1983GeorgiaStatewideLambert
                   {
                      get 
                      {
                         // Obsolete alias whose summary names a _Feet system. It passes 102604,
                         // the same as NAD1983GeorgiaStatewideLambertUSFeet.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102604);
                         return csObj;
                      }
                   }

                   /// <summary>
                   /// Gets CoordinateSystem named NAD_1983_GeorgiaStatewide_Lambert_USFeet.
                   /// </summary>
                   public static CoordinateSystem NAD1983GeorgiaStatewideLambertUSFeet
                   {
                      get 
                      {
                         // Last constant in the region. Its integer must stay equal to the
                         // obsolete Georgia Lambert getter above, so that callers using either
                         // name get the same code.
                         CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102604);
                         return csObj;
                      }
                   }
            #endregion
         }
      }
   }
}
