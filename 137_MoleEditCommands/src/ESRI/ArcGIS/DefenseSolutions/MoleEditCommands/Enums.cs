/*
 * Defines the enumerations that describe a symbol. Seven of them give each member a character code
 * as its value, so a cast maps a member to its code letter and back. MoleLayerType, StandardType
 * and SymbolType are plain ordinals in which zero means unknown.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MoleEditCommands
{
    public enum AffiliationType
    {
        Friend = 70,
        Hostile = 72,
        Neutral = 78,
        Unknown = 85,
        Pending = 80,
        Suspect = 83,
        Joker = 74,
        Faker = 75,
        Assumed_Friend = 65,
        Exercise_Pending = 71,
        Exercise_Unknown = 87,
        Exercise_Friend = 68,
        Exercise_Neutral = 76,
        Exercise_Assumed_Friend = 77
    }

    /// <summary>
    /// default(BattleDimensionType) is 0, which matches no member, so check Enum.IsDefined before
    /// trusting a cast from a character.
    /// </summary>
    public enum BattleDimensionType
    {
        Air = 65,
        Land_Surface = 71,
        Sea_Surface = 83,
        Sea_Subsurface = 85,
        Space = 80,
        Special_Forces = 70,
        Other = 88,
        /// <summary>
        /// Special_Forces, Combat_Service_Support and General_Maneuver share values with other
        /// members, so converting a code letter back to a name cannot tell them apart.
        /// </summary>
        Unknown = 90,
        Control_Measures = 67,
        Fire_Support = 70,
        General_Maneuver = 71,
        Mobility_Survivability = 77,
        Other_Graphic = 79,
        Combat_Service_Support = 83,
        Tasks = 84
    }

    public enum CodingSchemeType
    {
        Warfighting = 83,
        Tactical_Graphics = 71,
        Weather = 87,
        Intelligence = 73,
        MOOTW = 79
    }

    /// <summary>
    /// Values run 45, then 65 to 77, then 79 to 89. No member has 78, so casting 78 gives an
    /// undefined value.
    /// </summary>
    public enum EchelonType
    {
        Unspecified = 45,
        Team = 65,
        Squad = 66,
        Section = 67,
        Platoon = 68,
        Company = 69,
        Battalion = 70,
        Regiment = 71,
        Brigade = 72,
        Division = 73,
        Corps = 74,
        Army = 75,
        Army_Group = 76,
        Region = 77,
        Wheeled = 79,
        Cross_Country = 80,
        Tracked = 81,
        Wheeled_Tracked = 82,
        Towed = 83,
        Rail = 84,
        Over_Snow = 85,
        Sled = 86,
        Pack_Animals = 87,
        Barge = 88,
        Amphibious = 89
    }

    /// <summary>
    /// Zero is the unknown member, so a field left at its default reads as UnknownLayerType and not
    /// as a real layer.
    /// </summary>
    public enum MoleLayerType
    {
        UnknownLayerType = 0,
        ForceElement = 1,
        TacticalGraphic = 2
    }

    /// <summary>
    /// Control_Measures is 88 here but 67 in BattleDimensionType. Members with the same name in
    /// different enums cannot be swapped by casting.
    /// </summary>
    public enum ObservingOrderOfBattleType
    {
        Unspecified = 45,
        Air = 65,
        Civilian = 67,
        Electronic = 69,
        Ground = 71,
        Maritime = 78,
        Strategic = 83,
        Control_Measures = 88
    }

    /// <summary>
    /// Only 80 and 65 are defined. Casting any other character to this type gives an unnamed value.
    /// </summary>
    public enum PresentAnticipatedType
    {
        Present = 80,
        Anticipated = 65
    }

    public enum StandardType
    {
        UnknownStandard = 0,
        Mil2525 = 1,
        App6 = 2
    }

    /// <summary>
    /// Unit shares the value 45 with EchelonType.Unspecified and
    /// ObservingOrderOfBattleType.Unspecified.
    /// </summary>
    public enum SymbolModifierType
    {
        Unit = 45, // Dash (0x002D hex)
        Headquarters = 65,
        Task_Force_HQ = 66,
        Feint_Dummy_HQ = 67,
        Feint_Dummy_Task_Force_HQ = 68,
        Task_Force = 69,
        Feint_Dummy = 70,
        Feint_Dummy_Task_Force = 71,
        Installation = 72,
        Nuclear_Yield_Kilotons = 75,
        Mobility_Equipment = 77,
        Tactical_Graphic = 95 // Underscore (0x005F hex)
    }

    /// <summary>
    /// As with MoleLayerType, an unset value reads as UnknownSymbolType.
    /// </summary>
    public enum SymbolType
    {
        UnknownSymbolType = 0,
        ForceElementPoint = 1,
        TacticalGraphicPoint = 2,
        TacticalGraphicLine = 3,
        TacticalGraphicArea = 4
    }
}
