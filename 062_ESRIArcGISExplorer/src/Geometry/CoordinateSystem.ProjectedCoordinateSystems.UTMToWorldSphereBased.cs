using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	/// <summary>
	/// Defines 2D coordinate systems for data representation.
	/// </summary>
	/// <remarks>
	/// <para>ArcGIS Explorer uses coordinate systems to interpret the location and
	/// spatiality of underlying data. With information, ArcGIS Explorer is able
	/// to project and plot data correctly on the map.</para>
	/// <para>The class ESRI.ArcGISExplorer.Geometry.CoordinateSystem encapsulates coordinate system
	/// information. This class cannot be inherited.</para>
	/// <para>Most users do not need to use <see cref="CoordinateSystem"/>.
	/// However, it can be useful when building a new data source using
	/// the <see cref="ESRI.ArcGISExplorer.Data.GeotaggedDataSource"/> to represent data on an
	/// irregular or custom coordinate system.</para>
	/// </remarks>
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
		/// <summary>
		/// Provides a library of predefined projected coordinate systems.
		/// </summary>
		/// <remarks>
		/// <para>This class encapsulates all the currently defined projected
		/// coordinate systems for ArcGIS Explorer.</para>
		/// <para>Each projected coordinate system combines a map projection with
		/// a datum, typically a geographic coordinate system.</para>
		/// </remarks>
		public static partial class ProjectedCoordinateSystems
		{
			/// <summary>
			/// Contains a library of projected coordinate systems based on the
			/// universal transverse Mercator projection.
			/// </summary>
			public static partial class UTM
			{
				/// <summary>
				/// Contains a libray of projected coordinate systems using
				/// the WGS84 datum and the universal transverse Mercator projection.
				/// </summary>
				public static partial class WGS1984
				{
					/// <summary>
					/// Contains a library of predefined projected coordinate systems that use the WGS84 datum
					/// and UTM projections with the false northing set for the southern hemisphere.
					/// </summary>
					public static partial class SouthernHemisphere
					{
						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 26S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32726.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone26S
						{
							// Every read calls CreateLightWeightInstance again, and nothing is
							// cached in this getter. Callers that need the value repeatedly should
							// hold on to the result rather than read the property again.
							get
							{
								// Southern-hemisphere WGS84 UTM codes are 32700 plus the zone
								// number. Zone 26 gives 32726, and zone 2 gives 32702. A new zone
								// entry must follow the same rule, or it will resolve to a
								// different system.
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32726);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 27S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32727.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone27S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32727);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 28S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32728.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone28S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32728);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 29S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32729.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone29S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32729);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 2S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32702.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone2S
						{
							get
							{
								// The properties are ordered by name as text, not by zone number.
								// That is why zone 2S comes after 29S, and 3S after 39S. Code
								// 32702 follows the 32700 plus zone rule, with zone 2.
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32702);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 30S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32730.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone30S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32730);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 31S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32731.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone31S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32731);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 32S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32732.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone32S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32732);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 33S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32733.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone33S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32733);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 34S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32734.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone34S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32734);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 35S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32735.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone35S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32735);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 36S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32736.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone36S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32736);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 37S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32737.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone37S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32737);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 38S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32738.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone38S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32738);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 39S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32739.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone39S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32739);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 3S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32703.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone3S
						{
							get
							{
								// Single-digit zones use a leading zero in the code. Zone 3 gives
								// 32703, not 3273.
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32703);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 40S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32740.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone40S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32740);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 41S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32741.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone41S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32741);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 42S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32742.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone42S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32742);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 43S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32743.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone43S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32743);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 44S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32744.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone44S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32744);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 45S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32745.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone45S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32745);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 46S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32746.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone46S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32746);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 47S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32747.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone47S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32747);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 48S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32748.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone48S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32748);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 49S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32749.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone49S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32749);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 4S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32704.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone4S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32704);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 50S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32750.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone50S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32750);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 51S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32751.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone51S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32751);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 52S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32752.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone52S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32752);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 53S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32753.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone53S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32753);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 54S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32754.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone54S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32754);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 55S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32755.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone55S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32755);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 56S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32756.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone56S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32756);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 57S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32757.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone57S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32757);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 58S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32758.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone58S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32758);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 59S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32759.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone59S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32759);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 5S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32705.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone5S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32705);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 60S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32760.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone60S
						{
							get
							{
								// Zone 60 is the highest zone in this list, and its code is 32760,
								// which is 32700 plus 60.
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32760);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 6S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32706.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone6S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32706);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 7S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32707.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone7S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32707);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 8S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32708.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone8S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32708);
								return coordinateSystem;
							}
						}

						/// <summary>
						/// Defines a UTM projection with the WGS84 datum and Zone 9S as defined by
						/// the European Petroleum Survey Group (EPSG) coordinate system 32709.
						/// </summary>
						public static CoordinateSystem WGS1984UTMZone9S
						{
							get
							{
								CoordinateSystem coordinateSystem = CreateLightWeightInstance(32709);
								return coordinateSystem;
							}
						}
					}
				}
			}

			/// <summary>
			/// Contains a library of predefined projected coordinate systems that use sphere-based datums.
			/// </summary>
			public static class World
			{
				/// <summary>
				/// Defines an Aitoff projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54043.
				/// </summary>
				public static CoordinateSystem AitoffWorld
				{
					get
					{
						// Most World codes here sit in the 54000 range. Their sphere-based
						// counterparts in WorldSphereBased and SphereBased use the 53000 range,
						// with the same last three digits.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54043);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Azimuthal Equidistant projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54032.
				/// </summary>
				public static CoordinateSystem AzimuthalEquidistantWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54032);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Behrmann projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54017.
				/// </summary>
				public static CoordinateSystem BehrmannWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54017);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Berghaus Star projection with the Berghaus Star Authalic Sphere,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 102299.
				/// </summary>
				public static CoordinateSystem BerghausStarAAG
				{
					get
					{
						// This code falls outside the 54000 range used by most entries in this
						// class. Do not renumber it to match the pattern.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102299);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Bonne projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54024.
				/// </summary>
				public static CoordinateSystem BonneWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54024);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Cassini projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54028.
				/// </summary>
				public static CoordinateSystem CassiniWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54028);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Craster Parabolic projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54046.
				/// </summary>
				public static CoordinateSystem CrasterParabolicWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54046);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Cube projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54051.
				/// </summary>
				public static CoordinateSystem CubeWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54051);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Cylindrical Equal Area projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54034.
				/// </summary>
				public static CoordinateSystem CylindricalEqualAreaWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54034);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Eckert III projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54013.
				/// </summary>
				public static CoordinateSystem EckertIIIWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54013);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Eckert II projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54014.
				/// </summary>
				public static CoordinateSystem EckertIIWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54014);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Eckert IV projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54012.
				/// </summary>
				public static CoordinateSystem EckertIVWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54012);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Eckert I projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54015.
				/// </summary>
				public static CoordinateSystem EckertIWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54015);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Eckert VI projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54010.
				/// </summary>
				public static CoordinateSystem EckertVIWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54010);
						return coordinateSystem;
					}
				}
				/// <summary>
				/// Defines an Eckert V projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54011.
				/// </summary>
				public static CoordinateSystem EckertVWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54011);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Equidistant Conic projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54027.
				/// </summary>
				public static CoordinateSystem EquidistantConicWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54027);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Equidistant Cylindrical projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54002.
				/// </summary>
				public static CoordinateSystem EquidistantCylindricalWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54002);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Flat Polar Quartic projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54045.
				/// </summary>
				public static CoordinateSystem FlatPolarQuarticWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54045);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Fuller projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54050.
				/// </summary>
				public static CoordinateSystem FullerWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54050);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Gall Stereographic projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54016.
				/// </summary>
				public static CoordinateSystem GallStereographicWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54016);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Goode homolosine projection with the International 1924 Sphere,
				/// commonly used for mapping land masses, as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54052.
				/// </summary>
				public static CoordinateSystem GoodeHomolosineLand
				{
					get
					{
						// The Land and Ocean variants differ only in their code, 54052 against
						// 54053. Swapping the two would project data with the other layout.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54052);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Goode homolosine projection with the International 1924 Sphere,
				/// commonly used for mapping ocean bodies, as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54053.
				/// </summary>
				public static CoordinateSystem GoodeHomolosineOcean
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54053);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Hammer Aitoff projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54044.
				/// </summary>
				public static CoordinateSystem HammerAitoffWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54044);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Hotine projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54025.
				/// </summary>
				public static CoordinateSystem HotineWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54025);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Loximuthal projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54023.
				/// </summary>
				public static CoordinateSystem LoximuthalWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54023);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Mercator projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54004.
				/// </summary>
				public static CoordinateSystem MercatorWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54004);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Miller Cylindrical projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54003.
				/// </summary>
				public static CoordinateSystem MillerCylindricalWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54003);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Mollweide projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54009.
				/// </summary>
				public static CoordinateSystem MollweideWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54009);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a NSIDC EASE Grid Global projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 3410.
				/// </summary>
				public static CoordinateSystem NSIDCEASEGridGlobal
				{
					get
					{
						// This code is in the 3000 range, not 54000. There is no matching 53000
						// entry for it.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3410);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Plate Carree projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54001.
				/// </summary>
				public static CoordinateSystem PlateCarreeWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54001);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Polyconic projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54021.
				/// </summary>
				public static CoordinateSystem PolyconicWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54021);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Quartic Authalic projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54022.
				/// </summary>
				public static CoordinateSystem QuarticAuthalicWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54022);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Robinson projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54030.
				/// </summary>
				public static CoordinateSystem RobinsonWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54030);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Sinusoidal projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54008.
				/// </summary>
				public static CoordinateSystem SinusoidalWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54008);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Stereographic projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54026.
				/// </summary>
				public static CoordinateSystem StereographicWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54026);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a The World from Space projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 102038.
				/// </summary>
				public static CoordinateSystem TheWorldfromSpace
				{
					get
					{
						// This code falls outside the 54000 range, so there is no 53000
						// counterpart for it.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102038);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Times projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54048.
				/// </summary>
				public static CoordinateSystem TimesWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54048);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Two Point Equidistant projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54031.
				/// </summary>
				public static CoordinateSystem TwoPointEquidistantWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54031);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Vander Grinten I projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54029.
				/// </summary>
				public static CoordinateSystem VanderGrintenIWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54029);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Vertical Perspective projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54049.
				/// </summary>
				public static CoordinateSystem VerticalPerspectiveWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54049);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a WGS84 projection for EASE Grid Global system,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 3975.
				/// </summary>
				public static CoordinateSystem WGS1984EASEGridGlobal
				{
					get
					{
						// This code differs from NSIDCEASEGridGlobal, which uses 3410, even though
						// both names refer to EASE Grid Global. Keep them distinct.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3975);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Mercator projection with the WGS84 ellipsoid as defined by the 
				/// by the European Petroleum Survey Group
				/// (EPSG) coordinate system 3832.
				/// </summary>
				public static CoordinateSystem WGS1984PDCMercator
				{
					get
					{
						// This is one of several Mercator entries in this class. The others are
						// MercatorWorld (54004), WGS1984WorldMercator (3395) and the two Web
						// Mercator entries. Each one is a separate code, so they must not be
						// merged.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3832);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Plate Carree projection with the WGS84 ellipsoid as defined by the 
				/// by the European Petroleum Survey Group
				/// (EPSG) coordinate system 32662.
				/// </summary>
				public static CoordinateSystem WGS1984PlateCarree
				{
					get
					{
						// Uses 32662. It shares the 327xx-like prefix pattern only by appearance
						// and is not a UTM zone, so the 32700 plus zone rule does not apply to it.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(32662);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Web Mercator (SMA) projection with the WGS84 ellipsoid as defined by the 
				/// by the European Petroleum Survey Group
				/// (EPSG) coordinate system 102113.
				/// </summary>
				public static CoordinateSystem WGS1984WebMercator
				{
					get
					{
						// This entry and WGS1984WebMercatorAuxiliarySphere use different codes,
						// 102113 and 3857. Data tagged with one code is not identified by the
						// other here.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(102113);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Web Mercator projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 3857.
				/// </summary>
				public static CoordinateSystem WGS1984WebMercatorAuxiliarySphere
				{
					get
					{
						// This is separate from WGS1984WebMercator, which uses 102113. Choose the
						// entry whose code matches the data.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3857);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a WGS84 projection with the WGS84 ellipsoid as defined by the 
				/// by the European Petroleum Survey Group
				/// (EPSG) coordinate system 3395.
				/// </summary>
				public static CoordinateSystem WGS1984WorldMercator
				{
					get
					{
						// This is separate from WGS1984PDCMercator (3832) and MercatorWorld
						// (54004). Each one resolves to its own code.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(3395);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Winkel II projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54019.
				/// </summary>
				public static CoordinateSystem WinkelIIWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54019);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Winkel I projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54018.
				/// </summary>
				public static CoordinateSystem WinkelIWorld
				{
					get
					{
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54018);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Winkel Tripel projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 54042.
				/// </summary>
				public static CoordinateSystem WinkelTripelNGSWorld
				{
					get
					{
						// The property name carries NGS, but the code, 54042, follows the same
						// 54000-range pattern as the other World entries. The sphere counterpart
						// is 53042.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(54042);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Kept only so existing callers still build. Each member here passes the same code
				/// as the matching member of WorldSphereBased, so both paths describe the same
				/// system. The class and its members are hidden from IntelliSense, and every use
				/// raises an obsolete warning.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
				public static class SphereBased
				{
					/// <summary>
					/// Uses the same code, 53043, as WorldSphereBased.AitoffSphere. Keep the two in
					/// step if either one changes.
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem AitoffSphere
					{
						// Each sphere-based code in this class is the World code with 54 replaced
						// by 53 at the front. For example, Aitoff is 54043 in World and 53043
						// here, and Mercator is 54004 against 53004.
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53043);
							return coordinateSystem;
						}
					}

					/// <summary>
					/// Uses the same code, 53017, as WorldSphereBased.BehrmannSphere. Keep the two
					/// in step if either one changes.
					/// </summary>
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem BehrmannSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53017);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem BonneSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53024);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem CrasterParabolicSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53046);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem CylindricalEqualAreaSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53034);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem EckertIIISphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53013);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem EckertIISphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53014);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem EckertISphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53015);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem EckertIVSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53012);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem EckertVISphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53010);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem EckertVSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53011);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem EquidistantConicSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53027);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem EquidistantCylindricalSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53002);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem FlatPolarQuarticSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53045);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem GallStereographicSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53016);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem HammerAitoffSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53044);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem LoximuthalSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53023);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem MercatorSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53004);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem MillerCylindricalSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53003);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem MollweideSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53009);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem PlateCarreeSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53001);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem PolyconicSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53021);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem QuarticAuthalicSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53022);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem RobinsonSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53030);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem SinusoidalSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53008);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem TimesSphere
					{
						get
						{
							// This is the 53000 counterpart of TimesWorld, which uses 54048.
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53048);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem VanderGrintenISphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53029);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem VerticalPerspectiveSphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53049);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem WinkelIISphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53019);
							return coordinateSystem;
						}
					}

					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					[EditorBrowsable(EditorBrowsableState.Never)]
					public static CoordinateSystem WinkelISphere
					{
						get
						{
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53018);
							return coordinateSystem;
						}
					}

					[EditorBrowsable(EditorBrowsableState.Never)]
					[Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.WorldSphereBased.")]
					public static CoordinateSystem WinkelTripelNGSSphere
					{
						get
						{
							// This is the 53000 counterpart of WinkelTripelNGSWorld, which uses
							// 54042.
							CoordinateSystem coordinateSystem = CreateLightWeightInstance(53042);
							return coordinateSystem;
						}
					}
				}
			}

			/// <summary>
			/// Contains a library of predefined projected coordinate systems that use sphere-based datums.
			/// </summary>
			public static partial class WorldSphereBased
			{
				/// <summary>
				/// Defines an Aitoff projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 53043.
				/// </summary>
				public static CoordinateSystem AitoffSphere
				{
					get
					{
						// This matches the code of the obsolete SphereBased.AitoffSphere, so both
						// return the same system.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(53043);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines an Azimuthal Equidistant projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 53032.
				/// </summary>
				public static CoordinateSystem AzimuthalEquidistantSphere
				{
					get
					{
						// This has no obsolete twin in SphereBased. Its World counterpart is
						// AzimuthalEquidistantWorld, which uses 54032.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(53032);
						return coordinateSystem;
					}
				}

				/// <summary>
				/// Defines a Behrmann projection with the Authalic sphere 1980 datum,
				/// a sphere-based datum as defined by the European Petroleum Survey Group
				/// (EPSG) coordinate system 53017.
				/// </summary>
				public static CoordinateSystem BehrmannSphere
				{
					get
					{
						// This matches the code of the obsolete SphereBased.BehrmannSphere.
						CoordinateSystem coordinateSystem = CreateLightWeightInstance(53017);
						return coordinateSystem;
					}
				}
			}
		}
	}
}
