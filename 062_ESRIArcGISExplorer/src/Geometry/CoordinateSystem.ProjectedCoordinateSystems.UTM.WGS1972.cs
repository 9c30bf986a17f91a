using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;


namespace ESRI.ArcGISExplorer.Geometry
{
	/// <summary>
	/// Initializes a Coordinate System
	/// </summary>
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
        #region ProjectedCoordinateSystems
        ///<summary>
		/// Defines properties relevant to ProjectedCoordinateSystem
		///</summary>
		public static partial class ProjectedCoordinateSystems
		{
			#region Inner Classes
			/// <summary>
			/// Defines properties relevant to Universal Transverse Mercator Coordinate System.
			/// </summary>
			public static partial class UTM
			{			
				#region WGS1972
				/// <summary>
				/// Defines property relevant to the WGS1972 datum.
				/// </summary>
				public static partial class WGS1972
				{					
					#region Public Properties
					#region Zone1
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 180°W to 174°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone1N
					{
						// Every read calls the factory again, and this class stores no field, so
						// repeated reads are never served from a cache here. Whether two reads
						// share one instance depends only on CreateLightWeightInstance. The
						// Obsolete attribute gives compiled callers a warning, and EditorBrowsable
						// Never hides the name from IntelliSense, but callers still bind to this
						// name, so the name and its argument must stay stable.
						get
                        {
                            // Northern codes are 32200 plus the zone, so zone 1 gives 32201. The
                            // last two digits must match the zone in the property name, because
                            // nothing checks that they agree. This zone's west edge is -180 + 6 ×
                            // 0 = -180 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32201);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 180°W to 174°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone1S
					{
						// Same pattern as the northern getter above. Only the hemisphere prefix
						// differs, so a one-digit slip silently returns the other hemisphere.
						get
                        {
                            // Southern codes are 32300 plus the zone, so zone 1 gives 32301. They
                            // differ from the northern code only in the hundreds digit, 3 instead
                            // of 2.
                            return CoordinateSystem.CreateLightWeightInstance(32301);
						}
					}
					#endregion
					#region Zone2
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 174°W to 168°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone2N
					{
						// Each zone is 6 degrees wide, so its west edge is -180 + 6 × (zone - 1),
						// which is -174 degrees for zone 2.
						get 
                        {
                            // 32200 + 2 = 32202. The tens and units digits carry the zone number,
                            // so a two-digit zone still fits.
                            return CoordinateSystem.CreateLightWeightInstance(32202);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 174°W to 168°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone2S
					{
						get 
                        {
                            // 32300 + 2 = 32302. This pairs with 32202 for the same 6-degree band.
                            return CoordinateSystem.CreateLightWeightInstance(32302);
						}
					}
					#endregion
					#region Zone3
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 168°W to 162°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone3N
					{
						get 
                        {
                            // 32200 + 3 = 32203. The west edge is -180 + 6 × 2 = -168 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32203);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 168°W to 162°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone3S
					{
						get 
                        {
                            // 32300 + 3 = 32303. Only the hundreds digit separates it from 3N.
                            return CoordinateSystem.CreateLightWeightInstance(32303);
						}
					}
					#endregion
					#region Zone4
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 162°W to 156°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone4N
					{
						get 
                        {
                            // 32200 + 4 = 32204. The west edge is -180 + 6 × 3 = -162 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32204);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 162°W to 156°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone4S
					{
						get 
                        {
                            // 32300 + 4 = 32304. Only the hundreds digit separates it from 4N.
                            return CoordinateSystem.CreateLightWeightInstance(32304);
						}
					}
					#endregion
					#region Zone5
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 156°W to 150°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone5N
					{
						get 
                        {
                            // 32200 + 5 = 32205. The west edge is -180 + 6 × 4 = -156 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32205);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 156°W to 150°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone5S
					{
						get
                        {
                            // 32300 + 5 = 32305. Only the hundreds digit separates it from 5N.
                            return CoordinateSystem.CreateLightWeightInstance(32305);
						}
					}
					#endregion
					#region Zone6
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 150°W to 144°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone6N
					{
						get 
                        {
                            // 32200 + 6 = 32206. The west edge is -180 + 6 × 5 = -150 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32206);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 150°W to 144°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone6S
					{
						get 
                        {
                            // 32300 + 6 = 32306. Only the hundreds digit separates it from 6N.
                            return CoordinateSystem.CreateLightWeightInstance(32306);
						}
					}
					#endregion
					#region Zone7
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 144°W to 138°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone7N
					{
						get 
                        {
                            // 32200 + 7 = 32207. The west edge is -180 + 6 × 6 = -144 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32207);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 144°W to 138°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone7S
					{
						get 
                        {
                            // 32300 + 7 = 32307. Only the hundreds digit separates it from 7N.
                            return CoordinateSystem.CreateLightWeightInstance(32307);
						}
					}
					#endregion
					#region Zone8
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 138°W to 132°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone8N
					{
						get 
                        {
                            // 32200 + 8 = 32208. The west edge is -180 + 6 × 7 = -138 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32208);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 138°W to 132°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone8S
					{
						get
                        {
                            // 32300 + 8 = 32308. Only the hundreds digit separates it from 8N.
                            return CoordinateSystem.CreateLightWeightInstance(32308);
						}
					}
					#endregion
					#region Zone9
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 132°W to 126°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone9N
					{
						get 
                        {
                            // 32200 + 9 = 32209. The west edge is -180 + 6 × 8 = -132 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32209);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 132°W to 126°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone9S
					{
						get 
                        {
                            // 32300 + 9 = 32309. Only the hundreds digit separates it from 9N.
                            return CoordinateSystem.CreateLightWeightInstance(32309);
						}
					}
					#endregion
					#region Zone10
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 126°W to 120°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone10N
					{
						// From zone 10 on, the zone fills both low digits. A code such as 32201
						// here would quietly return zone 1 instead.
						get 
                        {
                            // 32200 + 10 = 32210. The west edge is -180 + 6 × 9 = -126 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32210);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 126°W to 120°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone10S
					{
						get 
                        {
                            // 32300 + 10 = 32310. Only the hundreds digit separates it from 10N.
                            return CoordinateSystem.CreateLightWeightInstance(32310);
						}
					}
					#endregion
					#region Zone11
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 120°W to 114°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone11N
					{
						get 
                        {
                            // 32200 + 11 = 32211. The west edge is -180 + 6 × 10 = -120 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32211);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 120°W to 114°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone11S
					{
						get 
                        {
                            // 32300 + 11 = 32311. Only the hundreds digit separates it from 11N.
                            return CoordinateSystem.CreateLightWeightInstance(32311);
						}
					}
					#endregion
					#region Zone12
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 114°W to 108°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone12N
					{
						get 
                        {
                            // 32200 + 12 = 32212. The west edge is -180 + 6 × 11 = -114 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32212);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 114°W to 108°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone12S
					{
						get 
                        {
                            // 32300 + 12 = 32312. Only the hundreds digit separates it from 12N.
                            return CoordinateSystem.CreateLightWeightInstance(32312);
						}
					}
					#endregion
					#region Zone13
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 108°W to 102°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone13N
					{
						get 
                        {
                            // 32200 + 13 = 32213. The west edge is -180 + 6 × 12 = -108 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32213);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 108°W to 102°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone13S
					{
						get 
                        {
                            // 32300 + 13 = 32313. Only the hundreds digit separates it from 13N.
                            return CoordinateSystem.CreateLightWeightInstance(32313);
						}
					}
					#endregion
					#region Zone14
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 102°W to 96°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone14N
					{
						get 
                        {
                            // 32200 + 14 = 32214. The west edge is -180 + 6 × 13 = -102 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32214);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 102°W to 96°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone14S
					{
						get 
                        {
                            // 32300 + 14 = 32314. Only the hundreds digit separates it from 14N.
                            return CoordinateSystem.CreateLightWeightInstance(32314);
						}
					}
					#endregion
					#region Zone15
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 96°W to 90°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone15N
					{
						get 
                        {
                            // 32200 + 15 = 32215. The west edge is -180 + 6 × 14 = -96 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32215);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 96°W to 90°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone15S
					{
						get 
                        {
                            // 32300 + 15 = 32315. Only the hundreds digit separates it from 15N.
                            return CoordinateSystem.CreateLightWeightInstance(32315);
						}
					}
					#endregion
					#region Zone16
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 90°W to 84°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone16N
					{
						get 
                        {
                            // 32200 + 16 = 32216. The west edge is -180 + 6 × 15 = -90 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32216);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 90°W to 84°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone16S
					{
						get 
                        {
                            // 32300 + 16 = 32316. Only the hundreds digit separates it from 16N.
                            return CoordinateSystem.CreateLightWeightInstance(32316);
						}
					}
					#endregion
					#region Zone17
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 84°W to 78°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone17N
					{
						get 
                        {
                            // 32200 + 17 = 32217. The west edge is -180 + 6 × 16 = -84 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32217);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 84°W to 78°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone17S
					{
						get 
                        {
                            // 32300 + 17 = 32317. Only the hundreds digit separates it from 17N.
                            return CoordinateSystem.CreateLightWeightInstance(32317);
						}
					}
					#endregion
					#region Zone18
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 78°W to 72°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone18N
					{
						get 
                        {
                            // 32200 + 18 = 32218. The west edge is -180 + 6 × 17 = -78 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32218);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 78°W to 72°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone18S
					{
						get 
                        {
                            // 32300 + 18 = 32318. Only the hundreds digit separates it from 18N.
                            return CoordinateSystem.CreateLightWeightInstance(32318);
						}
					}
					#endregion
					#region Zone19
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 72°W to 66°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone19N
					{
						get 
                        {
                            // 32200 + 19 = 32219. The west edge is -180 + 6 × 18 = -72 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32219);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 72°W to 66°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone19S
					{
						get 
                        {
                            // 32300 + 19 = 32319. Only the hundreds digit separates it from 19N.
                            return CoordinateSystem.CreateLightWeightInstance(32319);
						}
					}
					#endregion
					#region Zone20
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 66°W to 60°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone20N
					{
						get 
                        {
                            // 32200 + 20 = 32220. The west edge is -180 + 6 × 19 = -66 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32220);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 66°W to 60°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone20S
					{
						get 
                        {
                            // 32300 + 20 = 32320. Only the hundreds digit separates it from 20N.
                            return CoordinateSystem.CreateLightWeightInstance(32320);
						}
					}
					#endregion
					#region Zone21
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 60°W to 54°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone21N
					{
						get 
                        {
                            // 32200 + 21 = 32221. The west edge is -180 + 6 × 20 = -60 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32221);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 60°W to 54°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone21S
					{
						get 
                        {
                            // 32300 + 21 = 32321. Only the hundreds digit separates it from 21N.
                            return CoordinateSystem.CreateLightWeightInstance(32321);
						}
					}
					#endregion
					#region Zone22
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 54°W to 48°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone22N
					{
						get 
                        {
                            // 32200 + 22 = 32222. The west edge is -180 + 6 × 21 = -54 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32222);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 54°W to 48°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone22S
					{
						get 
                        {
                            // 32300 + 22 = 32322. Only the hundreds digit separates it from 22N.
                            return CoordinateSystem.CreateLightWeightInstance(32322);
						}
					}
					#endregion
					#region Zone23
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 48°W to 42°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone23N
					{
						get 
                        {
                            // 32200 + 23 = 32223. The west edge is -180 + 6 × 22 = -48 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32223);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 48°W to 42°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone23S
					{
						get 
                        {
                            // 32300 + 23 = 32323. Only the hundreds digit separates it from 23N.
                            return CoordinateSystem.CreateLightWeightInstance(32323);
						}
					}
					#endregion
					#region Zone24
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 42°W to 36°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone24N
					{
						get 
                        {
                            // 32200 + 24 = 32224. The west edge is -180 + 6 × 23 = -42 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32224);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 42°W to 36°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone24S
					{
						get 
                        {
                            // 32300 + 24 = 32324. Only the hundreds digit separates it from 24N.
                            return CoordinateSystem.CreateLightWeightInstance(32324);
						}
					}
					#endregion
					#region Zone25
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 36°W to 30°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone25N
					{
						get 
                        {
                            // 32200 + 25 = 32225. The west edge is -180 + 6 × 24 = -36 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32225);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 36°W to 30°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone25S
					{
						get 
                        {
                            // 32300 + 25 = 32325. Only the hundreds digit separates it from 25N.
                            return CoordinateSystem.CreateLightWeightInstance(32325);
						}
					}
					#endregion
					#region Zone26
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 30°W to 24°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone26N
					{
						get 
                        {
                            // 32200 + 26 = 32226. The west edge is -180 + 6 × 25 = -30 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32226);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 30°W to 24°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone26S
					{
						get 
                        {
                            // 32300 + 26 = 32326. Only the hundreds digit separates it from 26N.
                            return CoordinateSystem.CreateLightWeightInstance(32326);
						}
					}
					#endregion
					#region Zone27
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 24°W to 18°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone27N
					{
						get 
                        {
                            // 32200 + 27 = 32227. The west edge is -180 + 6 × 26 = -24 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32227);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 24°W to 18°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone27S
					{
						get 
                        {
                            // 32300 + 27 = 32327. Only the hundreds digit separates it from 27N.
                            return CoordinateSystem.CreateLightWeightInstance(32327);
						}
					}
					#endregion
					#region Zone28
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 18°W to 12°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone28N
					{
						get 
                        {
                            // 32200 + 28 = 32228. The west edge is -180 + 6 × 27 = -18 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32228);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 18°W to 12°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone28S
					{
						get 
                        {
                            // 32300 + 28 = 32328. Only the hundreds digit separates it from 28N.
                            return CoordinateSystem.CreateLightWeightInstance(32328);
						}
					}
					#endregion
					#region Zone29
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 12°W to 6°W and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone29N
					{
						get 
                        {
                            // 32200 + 29 = 32229. The west edge is -180 + 6 × 28 = -12 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32229);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 12°W to 6°W and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone29S
					{
						get 
                        {
                            // 32300 + 29 = 32329. Only the hundreds digit separates it from 29N.
                            return CoordinateSystem.CreateLightWeightInstance(32329);
						}
					}
					#endregion
					#region Zone30
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 6°W to 0° and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone30N
					{
						// Zone 30 ends at the prime meridian: -180 + 6 × 30 = 0. The zone numbers
						// keep rising across it without any break.
						get 
                        {
                            // 32200 + 30 = 32230. The west edge is -180 + 6 × 29 = -6 degrees.
                            return CoordinateSystem.CreateLightWeightInstance(32230);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 6°W to 0° and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone30S
					{
						get 
                        {
                            // 32300 + 30 = 32330. Only the hundreds digit separates it from 30N.
                            return CoordinateSystem.CreateLightWeightInstance(32330);
						}
					}
					#endregion
					#region Zone31
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 0° to 6°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone31N
					{
						// Zone 31 is the first zone east of the prime meridian. The same formula
						// gives -180 + 6 × 30 = 0 as its west edge.
						get 
                        {
                            // 32200 + 31 = 32231. No sign or offset changes for eastern
                            // longitudes.
                            return CoordinateSystem.CreateLightWeightInstance(32231);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 0° to 6°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone31S
					{
						get 
                        {
                            // 32300 + 31 = 32331. Only the hundreds digit separates it from 31N.
                            return CoordinateSystem.CreateLightWeightInstance(32331);
						}
					}
					#endregion
					#region Zone32
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 6°E to 12°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone32N
					{
						get 
                        {
                            // 32200 + 32 = 32232. The west edge is -180 + 6 × 31 = 6 degrees east.
                            return CoordinateSystem.CreateLightWeightInstance(32232);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 6°E to 12°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone32S
					{
						get 
                        {
                            // 32300 + 32 = 32332. Only the hundreds digit separates it from 32N.
                            return CoordinateSystem.CreateLightWeightInstance(32332);
						}
					}
					#endregion
					#region Zone33
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 12°E to 18°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone33N
					{
						get 
                        {
                            // 32200 + 33 = 32233. The west edge is -180 + 6 × 32 = 12 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32233);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 12°E to 18°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone33S
					{
						get 
                        {
                            // 32300 + 33 = 32333. Only the hundreds digit separates it from 33N.
                            return CoordinateSystem.CreateLightWeightInstance(32333);
						}
					}
					#endregion
					#region Zone34
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 18°E to 24°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone34N
					{
						get 
                        {
                            // 32200 + 34 = 32234. The west edge is -180 + 6 × 33 = 18 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32234);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 18°E to 24°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone34S
					{
						get 
                        {
                            // 32300 + 34 = 32334. Only the hundreds digit separates it from 34N.
                            return CoordinateSystem.CreateLightWeightInstance(32334);
						}
					}
					#endregion
					#region Zone35
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 24°E to 30°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone35N
					{
						get 
                        {
                            // 32200 + 35 = 32235. The west edge is -180 + 6 × 34 = 24 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32235);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 24°E to 30°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone35S
					{
						get 
                        {
                            // 32300 + 35 = 32335. Only the hundreds digit separates it from 35N.
                            return CoordinateSystem.CreateLightWeightInstance(32335);
						}
					}
					#endregion
					#region Zone36
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 30°E to 36°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone36N
					{
						get 
                        {
                            // 32200 + 36 = 32236. The west edge is -180 + 6 × 35 = 30 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32236);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 30°E to 36°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone36S
					{
						get 
                        {
                            // 32300 + 36 = 32336. Only the hundreds digit separates it from 36N.
                            return CoordinateSystem.CreateLightWeightInstance(32336);
						}
					}
					#endregion
					#region Zone37
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 36°E to 42°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone37N
					{
						get 
                        {
                            // 32200 + 37 = 32237. The west edge is -180 + 6 × 36 = 36 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32237);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 36°E to 42°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone37S
					{
						get 
                        {
                            // 32300 + 37 = 32337. Only the hundreds digit separates it from 37N.
                            return CoordinateSystem.CreateLightWeightInstance(32337);
						}
					}
					#endregion
					#region Zone38
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 42°E to 48°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone38N
					{
						get 
                        {
                            // 32200 + 38 = 32238. The west edge is -180 + 6 × 37 = 42 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32238);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 42°E to 48°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone38S
					{
						get 
                        {
                            // 32300 + 38 = 32338. Only the hundreds digit separates it from 38N.
                            return CoordinateSystem.CreateLightWeightInstance(32338);
						}
					}
					#endregion
					#region Zone39
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 48°E to 54°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone39N
					{
						get 
                        {
                            // 32200 + 39 = 32239. The west edge is -180 + 6 × 38 = 48 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32239);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 48°E to 54°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone39S
					{
						get 
                        {
                            // 32300 + 39 = 32339. Only the hundreds digit separates it from 39N.
                            return CoordinateSystem.CreateLightWeightInstance(32339);
						}
					}
					#endregion
					#region Zone40
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 54°E to 60°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone40N
					{
						get 
                        {
                            // 32200 + 40 = 32240. The west edge is -180 + 6 × 39 = 54 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32240);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 54°E to 60°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone40S
					{
						get 
                        {
                            // 32300 + 40 = 32340. Only the hundreds digit separates it from 40N.
                            return CoordinateSystem.CreateLightWeightInstance(32340);
						}
					}
					#endregion
					#region Zone41
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 60°E to 66°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone41N
					{
						get 
                        {
                            // 32200 + 41 = 32241. The west edge is -180 + 6 × 40 = 60 degrees
                            // east.
                            return CoordinateSystem.CreateLightWeightInstance(32241);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 60°E to 66°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone41S
					{
						get 
                        {
                            // 32300 + 41 = 32341. Only the hundreds digit separates it from 41N.
                            return CoordinateSystem.CreateLightWeightInstance(32341);
						}
					}
					#endregion
					#region Zone42
					/// <summary>
					/// Northern Hemisphere
					/// The projection zone for longitude 66°E to 72°E and latitude equator to 84°N.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone42N
					{
						// Zone 42 is the highest zone in this block. It spans -180 + 6 × 41 = 66
						// to 72 degrees east.
						get 
                        {
                            // 32200 + 42 = 32242. The low two digits still equal the zone number.
                            return CoordinateSystem.CreateLightWeightInstance(32242);
                        }
					}

					/// <summary>
					/// Southern Hemisphere
					/// The projection zone for longitude 66°E to 72°E and latitude equator to 80°S.
					/// </summary>
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.")]
					public static CoordinateSystem WGS1972UTMZone42S
					{
						get 
                        {
                            // 32300 + 42 = 32342. Only the hundreds digit separates it from 42N.
                            return CoordinateSystem.CreateLightWeightInstance(32342);
						}
					}
					#endregion					
					#endregion
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}
}
