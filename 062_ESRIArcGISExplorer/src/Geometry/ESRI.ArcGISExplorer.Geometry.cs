namespace ESRI.ArcGISExplorer.Geometry
{
  //
  // Summary:
  //     For more information on spatial references, see About spatial references in
  //     the C++ SDK help or the .NET SDK help.
  public sealed partial class CoordinateSystem: global::ESRI.ArcGISExplorer.Internal.IDisposableWrapper, global::System.Xml.Serialization.IXmlSerializable
  {
    //
    // Summary:
    //     The set of projected coordinate systems.
    public static partial class ProjectedCoordinateSystems
    {
      //
      // Summary:
      //     These are created for the US State Plane Coordinate Systems. Different State
      //     Plane coordinate systems were created for different US states, however some
      //     states are broken into multiple coordinate systems, which are referred to as
      //     zones. The US State Plane regions are either US Survey Foot (USFT) based or
      //     International Foot (FT) based. Some zones have both USFT and FT based State
      //     Plane coordinate systems. The US State Plane projected coordinate systems exist
      //     based on 3 reference spheroids (geodetic datums): NAD27, NAD83, and NAD83(HARN).
      //     For more information, see the preconfigured coordinate systems section of the
      //     Coordinate system modeling help topic.
      public static partial class StatePlane
      {
        //
        // Summary:
        //     The NAD1983 (CORS96) USFT based State Plane coordinate systems, which are based
        //     on the North American 1983 (CORS96) geographic coordinate system.
        public static partial class NAD1983CORS96USFeet
        {
          //
          // Summary:
          //     The NAD1983 (CORS96) State Plane Idaho West FIPS 1103 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Idaho West FIPS 1103 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneIdahoWestFIPS1103USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103269); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Illinois East FIPS 1201 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Illinois East FIPS 1201 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneIllinoisEastFIPS1201USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103272); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Illinois West FIPS 1202 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Illinois West FIPS 1202 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneIllinoisWestFIPS1202USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103273); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Indiana East FIPS 1301 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Indiana East FIPS 1301 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneIndianaEastFIPS1301USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103276); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Indiana West FIPS 1302 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Indiana West FIPS 1302 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneIndianaWestFIPS1302USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103277); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Iowa North FIPS 1401 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Iowa North FIPS 1401 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneIowaNorthFIPS1401USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103280); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Iowa South FIPS 1402 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Iowa South FIPS 1402 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneIowaSouthFIPS1402USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103281); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Kansas North FIPS 1501 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Kansas North FIPS 1501 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneKansasNorthFIPS1501USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103284); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Kansas South FIPS 1502 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Kansas South FIPS 1502 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneKansasSouthFIPS1502USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103285); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Kentucky FIPS 1600 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Kentucky FIPS 1600 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneKentuckyFIPS1600USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103289); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Kentucky North FIPS 1601 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Kentucky North FIPS 1601
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneKentuckyNorthFIPS1601USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103287); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Kentucky South FIPS 1602 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Kentucky South FIPS 1602
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneKentuckySouthFIPS1602USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103291); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Louisiana North FIPS 1701 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Louisiana North FIPS 1701
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneLouisianaNorthFIPS1701USFt { get { return CoordinateSystem.CreateLightWeightInstance(103294); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Louisiana South FIPS 1702 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Louisiana South FIPS 1702
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneLouisianaSouthFIPS1702USFt { get { return CoordinateSystem.CreateLightWeightInstance(103295); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Maine East FIPS 1801 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Maine East FIPS 1801 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMaineEastFIPS1801USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103298); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Maine West FIPS 1802 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Maine West FIPS 1802 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMaineWestFIPS1802USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103299); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Maryland FIPS 1900 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Maryland FIPS 1900 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMarylandFIPS1900USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103376); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Massachusetts Mainland FIPS 2001 USFT
          //     projected coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Massachusetts Mainland FIPS
          //     2001 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMassachusettsFIPS2001USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103379); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Massachusetts Island FIPS 2002 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Massachusetts Island FIPS
          //     2002 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMassachusettsIslFIPS2002USFt { get { return CoordinateSystem.CreateLightWeightInstance(103380); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Minnesota Central FIPS 2202 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Minnesota Central FIPS 2202
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMinnesotaCentralFIPS2202USFt { get { return CoordinateSystem.CreateLightWeightInstance(103391); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Minnesota North FIPS 2201 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Minnesota North FIPS 2201
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMinnesotaNorthFIPS2201USFt { get { return CoordinateSystem.CreateLightWeightInstance(103390); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Minnesota South FIPS 2203 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Minnesota South FIPS 2203
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMinnesotaSouthFIPS2203USFt { get { return CoordinateSystem.CreateLightWeightInstance(103392); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Mississippi East FIPS 2301 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Mississippi East FIPS 2301
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMississippiEastFIPS2301USFt { get { return CoordinateSystem.CreateLightWeightInstance(103395); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Mississippi West FIPS 2302 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Mississippi West FIPS 2302
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneMississippiWestFIPS2302USFt { get { return CoordinateSystem.CreateLightWeightInstance(103396); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Nebraska FIPS 2600 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Nebraska FIPS 2600 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNebraskaFIPS2600USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103475); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Nevada Central FIPS 2702 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Nevada Central FIPS 2702
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNevadaCentralFIPS2702USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103480); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Nevada East FIPS 2701 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Nevada East FIPS 2701 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNevadaEastFIPS2701USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103479); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Nevada West FIPS 2703 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Nevada West FIPS 2703 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNevadaWestFIPS2703USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103481); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New Hampshire FIPS 2800 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New Hampshire FIPS 2800
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewHampshireFIPS2800USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103483); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New Jersey FIPS 2900 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New Jersey FIPS 2900 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewJerseyFIPS2900USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103485); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New Mexico Central FIPS 3002 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New Mexico Central FIPS 3002
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewMexicoCentralFIPS3002USFt { get { return CoordinateSystem.CreateLightWeightInstance(103490); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New Mexico East FIPS 3001 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New Mexico East FIPS 3001
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewMexicoEastFIPS3001USFt { get { return CoordinateSystem.CreateLightWeightInstance(103489); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New Mexico West FIPS 3003 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New Mexico West FIPS 3003
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewMexicoWestFIPS3003USFt { get { return CoordinateSystem.CreateLightWeightInstance(103491); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New York Central FIPS 3102 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New York Central FIPS 3102
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewYorkCentralFIPS3102USFt { get { return CoordinateSystem.CreateLightWeightInstance(103497); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New York East FIPS 3101 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New York East FIPS 3101 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewYorkEastFIPS3101USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103496); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New York Long Island FIPS 3104 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New York Long Island FIPS
          //     3104 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewYorkLongIslFIPS3104USFt { get { return CoordinateSystem.CreateLightWeightInstance(103499); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane New York West FIPS 3103 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane New York West FIPS 3103 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNewYorkWestFIPS3103USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103498); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane North Carolina FIPS 3200 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane North Carolina FIPS 3200
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is part of a larger set of coordinate systems.
          //     For more information, see the preconfigured coordinate systems section of the
          //     Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneNorthCarolinaFIPS3200USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103501); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Ohio North FIPS 3401 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Ohio North FIPS 3401 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneOhioNorthFIPS3401USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103508); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Ohio South FIPS 3402 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Ohio South FIPS 3402 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneOhioSouthFIPS3402USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103509); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Oklahoma North FIPS 3501 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Oklahoma North FIPS 3501
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneOklahomaNorthFIPS3501USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103512); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Oklahoma South FIPS 3502 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Oklahoma South FIPS 3502
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneOklahomaSouthFIPS3502USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103513); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Pennsylvania North FIPS 3701 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Pennsylvania North FIPS 3701
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlanePennsylvaniaNorthFIPS3701USFt { get { return CoordinateSystem.CreateLightWeightInstance(103515); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Pennsylvania South FIPS 3702 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Pennsylvania South FIPS 3702
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlanePennsylvaniaSouthFIPS3702USFt { get { return CoordinateSystem.CreateLightWeightInstance(103517); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Rhode Island FIPS 3800 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Rhode Island FIPS 3800 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneRhodeIslandFIPS3800USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103519); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane South Dakota North FIPS 4001 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane South Dakota North FIPS 4001
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneSouthDakotaNFIPS4001USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103524); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane South Dakota South FIPS 4002 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane South Dakota South FIPS 4002
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneSouthDakotaSFIPS4002USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103525); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Tennessee FIPS 4100 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Tennessee FIPS 4100 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneTennesseeFIPS4100USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103527); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Texas Central FIPS 4203 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Texas Central FIPS 4203 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneTexasCentralFIPS4203USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103546); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Texas North Central FIPS 4202 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Texas North Central FIPS
          //     4202 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneTexasNCentralFIPS4202USFt { get { return CoordinateSystem.CreateLightWeightInstance(103545); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Texas North FIPS 4201 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Texas North FIPS 4201 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneTexasNorthFIPS4201USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103544); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Texas South Central FIPS 4204 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Texas South Central FIPS
          //     4204 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneTexasSCentralFIPS4204USFt { get { return CoordinateSystem.CreateLightWeightInstance(103547); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Texas South FIPS 4205 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Texas South FIPS 4205 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneTexasSouthFIPS4205USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103548); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Utah Central FIPS 4302 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Utah Central FIPS 4302 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneUtahCentralFIPS4302USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103556); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Utah North FIPS 4301 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Utah North FIPS 4301 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneUtahNorthFIPS4301USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103555); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Utah South FIPS 4303 USFT projected coordinate
          //     system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Utah South FIPS 4303 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneUtahSouthFIPS4303USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103557); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Virginia North FIPS 4501 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Virginia North FIPS 4501
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneVirginiaNorthFIPS4501USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103561); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Virginia South FIPS 4502 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Virginia South FIPS 4502
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneVirginiaSouthFIPS4502USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103562); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Washington North FIPS 4601 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Washington North FIPS 4601
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWashingtonNorthFIPS4601USFt { get { return CoordinateSystem.CreateLightWeightInstance(103565); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Washington South FIPS 4602 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Washington South FIPS 4602
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWashingtonSouthFIPS4602USFt { get { return CoordinateSystem.CreateLightWeightInstance(103566); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane West Virginia North FIPS 4701 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane West Virginia North FIPS
          //     4701 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWestVirginiaNFIPS4701USFt { get { return CoordinateSystem.CreateLightWeightInstance(103569); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane West Virginia South FIPS 4702 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane West Virginia South FIPS
          //     4702 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWestVirginiaSFIPS4702USFt { get { return CoordinateSystem.CreateLightWeightInstance(103570); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Wisconsin Central FIPS 4802 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Wisconsin Central FIPS 4802
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWisconsinCentralFIPS4802USFt { get { return CoordinateSystem.CreateLightWeightInstance(103575); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Wisconsin North FIPS 4801 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Wisconsin North FIPS 4801
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWisconsinNorthFIPS4801USFt { get { return CoordinateSystem.CreateLightWeightInstance(103574); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Wisconsin South FIPS 4803 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Wisconsin South FIPS 4803
          //     USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWisconsinSouthFIPS4803USFt { get { return CoordinateSystem.CreateLightWeightInstance(103576); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Wyoming East FIPS 4901 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Wyoming East FIPS 4901 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWyomingEastFIPS4901USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103581); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Wyoming East Central FIPS 4902 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Wyoming East Central FIPS
          //     4902 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWyomingECentralFIPS4902USFt { get { return CoordinateSystem.CreateLightWeightInstance(103582); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Wyoming West Central FIPS 4903 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Wyoming West Central FIPS
          //     4903 USFT projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWyomingWCentralFIPS4903USFt { get { return CoordinateSystem.CreateLightWeightInstance(103583); } }
          //
          // Summary:
          //     Gets the NAD1983 (CORS96) State Plane Wyoming West FIPS 4904 USFT projected
          //     coordinate system.
          //
          // Returns:
          //     A new instance of the NAD1983 (CORS96) State Plane Wyoming West FIPS 4904 USFT
          //     projected coordinate system.
          //
          // Remarks:
          //     This projected coordinate system is only available in the USFT version and
          //     is not available in the FT version. This projected coordinate system is part
          //     of a larger set of coordinate systems. For more information, see the preconfigured
          //     coordinate systems section of the Coordinate system modeling help topic.
          public static global::ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983CORS96StatePlaneWyomingWestFIPS4904USFeet { get { return CoordinateSystem.CreateLightWeightInstance(103585); } }
        }

        //
        // Summary:
        //     Obsolete. What's New in version 2.0 SDK API?. United States Foot-based State
        //     Plane coordinate systems based on NAD 1983
        [global::System.Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static partial class NAD1983Feet
        {
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlabamaEastFIPS0101USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, East zone, based
          //     on Foot units (Alabama)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlabamaEastFIPS0101USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneAlabamaEastFIPS0101Feet { get { return CoordinateSystem.CreateLightWeightInstance(102629); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlabamaWestFIPS0102USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, West zone, based
          //     on Foot units (Alabama)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlabamaWestFIPS0102USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlabamaWestFIPS0102Feet { get { return CoordinateSystem.CreateLightWeightInstance(102630); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska10FIPS5010USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 10 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska10FIPS5010USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlaska10FIPS5010Feet { get { return CoordinateSystem.CreateLightWeightInstance(102640); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska1FIPS5001USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 1 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska1FIPS5001USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlaska1FIPS5001Feet { get { return CoordinateSystem.CreateLightWeightInstance(102631); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska2FIPS5002USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 2 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska2FIPS5002USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlaska2FIPS5002Feet { get { return CoordinateSystem.CreateLightWeightInstance(102632); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska3FIPS5003USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 3 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska3FIPS5003USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlaska3FIPS5003Feet { get { return CoordinateSystem.CreateLightWeightInstance(102633); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska4FIPS5004USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 4 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska4FIPS5004USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneAlaska4FIPS5004Feet { get { return CoordinateSystem.CreateLightWeightInstance(102634); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska5FIPS5005USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 5 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska5FIPS5005USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlaska5FIPS5005Feet { get { return CoordinateSystem.CreateLightWeightInstance(102635); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska6FIPS5006USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 6 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska6FIPS5006USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneAlaska6FIPS5006Feet { get { return CoordinateSystem.CreateLightWeightInstance(102636); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska7FIPS5007USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 7 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska7FIPS5007USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlaska7FIPS5007Feet { get { return CoordinateSystem.CreateLightWeightInstance(102637); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska8FIPS5008USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 8 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska8FIPS5008USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneAlaska8FIPS5008Feet { get { return CoordinateSystem.CreateLightWeightInstance(102638); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska9FIPS5009USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Alaska Zone 9 based
          //     on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneAlaska9FIPS5009USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneAlaska9FIPS5009Feet { get { return CoordinateSystem.CreateLightWeightInstance(102639); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArizonaCentralFIPS0202USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Central zone (Arizona)
          //     based on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArizonaCentralFIPS0202USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneArizonaCentralFIPS0202Feet { get { return CoordinateSystem.CreateLightWeightInstance(102649); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArizonaEastFIPS0201USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Eest zone based
          //     on Foot units (Arizona)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArizonaEastFIPS0201USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneArizonaEastFIPS0201Feet { get { return CoordinateSystem.CreateLightWeightInstance(102648); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArizonaWestFIPS0203USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, West zone, based
          //     on Foot units (Arizona)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArizonaWestFIPS0203USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneArizonaWestFIPS0203Feet { get { return CoordinateSystem.CreateLightWeightInstance(102650); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArkansasNorthFIPS0301USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, North zone, based
          //     on Foot units (Arkansas)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArkansasNorthFIPS0301USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneArkansasNorthFIPS0301Feet { get { return CoordinateSystem.CreateLightWeightInstance(3433); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArkansasSouthFIPS0302USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, South zone, based
          //     on Foot units (Arkansas)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneArkansasSouthFIPS0302USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneArkansasSouthFIPS0302Feet { get { return CoordinateSystem.CreateLightWeightInstance(3434); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIFIPS0401USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, I zone, based on
          //     Foot units (California)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIFIPS0401USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneCaliforniaIFIPS0401Feet { get { return CoordinateSystem.CreateLightWeightInstance(2225); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIIFIPS0402USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, II zone, based
          //     on Foot units (California)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIIFIPS0402USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneCaliforniaIIFIPS0402Feet { get { return CoordinateSystem.CreateLightWeightInstance(2226); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIIIFIPS0403USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, III zone, based
          //     on Foot units (California)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIIIFIPS0403USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneCaliforniaIIIFIPS0403Feet { get { return CoordinateSystem.CreateLightWeightInstance(2227); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIVFIPS0404USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, IV zone, based
          //     on Foot units (California)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaIVFIPS0404USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneCaliforniaIVFIPS0404Feet { get { return CoordinateSystem.CreateLightWeightInstance(2228); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaVFIPS0405USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, V zone, based on
          //     Foot units (California)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaVFIPS0405USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneCaliforniaVFIPS0405Feet { get { return CoordinateSystem.CreateLightWeightInstance(2229); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaVIFIPS0406USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, VI zone, based
          //     on Foot units (California)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneCaliforniaVIFIPS0406USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneCaliforniaVIFIPS0406Feet { get { return CoordinateSystem.CreateLightWeightInstance(2230); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneColoradoCentralFIPS0502USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, Central zone (Colorado)
          //     based on Foot units
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneColoradoCentralFIPS0502USFeet instead.")]
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983StatePlaneColoradoCentralFIPS0502Feet { get { return CoordinateSystem.CreateLightWeightInstance(2232); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneColoradoNorthFIPS0501USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, North zone, based
          //     on Foot units (Colorado)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneColoradoNorthFIPS0501USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneColoradoNorthFIPS0501Feet { get { return CoordinateSystem.CreateLightWeightInstance(2231); } }
          //
          // Summary:
          //     Obsolete. Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneColoradoSouthFIPS0503USFeet
          //     instead. NAD 1983 State Plane coordinate system in the US, South zone, based
          //     on Foot units (Colorado)
          //
          // Returns:
          //     An instance of a projected coordinate system
          [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
          [global::System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983USFeet.NAD1983StatePlaneColoradoSouthFIPS0503USFeet instead.")]
          public static CoordinateSystem NAD1983StatePlaneColoradoSouthFIPS0503Feet { get { return CoordinateSystem.CreateLightWeightInstance(2233); } }
        }
      }
    }
  }
}
