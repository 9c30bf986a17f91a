/*
 * Models a unit of measure as a numeric id plus an area flag, gives it localized names, and
 * converts measurements between units by scaling through each unit's factor; it also parses and
 * formats grid references and latitude/longitude text. Units are built only by the private
 * constructors, reached through the nested Linear, Angular and Area classes, and each of their
 * getters returns a new instance. TryParseMGRS and TryParseUSNG store the parsed square letters in
 * two static fields, and GetMGRSEnvelope, GetMGRSNorthOrSouthEnvelope and GetEnvelope read those
 * fields, so the envelope helpers give meaningful results only after a parse call has set them.
 * Envelopes come from per-band lookup tables of zone boundaries and square letters, combined with
 * conversions of constructed reference strings.
 */
namespace ESRI.ArcGISExplorer.Geometry
{
    using ESRI.ArcGISExplorer.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using Environment = ESRI.ArcGISExplorer.Internal.Environment;

    public sealed partial class Unit
    {
        /// <summary>
        /// Set to true only by the AreaUnits constructor and to false by the Units constructor.
        /// Convert throws when the two units' flags differ, so an area unit is never converted to a
        /// linear or angular one.
        /// </summary>
        private bool _areaUnit;
        /// <summary>
        /// Holds the numeric value of the Units or AreaUnits member the instance was built from.
        /// GetDisplayName switches on it, and area ids all lie from 150000 to 150011, which is how
        /// the default branch there recognizes them.
        /// </summary>
        private int _id;
        /// <summary>
        /// Row letter of the grid square read by the most recent TryParseMGRS or TryParseUSNG call.
        /// The character '1' marks a reference that names no square. Because the field is static,
        /// the value stays set between calls, and the envelope helpers read it here rather than
        /// taking it as a parameter.
        /// </summary>
        private static char _rowMGRS;
        /// <summary>
        /// Column letter that pairs with _rowMGRS and uses the same '1' marker for a zone-only
        /// reference. The parse methods always assign the two fields together.
        /// </summary>
        private static char _columnMGRS;

        /// <summary>
        /// Reports whether this instance came from the area constructor. Convert calls it on both
        /// operands to reject a mix of area and non-area units before it compares unit types.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsAreaUnit()
        {
            bool areaUnit = this._areaUnit;
            return areaUnit;
        }

        /// <summary>
        /// Converts a square-meter amount into the given area unit by dividing by the size of one
        /// such unit in square meters. For example, if one acre is A square meters, then an input
        /// of 2A returns 2.
        /// </summary>
        private static double FromSquareMeters(double sqMeters, AreaUnits unit)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            double num = sqMeters / ToSquareMeters(1.0, unit);
            return num;
        }

        /// <summary>
        /// Expresses an area in square meters: it picks the linear unit whose square the area unit
        /// is, squares that unit's Factor and multiplies by an extra count for units defined as
        /// multiples of a square, so result = value × factor² × multiplier. For Acres the base is
        /// the international yard and the multiplier is 4840, so 2 acres gives 2 × yardFactor² ×
        /// 4840. For Hectares the base is the meter and the multiplier is 10000.
        /// </summary>
        private static double ToSquareMeters(double value, AreaUnits unit)
        {
            Unit unit2 = null;
            Environment.Init();
            ComHelpers.CheckSTAThread();
            unit2 = null;
            // The multiplier stays 1 for every plain square unit; only Acres, Ares and Hectares
            // change it.
            double num = 1.0;
            double num2 = 0.0;
            // Every named AreaUnits member has a case here, so unit2 is assigned for each of them.
            // The base linear units are metric for the metric squares, and the international inch
            // and yard plus the statute mile for the imperial ones.
            switch (unit)
            {
                case AreaUnits.SquareInches:
                    unit2 = new Unit(Units.InchesInternational);
                    break;

                case AreaUnits.SquareFeet:
                    unit2 = new Unit(Units.Feet);
                    break;

                case AreaUnits.SquareYards:
                    unit2 = new Unit(Units.YardsInternational);
                    break;

                case AreaUnits.Acres:
                    unit2 = new Unit(Units.YardsInternational);
                    num = 4840.0;
                    break;

                case AreaUnits.SquareMiles:
                    unit2 = new Unit(Units.MilesStatute);
                    break;

                case AreaUnits.SquareMillimeters:
                    unit2 = new Unit(Units.Millimeters);
                    break;

                case AreaUnits.SquareCentimeters:
                    unit2 = new Unit(Units.Centimeters);
                    break;

                case AreaUnits.SquareDecimeters:
                    unit2 = new Unit(Units.Decimeters);
                    break;

                case AreaUnits.SquareMeters:
                    unit2 = new Unit(Units.Meters);
                    break;

                case AreaUnits.Ares:
                    unit2 = new Unit(Units.Meters);
                    num = 100.0;
                    break;

                case AreaUnits.Hectares:
                    unit2 = new Unit(Units.Meters);
                    num = 10000.0;
                    break;

                case AreaUnits.SquareKilometers:
                    unit2 = new Unit(Units.Kilometers);
                    break;
            }
            // The factor is squared because area scales with the square of length: a length unit
            // of f base units gives a square of f² square base units.
            double factor = unit2.Factor;
            num2 = (value * (factor * factor)) * num;
            return num2;
        }

        /// <summary>
        /// Used by the Area getters. It marks the instance as an area unit so that Convert and the
        /// display-name lookup treat its id as an AreaUnits value.
        /// </summary>
        private Unit(AreaUnits areaUnit)
        {
            this._areaUnit = true;
            this._id = (int)areaUnit;
        }

        /// <summary>
        /// Used by the Linear and Angular getters. The id is the Units enum value, which
        /// GetDisplayName matches case by case.
        /// </summary>
        private Unit(Units unit)
        {
            this._areaUnit = false;
            this._id = (int)unit;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private static bool IsValidMGRSZone(int zoneNumber, [MarshalAs(UnmanagedType.U2)] char zoneLetter)
        {
            bool flag = true;
            if ((((zoneLetter <= 'X') && (zoneLetter >= 'C')) && ((zoneLetter != 'O') && (zoneLetter != 'I'))) && ((zoneNumber >= 1) && (zoneNumber <= 60)))
            {
                // 0x20, 0x22 and 0x24 are zones 32, 34 and 36, which are excluded only within band
                // X.
                if ((zoneLetter == 'X') && ((zoneNumber == 0x20) || (zoneNumber == 0x22) || (zoneNumber == 0x24)))
                {
                    flag = false;
                }
                return flag;
            }
            flag = false;
            return flag;
        }

        /// <summary>
        /// Finds the last column letter used in a zone and band. It takes the final letter of the
        /// zone's column set from EndColumn and steps back by an amount that depends on the band: 2
        /// for bands C, D, E, V, W and X, 1 for F, G, H, J, R, S, T and U, and 0 for the rest. For
        /// zone 1, band C, EndColumn gives 'H', and 'H' minus 2 is 'F'. GetMGRSNorthOrSouthEnvelope
        /// treats this letter as the eastern edge column.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U2)]
        private static char GetMGRSEndColumnLetter(int zoneNumber, [MarshalAs(UnmanagedType.U2)] char zoneLetter)
        {
            int num2;
            switch (zoneLetter)
            {
                case 'C':
                case 'D':
                case 'E':
                case 'V':
                case 'W':
                case 'X':
                    num2 = 2;
                    break;

                case 'F':
                case 'G':
                case 'H':
                case 'J':
                case 'R':
                case 'S':
                case 'T':
                case 'U':
                    num2 = 1;
                    break;

                default:
                    num2 = 0;
                    break;
            }
            char ch = (char)(EndColumn(zoneNumber) - num2);
            return ch;
        }

        /// <summary>
        /// Looks up the last row letter for a band, choosing between two table entries by whether
        /// the zone number is odd or even. For band C, an odd zone gives 'A' and an even zone gives
        /// 'F'. GetMGRSNorthOrSouthEnvelope treats this letter as the northern edge row.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U2)]
        private static char GetMGRSEndRowLetter(int zoneNumber, [MarshalAs(UnmanagedType.U2)] char zoneLetter)
        {
            char ch;
            switch (zoneLetter)
            {
                case 'C':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'A';
                        break;
                    }
                    ch = 'F';
                    break;

                case 'D':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'K';
                        break;
                    }
                    ch = 'Q';
                    break;

                case 'E':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'T';
                        break;
                    }
                    ch = 'C';
                    break;

                case 'F':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'G';
                        break;
                    }
                    ch = 'M';
                    break;

                case 'G':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'R';
                        break;
                    }
                    ch = 'A';
                    break;

                case 'H':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'E';
                        break;
                    }
                    ch = 'K';
                    break;

                case 'J':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'P';
                        break;
                    }
                    ch = 'U';
                    break;

                case 'K':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'C';
                        break;
                    }
                    ch = 'H';
                    break;

                case 'L':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'M';
                        break;
                    }
                    ch = 'S';
                    break;

                case 'M':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'V';
                        break;
                    }
                    ch = 'E';
                    break;

                case 'N':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'J';
                        break;
                    }
                    ch = 'P';
                    break;

                case 'P':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'T';
                        break;
                    }
                    ch = 'C';
                    break;

                case 'Q':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'G';
                        break;
                    }
                    ch = 'M';
                    break;

                case 'R':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'R';
                        break;
                    }
                    ch = 'A';
                    break;

                case 'S':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'E';
                        break;
                    }
                    ch = 'K';
                    break;

                case 'T':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'P';
                        break;
                    }
                    ch = 'U';
                    break;

                case 'U':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'C';
                        break;
                    }
                    ch = 'H';
                    break;

                case 'V':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'L';
                        break;
                    }
                    ch = 'R';
                    break;

                case 'W':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'V';
                        break;
                    }
                    ch = 'E';
                    break;

                case 'X':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'P';
                        break;
                    }
                    ch = 'U';
                    break;

                // 'I' is the result when no row is found, for example for the polar letters A, B,
                // Y and Z. GetEnvelope relies on it differing from 'V', so polar references always
                // wrap row V to A.
                default:
                    ch = 'I';
                    break;
            }
            return ch;
        }

        /// <summary>
        /// Computes the first column letter of a zone and band as the start of the zone's column
        /// set plus a step that depends on the band: 3 for C, D, E, V, W and X, 2 for F, G, H, J,
        /// R, S, T and U, and 1 otherwise, with zone 32 in band V raised to 4. For zone 1, band C,
        /// the result is 'A' + 3 = 'D'; for zone 32, band V, it is 'J' + 4 = 'N'.
        /// GetMGRSNorthOrSouthEnvelope treats the letter one below this as the western edge column.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U2)]
        private static char GetMGRSStartColumnLetter(int zoneNumber, [MarshalAs(UnmanagedType.U2)] char zoneLetter)
        {
            int num = 0;
            switch (zoneLetter)
            {
                case 'C':
                case 'D':
                case 'E':
                case 'V':
                case 'W':
                case 'X':
                    num = 3;
                    break;

                case 'F':
                case 'G':
                case 'H':
                case 'J':
                case 'R':
                case 'S':
                case 'T':
                case 'U':
                    num = 2;
                    break;

                default:
                    num = 1;
                    break;
            }
            // This is the only zone and band pair with its own offset. With it, zone 32 in band V
            // starts at 'N' instead of 'M'.
            if (zoneLetter == 'V')
            {
                if (zoneNumber == 0x20)
                {
                    num = 4;
                }
            }
            char ch = (char)(StartColumn(zoneNumber) + num);
            return ch;
        }

        /// <summary>
        /// Mirrors GetMGRSEndRowLetter for the first row letter of a band, again picking the entry
        /// for odd or even zones; band C gives 'M' for odd zones and 'S' for even ones.
        /// GetMGRSNorthOrSouthEnvelope treats the letter one below this result as the southern edge
        /// row.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U2)]
        private static char GetMGRSStartRowLetter(int zoneNumber, [MarshalAs(UnmanagedType.U2)] char zoneLetter)
        {
            char ch;
            switch (zoneLetter)
            {
                case 'C':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'M';
                        break;
                    }
                    ch = 'S';
                    break;

                case 'D':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'B';
                        break;
                    }
                    ch = 'G';
                    break;

                case 'E':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'L';
                        break;
                    }
                    ch = 'R';
                    break;

                case 'F':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'U';
                        break;
                    }
                    ch = 'D';
                    break;

                case 'G':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'H';
                        break;
                    }
                    ch = 'N';
                    break;

                case 'H':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'S';
                        break;
                    }
                    ch = 'B';
                    break;

                case 'J':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'F';
                        break;
                    }
                    ch = 'L';
                    break;

                case 'K':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'Q';
                        break;
                    }
                    ch = 'V';
                    break;

                case 'L':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'D';
                        break;
                    }
                    ch = 'J';
                    break;

                case 'M':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'N';
                        break;
                    }
                    ch = 'T';
                    break;

                case 'N':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'A';
                        break;
                    }
                    ch = 'F';
                    break;

                case 'P':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'K';
                        break;
                    }
                    ch = 'Q';
                    break;

                case 'Q':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'U';
                        break;
                    }
                    ch = 'D';
                    break;

                case 'R':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'H';
                        break;
                    }
                    ch = 'N';
                    break;

                case 'S':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'S';
                        break;
                    }
                    ch = 'B';
                    break;

                case 'T':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'F';
                        break;
                    }
                    ch = 'L';
                    break;

                case 'U':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'Q';
                        break;
                    }
                    ch = 'V';
                    break;

                case 'V':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'D';
                        break;
                    }
                    ch = 'J';
                    break;

                case 'W':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'M';
                        break;
                    }
                    ch = 'S';
                    break;

                case 'X':
                    if ((zoneNumber % 2) != 0)
                    {
                        ch = 'A';
                        break;
                    }
                    ch = 'F';
                    break;

                default:
                    ch = 'I';
                    break;
            }
            return ch;
        }

        /// <summary>
        /// Returns the last letter of the column set a zone uses, which cycles with the zone number
        /// modulo 3: a remainder of 1 gives 'H', 2 gives 'R' and 0 gives 'Z'. Zones 1, 2 and 3
        /// therefore end at H, R and Z, and zone 60 ends at Z. A number outside 1 to 60 keeps the
        /// initial 'Z'.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U2)]
        private static char EndColumn(int zoneNumber)
        {
            char ch = 'Z';
            switch (zoneNumber)
            {
                case 1:
                case 4:
                case 7:
                case 10:
                case 13:
                case 0x10:
                case 0x13:
                case 0x16:
                case 0x19:
                case 0x1c:
                case 0x1f:
                case 0x22:
                case 0x25:
                case 40:
                case 0x2b:
                case 0x2e:
                case 0x31:
                case 0x34:
                case 0x37:
                case 0x3a:
                    ch = 'H';
                    return ch;

                case 2:
                case 5:
                case 8:
                case 11:
                case 14:
                case 0x11:
                case 20:
                case 0x17:
                case 0x1a:
                case 0x1d:
                case 0x20:
                case 0x23:
                case 0x26:
                case 0x29:
                case 0x2c:
                case 0x2f:
                case 50:
                case 0x35:
                case 0x38:
                case 0x3b:
                    ch = 'R';
                    return ch;

                case 3:
                case 6:
                case 9:
                case 12:
                case 15:
                case 0x12:
                case 0x15:
                case 0x18:
                case 0x1b:
                case 30:
                case 0x21:
                case 0x24:
                case 0x27:
                case 0x2a:
                case 0x2d:
                case 0x30:
                case 0x33:
                case 0x36:
                case 0x39:
                case 60:
                    ch = 'Z';
                    return ch;
            }
            return ch;
        }

        /// <summary>
        /// Gives the first letter of the zone's column set on the same modulo-3 cycle as EndColumn:
        /// 'A' for a remainder of 1, 'J' for 2 and 'S' for 0, so each set spans A–H, J–R or S–Z.
        /// Numbers outside 1 to 60 return 'Z', but the callers in this class run only after
        /// IsValidMGRSZone has passed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U2)]
        private static char StartColumn(int zoneNumber)
        {
            char ch = 'Z';
            switch (zoneNumber)
            {
                case 1:
                case 4:
                case 7:
                case 10:
                case 13:
                case 0x10:
                case 0x13:
                case 0x16:
                case 0x19:
                case 0x1c:
                case 0x1f:
                case 0x22:
                case 0x25:
                case 40:
                case 0x2b:
                case 0x2e:
                case 0x31:
                case 0x34:
                case 0x37:
                case 0x3a:
                    ch = 'A';
                    return ch;

                case 2:
                case 5:
                case 8:
                case 11:
                case 14:
                case 0x11:
                case 20:
                case 0x17:
                case 0x1a:
                case 0x1d:
                case 0x20:
                case 0x23:
                case 0x26:
                case 0x29:
                case 0x2c:
                case 0x2f:
                case 50:
                case 0x35:
                case 0x38:
                case 0x3b:
                    ch = 'J';
                    return ch;

                case 3:
                case 6:
                case 9:
                case 12:
                case 15:
                case 0x12:
                case 0x15:
                case 0x18:
                case 0x1b:
                case 30:
                case 0x21:
                case 0x24:
                case 0x27:
                case 0x2a:
                case 0x2d:
                case 0x30:
                case 0x33:
                case 0x36:
                case 0x39:
                case 60:
                    ch = 'S';
                    return ch;
            }
            return ch;
        }

        /// <summary>
        /// Returns the northern latitude of a band: its southern edge plus 8 degrees, or plus 12
        /// for band X. So band X spans 72 to 84 and band D spans −72 to −64. A letter
        /// SouthUTMBoundary does not know yields 0 + 8 = 8.
        /// </summary>
        private static double NorthUTMBoundary([MarshalAs(UnmanagedType.U2)] char zoneLetter)
        {
            double num = SouthUTMBoundary(zoneLetter);
            if (zoneLetter == 'X')
            {
                num += 12.0;
            }
            else
            {
                num += 8.0;
            }
            return num;
        }

        /// <summary>
        /// Returns the eastern longitude of a zone, at 6 degrees per zone, with zone 31 spanning 0
        /// to 6. Zones above 30 give (zone − 30) × 6 and the others give −6 × (31 − zone) + 6. Zone
        /// 1 gives −174, zone 30 gives 0 and zone 60 gives 180. Bands V and X then override
        /// particular zones.
        /// </summary>
        private static double EastUTMBoundary([MarshalAs(UnmanagedType.U2)] char zoneLetter, int zoneNumber)
        {
            double num = 0.0;
            if (zoneNumber > 30)
            {
                num = (zoneNumber - 30) * 6;
            }
            else
            {
                num = (-6 * (0x1f - zoneNumber)) + 6;
            }
            // In band V, zone 31 ends at 3 instead of 6. The formula already gives 12 for zone 32,
            // so the second assignment leaves that value unchanged.
            if (zoneLetter == 'V')
            {
                if (zoneNumber == 0x1f)
                {
                    num = 3.0;
                }
                if (zoneNumber == 0x20)
                {
                    num = 12.0;
                }
            }
            // Band X pairs zones 31–32, 33–34 and 35–36 onto shared eastern edges of 9, 21 and 33
            // degrees. Zone 37 is set to 42, which equals its formula value.
            if (zoneLetter == 'X')
            {
                switch (zoneNumber)
                {
                    case 0x1f:
                    case 0x20:
                        num = 9.0;
                        break;

                    case 0x21:
                    case 0x22:
                        num = 21.0;
                        break;

                    case 0x23:
                    case 0x24:
                        num = 33.0;
                        break;

                    case 0x25:
                        num = 42.0;
                        break;
                }
            }
            return num;
        }

        private static double SouthUTMBoundary([MarshalAs(UnmanagedType.U2)] char zoneLetter)
        {
            double num = 0.0;
            switch (zoneLetter)
            {
                case 'C':
                    num = -80.0;
                    break;

                case 'D':
                    num = -72.0;
                    break;

                case 'E':
                    num = -64.0;
                    break;

                case 'F':
                    num = -56.0;
                    break;

                case 'G':
                    num = -48.0;
                    break;

                case 'H':
                    num = -40.0;
                    break;

                case 'J':
                    num = -32.0;
                    break;

                case 'K':
                    num = -24.0;
                    break;

                case 'L':
                    num = -16.0;
                    break;

                case 'M':
                    num = -8.0;
                    break;

                case 'N':
                    num = 0.0;
                    break;

                case 'P':
                    num = 8.0;
                    break;

                case 'Q':
                    num = 16.0;
                    break;

                case 'R':
                    num = 24.0;
                    break;

                case 'S':
                    num = 32.0;
                    break;

                case 'T':
                    num = 40.0;
                    break;

                case 'U':
                    num = 48.0;
                    break;

                case 'V':
                    num = 56.0;
                    break;

                case 'W':
                    num = 64.0;
                    break;

                case 'X':
                    num = 72.0;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Returns the western longitude of a zone, six degrees below the eastern edge for regular
        /// zones: (zone − 30) × 6 − 6 above zone 30, otherwise −6 × (31 − zone). Zone 1 gives −180
        /// and zone 31 gives 0. The V and X overrides pair with those in EastUTMBoundary, so zone
        /// 32 in band V runs from 3 to 12 and zone 31 in band X from 0 to 9.
        /// </summary>
        private static double WestUTMBoundary([MarshalAs(UnmanagedType.U2)] char zoneLetter, int zoneNumber)
        {
            double num = 0.0;
            if (zoneNumber > 30)
            {
                num = ((zoneNumber - 30) * 6) - 6;
            }
            else
            {
                num = -6 * (0x1f - zoneNumber);
            }
            // For zone 31 in band V, the general formula already yields 0. Together with the
            // eastern edge of 3, that gives a zone 3 degrees wide.
            if (zoneLetter == 'V')
            {
                if (zoneLetter == 0x1f)
                {
                    num = 0.0;
                }
                if (zoneNumber == 0x20)
                {
                    num = 3.0;
                }
            }
            // The band X western edges of 0, 9, 21 and 33 line up with the eastern edges set in
            // EastUTMBoundary, so zone 33 spans 9 to 21 and zone 37 spans 33 to 42.
            if (zoneLetter == 'X')
            {
                switch (zoneNumber)
                {
                    case 0x1f:
                    case 0x20:
                        num = 0.0;
                        break;

                    case 0x21:
                    case 0x22:
                        num = 9.0;
                        break;

                    case 0x23:
                    case 0x24:
                        num = 21.0;
                        break;

                    case 0x25:
                        num = 33.0;
                        break;
                }
            }
            return num;
        }

        /// <summary>
        /// Chooses how to bound a parsed reference. The polar band letters A, B, Y and Z go
        /// straight to GetEnvelope with zone number 0 and the static square letters; every other
        /// letter goes to GetMGRSNorthOrSouthEnvelope. The static letters must already have been
        /// set by a parse call.
        /// </summary>
        private static void GetMGRSEnvelope([MarshalAs(UnmanagedType.U2)] char zoneLetter, int zoneNumber, int p, out Envelope envelope)
        {
            switch (zoneLetter)
            {
                case 'Y':
                case 'Z':
                case 'A':
                case 'B':
                    // Zone 0 becomes the text "0" in GetEnvelope, so band A with square letters X
                    // and Y is converted from "0AXY000000".
                    GetEnvelope(0, zoneLetter, _columnMGRS, _rowMGRS, out envelope);
                    return;
            }
            GetMGRSNorthOrSouthEnvelope(zoneLetter, zoneNumber, 1, out envelope);
        }

        private static void GetUTMEnvelope([MarshalAs(UnmanagedType.U2)] char zoneLetter, int zoneNumber, out Envelope envelope)
        {
            if ((((zoneLetter < 'C') || (zoneLetter > 'X')) || ((zoneLetter == 'I') || (zoneLetter == 'O'))) || ((zoneNumber < 1) || (zoneNumber > 60)))
            {
                envelope = null;
            }
            else
            {
                double west = WestUTMBoundary(zoneLetter, zoneNumber);
                double east = EastUTMBoundary(zoneLetter, zoneNumber);
                double north = NorthUTMBoundary(zoneLetter);
                double south = SouthUTMBoundary(zoneLetter);
                envelope = new Envelope(east, south, west, north);
            }
        }

        /// <summary>
        /// Bounds a non-polar reference as either the whole zone, when the static letters hold the
        /// '1' marker, or the one grid square they name. An interior square comes straight from
        /// GetEnvelope. A square on the zone's first or last column or row is derived from the
        /// envelope of its inward neighbour and clipped to the zone boundary, and the four corner
        /// cases are tested before the four single-edge cases. An invalid zone yields null.
        /// </summary>
        private static void GetMGRSNorthOrSouthEnvelope([MarshalAs(UnmanagedType.U2)] char zoneLetter, int zoneNumber, int p, out Envelope envelope)
        {
            if (!IsValidMGRSZone(zoneNumber, zoneLetter))
            {
                envelope = null;
            }
            else
            {
                double west = WestUTMBoundary(zoneLetter, zoneNumber);
                double east = EastUTMBoundary(zoneLetter, zoneNumber);
                double north = NorthUTMBoundary(zoneLetter);
                double south = SouthUTMBoundary(zoneLetter);
                double cellWest;
                double cellSouth;
                double cellEast;
                double cellNorth;
                // A valid zone starts from this new instance. If the column range check below
                // fails, it is returned without any coordinates set; each GetEnvelope call below
                // replaces it.
                envelope = new Envelope();
                // Both letters equal to '1' is the zone-only marker that the parsers set for
                // numbered three-character references, so the result is the whole zone. For
                // example, 18S spans −78 to −72 longitude and 32 to 40 latitude.
                if ((_columnMGRS == '1') && (_rowMGRS == '1'))
                {
                    envelope.SetCoordinates(west, south, east, north);
                }
                else
                {
                    char currentCol = _columnMGRS;
                    char currentRow = _rowMGRS;
                    // endMGRSColumn receives the first column letter from GetMGRSStartColumnLetter
                    // and startMGRSColumn the last from GetMGRSEndColumnLetter; likewise,
                    // endMGRSRow holds the first row letter and startMGRSRow the last. So
                    // endMGRSColumn − 1 is the western edge column, startMGRSColumn the eastern
                    // one, endMGRSRow − 1 the southern edge row and startMGRSRow the northern one.
                    char endMGRSColumn = GetMGRSStartColumnLetter(zoneNumber, zoneLetter);
                    char startMGRSColumn = GetMGRSEndColumnLetter(zoneNumber, zoneLetter);
                    char endMGRSRow = GetMGRSStartRowLetter(zoneNumber, zoneLetter);
                    char startMGRSRow = GetMGRSEndRowLetter(zoneNumber, zoneLetter);
                    if ((((endMGRSColumn >= StartColumn(zoneNumber)) && (startMGRSColumn <= EndColumn(zoneNumber))) && ((endMGRSColumn != 'I') && (endMGRSColumn != 'O'))) && ((startMGRSColumn != 'I') && (startMGRSColumn != 'O')))
                    {
                        double dist;
                        // An interior square lies on none of the four edge columns or rows. Only
                        // then is GetEnvelope's result used unchanged.
                        if (((currentCol != startMGRSColumn) && (currentCol != (endMGRSColumn - '\x0001'))) && ((currentRow != startMGRSRow) && (currentRow != (endMGRSRow - '\x0001'))))
                        {
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                        }
                        else if ((currentCol == startMGRSColumn) && (currentRow == startMGRSRow))
                        {
                            // North-east corner: steps one column west and one row south to an
                            // inward neighbour. Its size then places the corner cell against the
                            // zone's east and north edges.
                            currentCol = (char)(currentCol - '\x0001');
                            if ((currentCol == 'I') || (currentCol == 'O'))
                            {
                                currentCol = (char)(currentCol - '\x0001');
                            }
                            if (currentRow == 'A')
                            {
                                currentRow = 'V';
                            }
                            else
                            {
                                currentRow = (char)(currentRow - '\x0001');
                                if ((currentRow == 'I') || (currentRow == 'O'))
                                {
                                    currentRow = (char)(currentRow - '\x0001');
                                }
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                // h is the neighbour's width and cellheight its height, read
                                // before its corners are taken so they can offset its edges.
                                double h = envelope.Width;
                                double cellheight = envelope.Height;
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                // The cell is shifted by one width away from the neighbour. The
                                // west step depends on the sign of the coordinate, in degrees,
                                // and the south side always steps north by one cell height.
                                if (cellWest < 0.0)
                                {
                                    cellWest += h;
                                }
                                else
                                {
                                    cellWest -= h;
                                }
                                if (cellSouth < 0.0)
                                {
                                    cellSouth += cellheight;
                                }
                                else
                                {
                                    cellSouth += cellheight;
                                }
                                // East and north are clipped to the zone boundaries, so the cell
                                // ends exactly at the zone's north-east corner.
                                cellEast = east;
                                cellNorth = north;
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                        else if ((currentCol == (endMGRSColumn - '\x0001')) && (currentRow == (endMGRSRow - '\x0001')))
                        {
                            // South-west corner: the neighbour is one column east and one row
                            // north.
                            currentCol = (char)(currentCol + '\x0001');
                            if ((currentCol == 'I') || (currentCol == 'O'))
                            {
                                currentCol = (char)(currentCol + '\x0001');
                            }
                            // The wrap from V to A is skipped when the band's last row letter is
                            // V; in that case V advances to W.
                            if ((currentRow == 'V') && (startMGRSRow != 'V'))
                            {
                                currentRow = 'A';
                            }
                            else
                            {
                                currentRow = (char)(currentRow + '\x0001');
                                if ((currentRow == 'I') || (currentRow == 'O'))
                                {
                                    currentRow = (char)(currentRow + '\x0001');
                                }
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                // The neighbour's west and south edges become this cell's east and
                                // north edges, and the zone's west and south boundaries close the
                                // cell. So the cell covers only the strip between the zone corner
                                // and the neighbour.
                                cellEast = cellWest;
                                cellNorth = cellSouth;
                                cellWest = west;
                                cellSouth = south;
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                        else if ((currentCol == startMGRSColumn) && (currentRow == (endMGRSRow - '\x0001')))
                        {
                            double holdNorth;
                            // South-east corner: the neighbour is one column west and one row
                            // north.
                            currentCol = (char)(currentCol - '\x0001');
                            if ((currentCol == 'I') || (currentCol == 'O'))
                            {
                                currentCol = (char)(currentCol - '\x0001');
                            }
                            if ((currentRow == 'V') && (startMGRSRow != 'V'))
                            {
                                currentRow = 'A';
                            }
                            else
                            {
                                currentRow = (char)(currentRow + '\x0001');
                                if ((currentRow == 'I') || (currentRow == 'O'))
                                {
                                    currentRow = (char)(currentRow + '\x0001');
                                }
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                // The neighbour's south edge becomes this cell's north edge and
                                // its east edge this cell's west edge; the zone supplies south and
                                // east.
                                holdNorth = cellSouth;
                                cellSouth = south;
                                cellNorth = holdNorth;
                                cellWest = cellEast;
                                cellEast = east;
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                        else if ((currentCol == (endMGRSColumn - '\x0001')) && (currentRow == startMGRSRow))
                        {
                            double holdEast;
                            // North-west corner: the neighbour is one column east and one row
                            // south.
                            currentCol = (char)(currentCol + '\x0001');
                            if ((currentCol == 'I') || (currentCol == 'O'))
                            {
                                currentCol = (char)(currentCol + '\x0001');
                            }
                            if (currentRow == 'A')
                            {
                                currentRow = 'V';
                            }
                            else
                            {
                                currentRow = (char)(currentRow - '\x0001');
                                if ((currentRow == 'I') || (currentRow == 'O'))
                                {
                                    currentRow = (char)(currentRow - '\x0001');
                                }
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                // The neighbour's west edge becomes this cell's east edge and its
                                // north edge this cell's south edge; the zone supplies west and
                                // north.
                                holdEast = cellWest;
                                cellWest = west;
                                cellSouth = cellNorth;
                                cellNorth = north;
                                cellEast = holdEast;
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                        else if (currentCol == startMGRSColumn)
                        {
                            // Eastern edge column away from the corners: the neighbour is one
                            // column west in the same row, so the cell keeps the neighbour's south
                            // and north.
                            currentCol = (char)(currentCol - '\x0001');
                            if ((currentCol == 'I') || (currentCol == 'O'))
                            {
                                currentCol = (char)(currentCol - '\x0001');
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                dist = envelope.Width;
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                // Only the east side is clipped to the zone boundary. North and
                                // south stay those of the neighbour because the row is unchanged.
                                cellEast = east;
                                if (cellWest < 0.0)
                                {
                                    cellWest += dist;
                                }
                                else
                                {
                                    cellWest -= dist;
                                }
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                        else if (currentCol == (endMGRSColumn - '\x0001'))
                        {
                            // Western edge column: the neighbour is one column east. Its west edge
                            // becomes this cell's east edge, the zone's west boundary closes the
                            // cell, and the neighbour's latitudes are kept.
                            currentCol = (char)(currentCol + '\x0001');
                            if ((currentCol == 'I') || (currentCol == 'O'))
                            {
                                currentCol = (char)(currentCol + '\x0001');
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                cellEast = cellWest;
                                cellWest = west;
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                        else if (currentRow == startMGRSRow)
                        {
                            // Northern edge row: the neighbour is one row south in the same
                            // column. The longitudes are reused, and the cell runs from the
                            // neighbour's north edge up to the zone's north boundary.
                            if (currentRow == 'A')
                            {
                                currentRow = 'V';
                            }
                            else
                            {
                                currentRow = (char)(currentRow - '\x0001');
                                if ((currentRow == 'I') || (currentRow == 'O'))
                                {
                                    currentRow = (char)(currentRow - '\x0001');
                                }
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                cellSouth = cellNorth;
                                cellNorth = north;
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                        else if (currentRow == (endMGRSRow - '\x0001'))
                        {
                            // Southern edge row: the neighbour is one row north. The cell runs
                            // from the zone's south boundary up to the neighbour's south edge.
                            if ((currentRow == 'V') && (startMGRSRow != 'V'))
                            {
                                currentRow = 'A';
                            }
                            else
                            {
                                currentRow = (char)(currentRow + '\x0001');
                                if ((currentRow == 'I') || (currentRow == 'O'))
                                {
                                    currentRow = (char)(currentRow + '\x0001');
                                }
                            }
                            GetEnvelope(zoneNumber, zoneLetter, currentCol, currentRow, out envelope);
                            if (!envelope.IsEmpty)
                            {
                                envelope.GetCoordinates(out cellWest, out cellSouth, out cellEast, out cellNorth);
                                cellNorth = cellSouth;
                                cellSouth = south;
                                envelope.SetCoordinates(cellWest, cellSouth, cellEast, cellNorth);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a square's extent from three reference conversions. The square's own origin gives
        /// the west longitude and south latitude, the next row letter gives the north latitude, and
        /// the next column with the next row gives the east longitude. Each reference is the zone
        /// number, band, column and row letters followed by six zeros. If the first conversion
        /// reports failure, the envelope is null.
        /// </summary>
        private static void GetEnvelope(int zoneNumber, [MarshalAs(UnmanagedType.U2)] char zoneLetter, [MarshalAs(UnmanagedType.U2)] char currentCol, [MarshalAs(UnmanagedType.U2)] char currentRow, out Envelope envelope)
        {
            string _mgrs = null;
            string zone = null;
            string zl = null;
            string sqCol = null;
            string sqRow = null;
            string c25 = null;
            // Six zero digits give an easting and a northing of zero, which places each converted
            // point at the square's origin.
            _mgrs = "000000";
            zone = zoneNumber.ToString();
            zl = zoneLetter.ToString();
            sqCol = currentCol.ToString();
            sqRow = currentRow.ToString();
            // For zone 18, band S, column U and row J, this forms "18SUJ000000"; the later steps
            // form "18SUK000000" and "18SVK000000".
            c25 = zone + zl + sqCol + sqRow + _mgrs;
            c25.Replace(" ", "0");
            double north = 0.0;
            double east = 0.0;
            double south = 0.0;
            double west = 0.0;
            double lat = 0.0;
            double lon = 0.0;
            // MGRSToLatLon writes latitude and then longitude, so north briefly holds the origin's
            // latitude and east its longitude until they are copied to south and west.
            bool b = MGRSToLatLon(c25, out north, out east);
            if (!b)
            {
                envelope = null;
            }
            else
            {
                west = east;
                south = north;
                if ((currentRow == 'V') && (GetMGRSEndRowLetter(zoneNumber, zoneLetter) != 'V'))
                {
                    currentRow = 'A';
                }
                else
                {
                    currentRow = (char)(currentRow + '\x0001');
                    if ((currentRow == 'I') || (currentRow == 'O'))
                    {
                        currentRow = (char)(currentRow + '\x0001');
                    }
                }
                sqRow = currentRow.ToString();
                c25 = zone + zl + sqCol + sqRow + _mgrs;
                c25.Replace(" ", "0");
                // Only the latitude of this conversion is kept, as the north edge.
                MGRSToLatLon(c25, out lat, out lon);
                north = lat;
                currentCol = (char)(currentCol + '\x0001');
                if ((currentCol == 'I') || (currentCol == 'O'))
                {
                    currentCol = (char)(currentCol + '\x0001');
                }
                sqCol = currentCol.ToString();
                c25 = zone + zl + sqCol + sqRow + _mgrs;
                c25.Replace(" ", "0");
                MGRSToLatLon(c25, out lat, out lon);
                // Only the longitude of this conversion is kept, as the east edge.
                east = lon;
                envelope = new Envelope();
                envelope.SetCoordinates(west, south, east, north);
            }
        }

        /// <summary>
        /// Maps the stored id to a localized singular or plural unit name and, where a unit has
        /// several definitions, a qualifier such as Survey, International or a regional system. The
        /// qualifier is appended only when unitOnly is false and one was set, so simple names can
        /// repeat across units. An id that matches no case leaves name null.
        /// </summary>
        private string GetDisplayName(bool unitOnly, bool plural)
        {
            string name = null;
            string system = null;
            name = null;
            system = null;
            // Linear and angular ids are matched directly. Everything else falls to the default
            // branch, which treats the id as an AreaUnits value offset from 150000.
            switch (this._id)
            {
                case 1025:
                    name = Environment.GetResourceString("Millimeter");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Millimeters");
                    }
                    break;

                case 1033:
                    name = Environment.GetResourceString("Centimeter");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Centimeters");
                    }
                    break;

                case 109005:
                    name = Environment.GetResourceString("Decimeter");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Decimeters");
                    }
                    break;

                case 9001:
                    name = Environment.GetResourceString("Meter");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Meters");
                    }
                    break;

                // Uses the same words as 9001; only the German qualifier separates the two, and
                // only in detailed names.
                case 9031:
                    name = Environment.GetResourceString("Meter");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Meters");
                    }
                    system = Environment.GetResourceString("German");
                    break;

                case 9036:
                    name = Environment.GetResourceString("Kilometer");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Kilometers");
                    }
                    break;

                case 109030:
                    name = Environment.GetResourceString("50 Kilometer Length");
                    if (plural)
                    {
                        name = Environment.GetResourceString("50 Kilometer Lengths");
                    }
                    break;

                case 109031:
                    name = Environment.GetResourceString("150 Kilometer Length");
                    if (plural)
                    {
                        name = Environment.GetResourceString("150 Kilometer Lengths");
                    }
                    break;

                // Id 9035 is Units.MilesSurvey, which the Miles property returns, so Unit.Miles
                // shows the Mile text with the Survey qualifier in detailed form.
                case 9035:
                    name = Environment.GetResourceString("Mile");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Miles");
                    }
                    system = Environment.GetResourceString("Survey");
                    break;

                // A plain nautical mile with no qualifier, unlike the UK and US variants 109013
                // and 109012 below.
                case 9030:
                    name = Environment.GetResourceString("Nautical Mile");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Nautical Miles");
                    }
                    break;

                case 9093:
                    name = Environment.GetResourceString("Mile");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Miles");
                    }
                    system = Environment.GetResourceString("Statute");
                    break;

                case 109013:
                    name = Environment.GetResourceString("Nautical Mile");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Nautical Miles");
                    }
                    system = Environment.GetResourceString("UK");
                    break;

                case 109012:
                    name = Environment.GetResourceString("Nautical Mile");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Nautical Miles");
                    }
                    system = Environment.GetResourceString("US");
                    break;

                case 109008:
                    name = Environment.GetResourceString("Inch");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Inches");
                    }
                    system = Environment.GetResourceString("International");
                    break;

                case 109009:
                    name = Environment.GetResourceString("Inch");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Inches");
                    }
                    system = Environment.GetResourceString("Survey");
                    break;

                case 9002:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    break;

                case 9003:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Survey");
                    break;

                case 9070:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    // The feet qualifiers 1865, Benoit 1895A and Benoit 1895B are literal text
                    // rather than resource lookups, so they stay the same in every language. The
                    // Benoit qualifiers for yards, links and chains further down go through
                    // GetResourceString.
                    system = "1865";
                    break;

                case 9051:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = "Benoit 1895A";
                    break;

                case 9061:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = "Benoit 1895B";
                    break;

                case 9095:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("British 1936");
                    break;

                case 9005:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Clarke");
                    break;

                case 9094:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Gold Coast");
                    break;

                case 9080:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Indian");
                    break;

                case 9081:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Indian 1937");
                    break;

                case 9082:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Indian 1962");
                    break;

                case 9083:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Indian 1975");
                    break;

                case 9041:
                    name = Environment.GetResourceString("Foot");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Feet");
                    }
                    system = Environment.GetResourceString("Sears");
                    break;

                case 9037:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Clarke");
                    break;

                case 9060:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Benoit 1895B");
                    break;

                case 9050:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Benoit 1895A");
                    break;

                case 9084:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Indian");
                    break;

                case 9085:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Indian 1937");
                    break;

                case 9086:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Indian 1962");
                    break;

                case 9087:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Indian 1975");
                    break;

                case 9096:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("International");
                    break;

                case 9040:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Sears");
                    break;

                case 109002:
                    name = Environment.GetResourceString("Yard");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Yards");
                    }
                    system = Environment.GetResourceString("Survey");
                    break;

                case 9053:
                    name = Environment.GetResourceString("Link");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Links");
                    }
                    system = Environment.GetResourceString("Benoit 1895A");
                    break;

                case 9063:
                    name = Environment.GetResourceString("Link");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Links");
                    }
                    system = Environment.GetResourceString("Benoit 1895B");
                    break;

                case 9039:
                    name = Environment.GetResourceString("Link");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Links");
                    }
                    system = Environment.GetResourceString("Clarke");
                    break;

                case 9098:
                    name = Environment.GetResourceString("Link");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Links");
                    }
                    system = Environment.GetResourceString("International");
                    break;

                case 9043:
                    name = Environment.GetResourceString("Link");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Links");
                    }
                    system = Environment.GetResourceString("Sears");
                    break;

                case 9034:
                    name = Environment.GetResourceString("Link");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Links");
                    }
                    system = Environment.GetResourceString("Survey");
                    break;

                case 109010:
                    name = Environment.GetResourceString("Rod");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Rods");
                    }
                    system = Environment.GetResourceString("International");
                    break;

                case 109011:
                    name = Environment.GetResourceString("Rod");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Rods");
                    }
                    system = Environment.GetResourceString("Survey");
                    break;

                case 9052:
                    name = Environment.GetResourceString("Chain");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Chains");
                    }
                    system = Environment.GetResourceString("Benoit 1895A");
                    break;

                case 9062:
                    name = Environment.GetResourceString("Chain");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Chains");
                    }
                    system = Environment.GetResourceString("Benoit 1895B");
                    break;

                case 9038:
                    name = Environment.GetResourceString("Chain");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Chains");
                    }
                    system = Environment.GetResourceString("Clarke");
                    break;

                case 9097:
                    name = Environment.GetResourceString("Chain");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Chains");
                    }
                    system = Environment.GetResourceString("International");
                    break;

                case 9042:
                    name = Environment.GetResourceString("Chain");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Chains");
                    }
                    system = Environment.GetResourceString("Sears");
                    break;

                case 9033:
                    name = Environment.GetResourceString("Chain");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Chains");
                    }
                    system = Environment.GetResourceString("Survey");
                    break;

                case 9014:
                    name = Environment.GetResourceString("Fathom");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Fathoms");
                    }
                    break;

                case 9102:
                    name = Environment.GetResourceString("Degree");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Degrees");
                    }
                    break;

                case 9103:
                    name = Environment.GetResourceString("Minute");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Minutes");
                    }
                    system = Environment.GetResourceString("Arc");
                    break;

                case 9112:
                    name = Environment.GetResourceString("Minute");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Minutes");
                    }
                    system = Environment.GetResourceString("Centesimal");
                    break;

                case 9104:
                    name = Environment.GetResourceString("Second");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Seconds");
                    }
                    system = Environment.GetResourceString("Arc");
                    break;

                case 9113:
                    name = Environment.GetResourceString("Second");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Seconds");
                    }
                    system = Environment.GetResourceString("Centesimal");
                    break;

                case 9101:
                    name = Environment.GetResourceString("Radian");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Radians");
                    }
                    break;

                case 9109:
                    name = Environment.GetResourceString("Microradian");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Microradians");
                    }
                    break;

                case 9106:
                    name = Environment.GetResourceString("Gon");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Gons");
                    }
                    break;

                case 9105:
                    name = Environment.GetResourceString("Grad");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Grads");
                    }
                    break;

                case 9114:
                    name = Environment.GetResourceString("Mil");
                    if (plural)
                    {
                        name = Environment.GetResourceString("Mils");
                    }
                    system = Environment.GetResourceString("6400");
                    break;

                // Offsets 0 to 11 correspond to SquareInches through SquareKilometers in
                // AreaUnits. An offset outside that range matches nothing, and name stays null.
                default:
                    switch ((this._id - 150000))
                    {
                        case 0:
                            // A square-unit name joins two resources with a space. Area units
                            // never set a qualifier, so their Simple and Detailed names are
                            // identical.
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Inches");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Inch");
                            }
                            break;

                        case 1:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Feet");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Foot");
                            }
                            break;

                        case 2:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Yards");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Yard");
                            }
                            break;

                        // Acres, Ares and Hectares have their own words, so the plural resource is
                        // fetched first and replaced by the singular when plural is false.
                        case 3:
                            name = Environment.GetResourceString("Acres");
                            if (!plural)
                            {
                                name = Environment.GetResourceString("Acre");
                            }
                            break;

                        case 4:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Miles");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Mile");
                            }
                            break;

                        case 5:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Millimeters");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Millimeter");
                            }
                            break;

                        case 6:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Centimeters");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Centimeter");
                            }
                            break;

                        case 7:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Decimeters");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Decimeter");
                            }
                            break;

                        case 8:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Meters");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Meter");
                            }
                            break;

                        case 9:
                            name = Environment.GetResourceString("Ares");
                            if (!plural)
                            {
                                name = Environment.GetResourceString("Are");
                            }
                            break;

                        case 10:
                            name = Environment.GetResourceString("Hectares");
                            if (!plural)
                            {
                                name = Environment.GetResourceString("Hectare");
                            }
                            break;

                        case 11:
                            name = Environment.GetResourceString("Square") + " ";
                            if (plural)
                            {
                                name = name + Environment.GetResourceString("Kilometers");
                            }
                            else
                            {
                                name = name + Environment.GetResourceString("Kilometer");
                            }
                            break;
                    }
                    break;
            }

            // A qualifier is added only to detailed names that have one. For example, FeetSurvey
            // (9003) in plural gives the Feet text, then " (", the Survey text and ")".
            if (!(unitOnly || (system == null)))
            {
                name = name + " (" + system + ")";
            }
            return name;
        }

        /// <summary>
        /// Parses an MGRS reference into a point and, for short forms, an envelope. Input
        /// containing a comma or period is rejected, and the rest is trimmed, stripped of spaces
        /// and upper-cased. A three-character zone such as "18S" or a five-character zone and
        /// square such as "18SUJ" is bounded by an envelope whose center becomes the point; other
        /// lengths are converted directly. As a side effect, the method sets the static
        /// square-letter fields that the envelope helpers read.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool TryParseMGRS(string mgrsStr, out Point point, out Envelope envelope)
        {
            point = null;
            envelope = null;
            // Commas and periods are refused before trimming, so a decimal pair such as "45.5,
            // -73.2" fails here instead of being read as a grid reference.
            if (Regex.IsMatch(mgrsStr, "[,]|[.]"))
            {
                return false;
            }
            mgrsStr = mgrsStr.Trim();
            mgrsStr = mgrsStr.Replace(" ", "");
            mgrsStr = mgrsStr.ToUpper();
            int length = mgrsStr.Length;
            // Fewer than three characters cannot hold a zone and a band letter, so such input is
            // refused.
            if (length < 3)
            {
                return false;
            }
            string prefix = mgrsStr.Substring(0, 3);
            // A zone number of 00 is refused. The pattern below still lets 61 to 69 through, and
            // later validation and conversion handle those.
            if (Regex.IsMatch(prefix, "[0][0]"))
            {
                return false;
            }
            // Each pattern alternative is exactly three characters, so a match must cover the
            // whole prefix: two digits and a letter, or a polar letter A, B, Y or Z followed by
            // two letters. A single-digit zone such as "4QFJ" fails, because its prefix "4QF"
            // matches neither alternative.
            if (!Regex.IsMatch(prefix, "[0-6][0-9][A-Za-z]|[A-Ba-bY-Zy-z][A-Za-z][A-Za-z]"))
            {
                return false;
            }
            double lat;
            double lon;
            // Only the three- and five-character forms get an envelope. Other lengths go straight
            // to the direct conversion after this block.
            if ((length == 3) || (length == 5))
            {
                // '1' in both fields marks a zone-only reference for GetMGRSNorthOrSouthEnvelope.
                // The five-character and polar cases overwrite it below.
                _columnMGRS = '1';
                _rowMGRS = '1';
                string zoneString = mgrsStr.Substring(0, 2);
                int zoneNumber;
                // A non-numeric start, as in polar references, leaves zoneNumber at 0, and 0
                // selects the polar handling.
                int.TryParse(zoneString, out zoneNumber);
                string letters;
                // A three-character polar reference keeps all three letters, with the first as the
                // band and the other two as the square letters. For numbered zones, length 3 keeps
                // just the band letter at index 2, and length 5 keeps the three letters starting
                // at index 2.
                if ((zoneNumber == 0) && (length == 3))
                {
                    letters = mgrsStr.Substring(0, 3);
                }
                else if (length == 3)
                {
                    letters = mgrsStr.Substring(2, 1);
                }
                else
                {
                    letters = mgrsStr.Substring(2, 3);
                }
                char[] letterChars = letters.ToCharArray();
                char zoneLetter = letterChars[0];
                if ((length == 5) || (zoneNumber == 0))
                {
                    // Index 1 and 2 of the letter array are the column and row letters; for
                    // "18SUJ" they are U and J.
                    _columnMGRS = letterChars[1];
                    _rowMGRS = letterChars[2];
                }
                if (length == 5)
                {
                    // Four zeros give a two-digit easting and northing of zero, so the conversion
                    // lands on the square's origin, as in "18SUJ0000".
                    mgrsStr = mgrsStr + "0000";
                    MGRSToLatLon(mgrsStr, out lat, out lon);
                    // Failure is detected through a NaN longitude rather than the method's return
                    // value.
                    if (double.IsNaN(lon))
                    {
                        return false;
                    }
                    double west = WestUTMBoundary(zoneLetter, zoneNumber);
                    double south = SouthUTMBoundary(zoneLetter);
                    double east = EastUTMBoundary(zoneLetter, zoneNumber);
                    double north = NorthUTMBoundary(zoneLetter);
                    // If the square's origin lies more than two degrees outside the zone and band
                    // extent, that origin is returned as the point and envelope stays null. For
                    // 18S the window is −80 to −70 longitude and 30 to 42 latitude.
                    if ((lat > (north + 2.0)) || (lat < (south - 2.0)) || (lon > (east + 2.0)) || (lon < (west - 2.0)))
                    {
                        // The point uses WGS 1984, the same system the conversion helpers use.
                        point = new Point(lon, lat, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
                        return true;
                    }
                }
                // With the square letters now in the static fields, GetMGRSEnvelope bounds the
                // square or the whole zone. If it yields null, the plain zone box from
                // GetUTMEnvelope is tried.
                GetMGRSEnvelope(zoneLetter, zoneNumber, 1, out envelope);
                if (envelope == null)
                {
                    GetUTMEnvelope(zoneLetter, zoneNumber, out envelope);
                }
                if (envelope != null)
                {
                    // The point is the envelope's center; for "18S" that is the center of the box
                    // from −78 to −72 longitude and 32 to 40 latitude.
                    point = envelope.GetCenter();
                    return true;
                }
                // Reached only when neither helper produced an envelope. A three-character
                // reference gets six zeros appended before the direct conversion, giving
                // "18S000000" for 18S.
                if (length == 3)
                {
                    mgrsStr = mgrsStr + "000000";
                }
            }
            // Direct conversion, for every length other than 3 and 5 and for short forms that
            // produced no envelope. A NaN latitude means the reference could not be read.
            MGRSToLatLon(mgrsStr, out lat, out lon);
            if (double.IsNaN(lat))
            {
                return false;
            }
            point = new Point(lon, lat, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
            return true;
        }

        /// <summary>
        /// Follows TryParseMGRS step for step, with the same prefix patterns, two-degree window and
        /// envelope helpers, but converts with USNGToLatLon. It writes the same static
        /// square-letter fields, and GetEnvelope still converts squares through MGRSToLatLon.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool TryParseUSNG(string usngStr, out Point point, out Envelope envelope)
        {
            point = null;
            envelope = null;
            if (Regex.IsMatch(usngStr, "[,]|[.]"))
            {
                return false;
            }
            usngStr = usngStr.Trim();
            usngStr = usngStr.Replace(" ", "");
            usngStr = usngStr.ToUpper();
            int length = usngStr.Length;
            if (length < 3)
            {
                return false;
            }
            string prefix = usngStr.Substring(0, 3);
            if (Regex.IsMatch(prefix, "[0][0]"))
            {
                return false;
            }
            if (!Regex.IsMatch(prefix, "[0-6][0-9][A-Za-z]|[A-Ba-bY-Zy-z][A-Za-z][A-Za-z]"))
            {
                return false;
            }
            double lat;
            double lon;
            if ((length == 3) || (length == 5))
            {
                _columnMGRS = '1';
                _rowMGRS = '1';
                string zoneString = usngStr.Substring(0, 2);
                int zoneNumber;
                int.TryParse(zoneString, out zoneNumber);
                string letters;
                if ((zoneNumber == 0) && (length == 3))
                {
                    letters = usngStr.Substring(0, 3);
                }
                else if (length == 3)
                {
                    letters = usngStr.Substring(2, 1);
                }
                else
                {
                    letters = usngStr.Substring(2, 3);
                }
                char[] letterChars = letters.ToCharArray();
                char zoneLetter = letterChars[0];
                if ((length == 5) || (zoneNumber == 0))
                {
                    _columnMGRS = letterChars[1];
                    _rowMGRS = letterChars[2];
                }
                // As in the MGRS path, four zeros place the conversion at the square's origin, and
                // a NaN longitude rejects the reference.
                if (length == 5)
                {
                    usngStr = usngStr + "0000";
                    USNGToLatLon(usngStr, out lat, out lon);
                    if (double.IsNaN(lon))
                    {
                        return false;
                    }
                    double west = WestUTMBoundary(zoneLetter, zoneNumber);
                    double south = SouthUTMBoundary(zoneLetter);
                    double east = EastUTMBoundary(zoneLetter, zoneNumber);
                    double north = NorthUTMBoundary(zoneLetter);
                    if ((lat > (north + 2.0)) || (lat < (south - 2.0)) || (lon > (east + 2.0)) || (lon < (west - 2.0)))
                    {
                        point = new Point(lon, lat, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
                        return true;
                    }
                }
                // Envelope building is shared with the MGRS parser, including its reliance on the
                // static letters set just above.
                GetMGRSEnvelope(zoneLetter, zoneNumber, 1, out envelope);
                if (envelope == null)
                {
                    GetUTMEnvelope(zoneLetter, zoneNumber, out envelope);
                }
                if (envelope != null)
                {
                    point = envelope.GetCenter();
                    return true;
                }
                if (length == 3)
                {
                    usngStr = usngStr + "000000";
                }
            }
            // A NaN latitude from the USNG conversion is the only failure test here.
            USNGToLatLon(usngStr, out lat, out lon);
            if (double.IsNaN(lat))
            {
                return false;
            }
            point = new Point(lon, lat, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
            return true;
        }

        /// <summary>
        /// Parses latitude text into signed decimal degrees, with the localized south character
        /// making the value negative. Seconds are included because showDecimalMinutes is passed as
        /// true. A part that does not parse gives NaN.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static double StringToLatitude(string latitude)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            double num = LatLongStringToValue(latitude, true, true);
            return num;
        }

        /// <summary>
        /// Works like StringToLatitude, except that the localized west character makes the value
        /// negative.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static double StringToLongitude(string longitude)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            double num = LatLongStringToValue(longitude, false, true);
            return num;
        }

        /// <summary>
        /// Clamps longitude to −180..180 and latitude to −90..90 before building a WGS 1984 point.
        /// So latitude 95 with longitude 200 is formatted as 90 and 180; the text itself comes from
        /// Point.AsMGRS.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static string LatLonToMGRS(double latitude, double longitude)
        {
            Point point = null;
            // Out-of-range values are pinned to the nearest limit rather than rejected.
            if (longitude > 180.0)
            {
                longitude = 180.0;
            }
            if (longitude < -180.0)
            {
                longitude = -180.0;
            }
            if (latitude > 90.0)
            {
                latitude = 90.0;
            }
            if (latitude < -90.0)
            {
                latitude = -90.0;
            }
            point = new Point(longitude, latitude, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
            string mGRS = point.AsMGRS();
            return mGRS;
        }

        /// <summary>
        /// Converts a reference through a WGS 1984 point and returns the setter's success flag.
        /// Latitude and longitude are read from the point's Y and X whether or not it succeeded,
        /// which is why TryParseMGRS tests them for NaN.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool MGRSToLatLon(string mgrs, out double lat, out double lon)
        {
            Point point = null;
            point = new Point(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
            bool flag = point.SetCoordinatesFromMGRS(mgrs);
            lat = point.Y;
            lon = point.X;
            return flag;
        }

        /// <summary>
        /// Unlike LatLonToMGRS, this passes the coordinates to the point without clamping them.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static string LatLonToUSNG(double latitude, double longitude)
        {
            Point point = null;
            point = new Point(longitude, latitude, CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
            string usng = point.AsUSNG();
            return usng;
        }

        /// <summary>
        /// USNG counterpart of MGRSToLatLon; Y and X are likewise read whatever flag is returned.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool USNGToLatLon(string usng, out double lat, out double lon)
        {
            Point point = null;
            point = new Point(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
            bool flag = point.SetCoordinatesFromUSNG(usng);
            lat = point.Y;
            lon = point.X;
            return flag;
        }

        /// <summary>
        /// Returns the localized east character. LatLongStringToValue removes it, along with the
        /// other three direction characters, from each numeric part.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetLatLongEastString()
        {
            string resourceString = Environment.GetResourceString("EastCharacter");
            return resourceString;
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetLatLongWestString()
        {
            string resourceString = Environment.GetResourceString("WestCharacter");
            return resourceString;
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetLatLongNorthString()
        {
            string resourceString = Environment.GetResourceString("NorthCharacter");
            return resourceString;
        }

        /// <summary>
        /// The south and west characters also set the sign in LatLongStringToValue, which looks for
        /// them in lower case anywhere in the input.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetLatLongSouthString()
        {
            string resourceString = Environment.GetResourceString("SouthCharacter");
            return resourceString;
        }

        /// <summary>
        /// Splits the text into degree, minute and second parts on the localized degree, minute and
        /// second signs or on spaces. It strips direction characters from each part, parses them
        /// with double.TryParse and combines them as degrees + minutes/60 + seconds/3600. The
        /// result is negative if the text holds the south character (for latitude) or the west
        /// character (for longitude), or if the degrees are negative. With a south character of S,
        /// "45 30 36 S" gives 45 + 0.5 + 0.01, returned as −45.51.
        /// </summary>
        private static double LatLongStringToValue(string str, [MarshalAs(UnmanagedType.U1)] bool isLatitude, [MarshalAs(UnmanagedType.U1)] bool showDecimalMinutes)
        {
            string multiValue = null;
            string minuteValue = null;
            string secondValue = null;
            string directionString = null;
            double num = 0.0;
            int num2 = 0;
            int num3 = 0;
            string word = null;
            multiValue = str;
            num = 0.0;
            double result = num;
            double num6 = 0.0;
            double num7 = 0.0;
            bool flag = false;
            bool flag2 = false;
            minuteValue = "";
            secondValue = "";
            directionString = "";
            multiValue = multiValue.Trim();
            // The degree sign takes precedence over a space when both appear. An index of 0 does
            // not count, so a sign at the very start never splits the text.
            num2 = multiValue.IndexOf(Environment.GetResourceString("esriMapDisplayLocalizedStringDegreeSign"));
            num3 = multiValue.IndexOf(" ");
            if ((num2 > 0) || (num3 > 0))
            {
                flag = true;
                if (num2 > 0)
                {
                    multiValue = multiValue.Substring(0, num2);
                    // The remainder is taken from the trimmed original, starting one character
                    // after the separator.
                    directionString = str.Trim().Substring(num2 + 1);
                }
                else
                {
                    multiValue = multiValue.Substring(0, num3);
                    directionString = str.Trim().Substring(num3 + 1);
                }
            }
            // Direction characters are removed so that, with a north character of N, "45N" parses
            // as 45. The sign is decided separately from the full text.
            multiValue = multiValue.Replace(GetLatLongEastString(), "");
            multiValue = multiValue.Replace(GetLatLongWestString(), "");
            multiValue = multiValue.Replace(GetLatLongNorthString(), "");
            multiValue = multiValue.Replace(GetLatLongSouthString(), "");
            if (flag)
            {
                // TrimStart with an empty array trims leading white space, so extra spaces between
                // parts do not produce an empty minute value; "45  30" still gives minutes "30".
                directionString = directionString.TrimStart(new char[0]);
                // Minutes end at the minute sign or the next space. Without either, the whole
                // remainder is the minute value, as in "45 30".
                num2 = directionString.IndexOf(Environment.GetResourceString("esriMapDisplayLocalizedStringMinutes"));
                num3 = directionString.IndexOf(" ");
                flag2 = false;
                if ((num2 > 0) || (num3 > 0))
                {
                    flag2 = true;
                    if (num2 > 0)
                    {
                        minuteValue = directionString.Substring(0, num2);
                        directionString = directionString.Substring(num2 + 1);
                    }
                    else
                    {
                        minuteValue = directionString.Substring(0, num3);
                        directionString = directionString.Substring(num3 + 1);
                    }
                }
                else
                {
                    // With no further separator there are no seconds, so secondValue stays empty.
                    minuteValue = directionString;
                }
                minuteValue = minuteValue.Replace(GetLatLongEastString(), "");
                minuteValue = minuteValue.Replace(GetLatLongWestString(), "");
                minuteValue = minuteValue.Replace(GetLatLongNorthString(), "");
                minuteValue = minuteValue.Replace(GetLatLongSouthString(), "");
                if (flag2)
                {
                    directionString = directionString.TrimStart(new char[0]);
                    // Seconds end at the second sign if there is one; otherwise the whole
                    // remainder is the seconds text, including any trailing direction character.
                    // The replacements below remove that character, and double.TryParse accepts
                    // the trailing space that remains.
                    num2 = directionString.IndexOf(Environment.GetResourceString("esriMapDisplayLocalizedStringSeconds"));
                    if (num2 > 0)
                    {
                        secondValue = directionString.Substring(0, num2);
                    }
                    else
                    {
                        secondValue = directionString;
                    }
                    secondValue = secondValue.Replace(GetLatLongEastString(), "");
                    secondValue = secondValue.Replace(GetLatLongWestString(), "");
                    secondValue = secondValue.Replace(GetLatLongNorthString(), "");
                    secondValue = secondValue.Replace(GetLatLongSouthString(), "");
                }
            }
            // num8 is the sign multiplier and starts positive.
            double num8 = 1.0;
            if (isLatitude)
            {
                word = Environment.GetResourceString("SouthCharacter").ToLower();
            }
            else
            {
                word = Environment.GetResourceString("WestCharacter").ToLower();
            }
            if (isLatitude && str.ToLower().Contains(word))
            {
                num8 = -1.0;
            }
            else if (!isLatitude && str.ToLower().Contains(word))
            {
                num8 = -1.0;
            }
            // double.TryParse reads with the current culture. An empty part is skipped and counts
            // as 0, so "45" alone returns 45.
            if ((!string.IsNullOrEmpty(multiValue) && !double.TryParse(multiValue, out num)) || (!string.IsNullOrEmpty(minuteValue) && !double.TryParse(minuteValue, out num6)))
            {
                result = double.NaN;
            }
            else if (!string.IsNullOrEmpty(secondValue) && !double.TryParse(secondValue, out num7))
            {
                result = double.NaN;
            }
            else
            {
                // A negative degree value flips the sign multiplier, so "-45 30" gives −(45 + 0.5)
                // = −45.5. For latitude, "-45 S" gives +45, because the minus sign and the south
                // character cancel.
                if (num < 0.0)
                {
                    num8 *= -1.0;
                }
                num = Math.Abs(num);
                if (num6 != 0.0)
                {
                    num += num6 / 60.0;
                }
                // Seconds are added only when showDecimalMinutes is true; both public callers pass
                // true.
                if ((num7 != 0.0) && showDecimalMinutes)
                {
                    num += num7 / 3600.0;
                }
                num *= num8;
                result = num;
            }
            return result;
        }

        /// <summary>
        /// Returns the detailed display name, so string concatenation, such as in the Convert error
        /// message, shows names with their qualifiers.
        /// </summary>
        public sealed override string ToString()
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            string name = this.Name;
            return name;
        }

        /// <summary>
        /// This and the following properties are shortcuts to members of Linear and Angular. Each
        /// read builds a new Unit, so two reads are different objects even though their Id values
        /// match.
        /// </summary>
        public static Unit Meters
        {
            get
            {
                Unit meters = Linear.Meters;
                return meters;
            }
        }

        public static Unit Kilometers
        {
            get
            {
                Unit kilometers = Linear.Kilometers;
                return kilometers;
            }
        }

        /// <summary>
        /// Miles maps to the survey mile (id 9035), not the statute mile that ToSquareMeters uses
        /// as the base for square miles.
        /// </summary>
        public static Unit Miles
        {
            get
            {
                Unit miles = Linear.MilesSurvey;
                return miles;
            }
        }

        public static Unit Feet
        {
            get
            {
                Unit feet = Linear.Feet;
                return feet;
            }
        }

        public static Unit Degrees
        {
            get
            {
                Unit degrees = Angular.Degrees;
                return degrees;
            }
        }

        /// <summary>
        /// Simple passes unitOnly as true to leave out any qualifier; Detailed passes false to add
        /// it. Any other option value returns null.
        /// </summary>
        public string GetDisplayName(UnitNameOptions nameOptions)
        {
            string str = null;
            Environment.Init();
            ComHelpers.CheckSTAThread();
            str = null;
            switch (nameOptions)
            {
                case UnitNameOptions.Simple:
                    str = this.GetDisplayName(true, false);
                    break;

                case UnitNameOptions.Detailed:
                    str = this.GetDisplayName(false, false);
                    break;
            }
            return str;
        }

        /// <summary>
        /// Plural counterpart of GetDisplayName, with the same mapping of options.
        /// </summary>
        public string GetPluralName(UnitNameOptions nameOptions)
        {
            string str = null;
            Environment.Init();
            ComHelpers.CheckSTAThread();
            str = null;
            switch (nameOptions)
            {
                case UnitNameOptions.Simple:
                    str = this.GetDisplayName(true, true);
                    break;

                case UnitNameOptions.Detailed:
                    str = this.GetDisplayName(false, true);
                    break;
            }
            return str;
        }

        /// <summary>
        /// Name is always the detailed singular form.
        /// </summary>
        public string Name
        {
            get
            {
                string str = this.GetDisplayName(UnitNameOptions.Detailed);
                return str;
            }
        }

        /// <summary>
        /// For area units the value lies from 150000 to 150011, as set by the AreaUnits
        /// constructor.
        /// </summary>
        public int Id
        {
            get
            {
                Environment.Init();
                ComHelpers.CheckSTAThread();
                int id = this._id;
                return id;
            }
        }

        /// <summary>
        /// Instance form of the static TryConvert, using this unit as the input unit.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TryConvert(double inMeasurement, Unit outUnit, out double result)
        {
            bool flag = TryConvert(inMeasurement, this, outUnit, out result);
            return flag;
        }

        /// <summary>
        /// Calls the instance Convert and turns any exception, including the null and mismatch
        /// errors thrown by the static Convert, into a false return with result left at 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool TryConvert(double inMeasurement, Unit inUnit, Unit outUnit, out double result)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            result = 0.0;
            bool flag = true;
            try
            {
                result = inUnit.Convert(inMeasurement, outUnit);
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }

        public double Convert(double inMeasurement, Unit outUnit)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            double num = Convert(inMeasurement, this, outUnit);
            return num;
        }

        /// <summary>
        /// Converts by scaling through each unit's Factor: result = inMeasurement × inFactor ÷
        /// outFactor. With a factor of 1 for the input and 1000 for the output, 2500 becomes 2.5.
        /// Throws an ExplorerException for a null unit, for a mix of area and non-area units, or
        /// when the two UnitType values differ.
        /// </summary>
        public static double Convert(double inMeasurement, Unit inUnit, Unit outUnit)
        {
            Environment.Init();
            ComHelpers.CheckSTAThread();
            if (inUnit == null)
            {
                throw new ExplorerException("Unable to convert units, input units are null.");
            }
            if (outUnit == null)
            {
                throw new ExplorerException("Unable to convert units, output units are null.");
            }
            // The area flag is compared first, so a mix of area and linear units gets its own
            // message before the UnitType comparison.
            if (inUnit.IsAreaUnit() != outUnit.IsAreaUnit())
            {
                throw new ExplorerException("Cannot convert area unit into linear or angular unit");
            }
            if (inUnit.UnitType != outUnit.UnitType)
            {
                // Concatenating the units calls ToString, so the message carries their detailed
                // names.
                throw new ExplorerException(string.Concat(new object[] { "Unable to convert between angular and linear units (", inUnit, ", ", outUnit, ")" }));
            }
            double factor = inUnit.Factor;
            double oFactor = outUnit.Factor;
            // Multiplying by the input factor expresses the value in the common base that Factor
            // measures; dividing by the output factor then expresses that base in the output unit.
            double num3 = inMeasurement * factor;
            return (num3 / oFactor);
        }

        /// <summary>
        /// Each property wraps a Units member through the non-area constructor, so the instance's
        /// area flag is false and its id is the member's value.
        /// </summary>
        public static class Angular
        {
            public static Unit Degrees
            {
                get
                {
                    Unit degrees = new Unit(Units.Degrees);
                    return degrees;
                }
            }

            public static Unit Minutes
            {
                get
                {
                    Unit minutes = new Unit(Units.Minutes);
                    return minutes;
                }
            }

            public static Unit MinutesCentesimal
            {
                get
                {
                    Unit minutesCentesimal = new Unit(Units.MinutesCentesimal);
                    return minutesCentesimal;
                }
            }

            public static Unit Seconds
            {
                get
                {
                    Unit seconds = new Unit(Units.Seconds);
                    return seconds;
                }
            }

            public static Unit SecondsCentesimal
            {
                get
                {
                    Unit secondsCentesimal = new Unit(Units.SecondsCentesimal);
                    return secondsCentesimal;
                }
            }

            public static Unit Radians
            {
                get
                {
                    Unit radians = new Unit(Units.Radians);
                    return radians;
                }
            }

            public static Unit Microradians
            {
                get
                {
                    Unit microradians = new Unit(Units.Microradians);
                    return microradians;
                }
            }

            public static Unit Gons
            {
                get
                {
                    Unit gons = new Unit(Units.Gons);
                    return gons;
                }
            }

            public static Unit Grads
            {
                get
                {
                    Unit grads = new Unit(Units.Grads);
                    return grads;
                }
            }

            public static Unit Mil6400
            {
                get
                {
                    Unit mil6400 = new Unit(Units.Mil6400);
                    return mil6400;
                }
            }
        }

        /// <summary>
        /// Each property builds a Unit through the area constructor. That sets the area flag, so
        /// Convert pairs these units only with each other.
        /// </summary>
        public static class Area
        {
            public static Unit SquareInches
            {
                get
                {
                    Unit squareInches = new Unit(Unit.AreaUnits.SquareInches);
                    return squareInches;
                }
            }

            public static Unit SquareFeet
            {
                get
                {
                    Unit squareFeet = new Unit(Unit.AreaUnits.SquareFeet);
                    return squareFeet;
                }
            }

            public static Unit SquareYards
            {
                get
                {
                    Unit squareYards = new Unit(Unit.AreaUnits.SquareYards);
                    return squareYards;
                }
            }

            public static Unit Acres
            {
                get
                {
                    Unit acres = new Unit(Unit.AreaUnits.Acres);
                    return acres;
                }
            }

            public static Unit SquareMiles
            {
                get
                {
                    Unit squareMiles = new Unit(Unit.AreaUnits.SquareMiles);
                    return squareMiles;
                }
            }

            public static Unit SquareMillimeters
            {
                get
                {
                    Unit squareMillimeters = new Unit(Unit.AreaUnits.SquareMillimeters);
                    return squareMillimeters;
                }
            }

            public static Unit SquareCentimeters
            {
                get
                {
                    Unit squareCentimeters = new Unit(Unit.AreaUnits.SquareCentimeters);
                    return squareCentimeters;
                }
            }

            public static Unit SquareDecimeters
            {
                get
                {
                    Unit squareDecimeters = new Unit(Unit.AreaUnits.SquareDecimeters);
                    return squareDecimeters;
                }
            }

            public static Unit SquareMeters
            {
                get
                {
                    Unit squareMeters = new Unit(Unit.AreaUnits.SquareMeters);
                    return squareMeters;
                }
            }

            public static Unit Ares
            {
                get
                {
                    Unit ares = new Unit(Unit.AreaUnits.Ares);
                    return ares;
                }
            }

            public static Unit Hectares
            {
                get
                {
                    Unit hectares = new Unit(Unit.AreaUnits.Hectares);
                    return hectares;
                }
            }

            public static Unit SquareKilometers
            {
                get
                {
                    Unit squareKilometers = new Unit(Unit.AreaUnits.SquareKilometers);
                    return squareKilometers;
                }
            }
        }

        /// <summary>
        /// Values run consecutively from 150000 for SquareInches to 150011 for SquareKilometers.
        /// GetDisplayName relies on the offset from 150000 and ToSquareMeters on every member
        /// having a case, so a new member needs an entry in both.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        private enum AreaUnits
        {
            SquareKilometers = 150011,
            Hectares = 150010,
            Ares = 150009,
            SquareMeters = 150008,
            SquareDecimeters = 150007,
            SquareCentimeters = 150006,
            SquareMillimeters = 150005,
            SquareMiles = 150004,
            Acres = 150003,
            SquareYards = 150002,
            SquareFeet = 150001,
            SquareInches = 150000
        }

        /// <summary>
        /// Each getter returns a new Unit for one Units member. Millimeters, Centimeters,
        /// Decimeters, Meters, Kilometers, Feet, InchesInternational, YardsInternational and
        /// MilesStatute are also the bases that ToSquareMeters squares for area units.
        /// </summary>
        public static class Linear
        {
            public static Unit Millimeters
            {
                get
                {
                    Unit millimeters = new Unit(Unit.Units.Millimeters);
                    return millimeters;
                }
            }

            public static Unit Centimeters
            {
                get
                {
                    Unit centimeters = new Unit(Unit.Units.Centimeters);
                    return centimeters;
                }
            }

            public static Unit Decimeters
            {
                get
                {
                    Unit decimeters = new Unit(Unit.Units.Decimeters);
                    return decimeters;
                }
            }

            public static Unit Meters
            {
                get
                {
                    Unit meters = new Unit(Unit.Units.Meters);
                    return meters;
                }
            }

            public static Unit MetersGerman
            {
                get
                {
                    Unit metersGerman = new Unit(Unit.Units.MetersGerman);
                    return metersGerman;
                }
            }

            public static Unit Kilometers
            {
                get
                {
                    Unit kilometers = new Unit(Unit.Units.Kilometers);
                    return kilometers;
                }
            }

            public static Unit Kilometer50
            {
                get
                {
                    Unit kilometer = new Unit(Unit.Units.Kilometer50);
                    return kilometer;
                }
            }

            public static Unit Kilometer150
            {
                get
                {
                    Unit kilometer = new Unit(Unit.Units.Kilometer150);
                    return kilometer;
                }
            }

            /// <summary>
            /// This is the unit that Unit.Miles returns.
            /// </summary>
            public static Unit MilesSurvey
            {
                get
                {
                    Unit miles = new Unit(Unit.Units.MilesSurvey);
                    return miles;
                }
            }

            public static Unit MilesNautical
            {
                get
                {
                    Unit nautical = new Unit(Unit.Units.MilesNautical);
                    return nautical;
                }
            }

            /// <summary>
            /// Base unit that ToSquareMeters squares for SquareMiles.
            /// </summary>
            public static Unit MilesStatute
            {
                get
                {
                    Unit statute = new Unit(Unit.Units.MilesStatute);
                    return statute;
                }
            }

            public static Unit MilesNauticalUK
            {
                get
                {
                    Unit k = new Unit(Unit.Units.MilesNauticalUK);
                    return k;
                }
            }

            public static Unit MilesNauticalUS
            {
                get
                {
                    Unit s = new Unit(Unit.Units.MilesNauticalUS);
                    return s;
                }
            }

            public static Unit InchesInternational
            {
                get
                {
                    Unit international = new Unit(Unit.Units.InchesInternational);
                    return international;
                }
            }

            public static Unit InchesSurvey
            {
                get
                {
                    Unit survey = new Unit(Unit.Units.InchesSurvey);
                    return survey;
                }
            }

            public static Unit Feet
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.Feet);
                    return feet;
                }
            }

            public static Unit Feet1865
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.Feet1865);
                    return feet;
                }
            }

            public static Unit FeetBenoit1895A
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.FeetBenoit1895A);
                    return feet;
                }
            }

            public static Unit FeetBenoit1895B
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.FeetBenoit1895B);
                    return feet;
                }
            }

            public static Unit FeetBritish1936
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.FeetBritish1936);
                    return feet;
                }
            }

            public static Unit FeetClarke
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.FeetClarke);
                    return feet;
                }
            }

            public static Unit FeetGoldCoast
            {
                get
                {
                    Unit coast = new Unit(Unit.Units.FeetGoldCoast);
                    return coast;
                }
            }

            public static Unit FeetIndian
            {
                get
                {
                    Unit indian = new Unit(Unit.Units.FeetIndian);
                    return indian;
                }
            }

            public static Unit FeetIndian1937
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.FeetIndian1937);
                    return feet;
                }
            }

            public static Unit FeetIndian1962
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.FeetIndian1962);
                    return feet;
                }
            }

            public static Unit FeetIndian1975
            {
                get
                {
                    Unit feet = new Unit(Unit.Units.FeetIndian1975);
                    return feet;
                }
            }

            public static Unit FeetSears
            {
                get
                {
                    Unit sears = new Unit(Unit.Units.FeetSears);
                    return sears;
                }
            }

            public static Unit FeetSurvey
            {
                get
                {
                    Unit survey = new Unit(Unit.Units.FeetSurvey);
                    return survey;
                }
            }

            public static Unit YardsClarke
            {
                get
                {
                    Unit clarke = new Unit(Unit.Units.YardsClarke);
                    return clarke;
                }
            }

            public static Unit YardsBenoit1895B
            {
                get
                {
                    Unit benoit1895B = new Unit(Unit.Units.YardsBenoit1895B);
                    return benoit1895B;
                }
            }

            public static Unit YardsBenoit1895A
            {
                get
                {
                    Unit benoit1895A = new Unit(Unit.Units.YardsBenoit1895A);
                    return benoit1895A;
                }
            }

            public static Unit YardsIndian
            {
                get
                {
                    Unit indian = new Unit(Unit.Units.YardsIndian);
                    return indian;
                }
            }

            public static Unit YardsIndian1937
            {
                get
                {
                    Unit indian = new Unit(Unit.Units.YardsIndian1937);
                    return indian;
                }
            }

            public static Unit YardsIndian1962
            {
                get
                {
                    Unit indian = new Unit(Unit.Units.YardsIndian1962);
                    return indian;
                }
            }

            public static Unit YardsIndian1975
            {
                get
                {
                    Unit indian = new Unit(Unit.Units.YardsIndian1975);
                    return indian;
                }
            }

            public static Unit YardsInternational
            {
                get
                {
                    Unit international = new Unit(Unit.Units.YardsInternational);
                    return international;
                }
            }

            public static Unit YardsSears
            {
                get
                {
                    Unit sears = new Unit(Unit.Units.YardsSears);
                    return sears;
                }
            }

            public static Unit YardsSurvey
            {
                get
                {
                    Unit survey = new Unit(Unit.Units.YardsSurvey);
                    return survey;
                }
            }

            public static Unit LinksBenoit1895A
            {
                get
                {
                    Unit benoit1895A = new Unit(Unit.Units.LinksBenoit1895A);
                    return benoit1895A;
                }
            }

            public static Unit LinksBenoit1895B
            {
                get
                {
                    Unit benoit1895B = new Unit(Unit.Units.LinksBenoit1895B);
                    return benoit1895B;
                }
            }

            public static Unit LinksClarke
            {
                get
                {
                    Unit clarke = new Unit(Unit.Units.LinksClarke);
                    return clarke;
                }
            }

            public static Unit LinksInternational
            {
                get
                {
                    Unit international = new Unit(Unit.Units.LinksInternational);
                    return international;
                }
            }

            public static Unit LinksSears
            {
                get
                {
                    Unit sears = new Unit(Unit.Units.LinksSears);
                    return sears;
                }
            }

            public static Unit LinksSurvey
            {
                get
                {
                    Unit survey = new Unit(Unit.Units.LinksSurvey);
                    return survey;
                }
            }

            public static Unit RodsInternational
            {
                get
                {
                    Unit international = new Unit(Unit.Units.RodsInternational);
                    return international;
                }
            }

            public static Unit RodsSurvey
            {
                get
                {
                    Unit survey = new Unit(Unit.Units.RodsSurvey);
                    return survey;
                }
            }

            public static Unit ChainsBenoit1895A
            {
                get
                {
                    Unit benoit1895A = new Unit(Unit.Units.ChainsBenoit1895A);
                    return benoit1895A;
                }
            }

            public static Unit ChainsBenoit1895B
            {
                get
                {
                    Unit benoit1895B = new Unit(Unit.Units.ChainsBenoit1895B);
                    return benoit1895B;
                }
            }

            public static Unit ChainsClarke
            {
                get
                {
                    Unit clarke = new Unit(Unit.Units.ChainsClarke);
                    return clarke;
                }
            }

            public static Unit ChainsInternational
            {
                get
                {
                    Unit international = new Unit(Unit.Units.ChainsInternational);
                    return international;
                }
            }

            public static Unit ChainsSears
            {
                get
                {
                    Unit sears = new Unit(Unit.Units.ChainsSears);
                    return sears;
                }
            }

            public static Unit ChainsSurvey
            {
                get
                {
                    Unit survey = new Unit(Unit.Units.ChainsSurvey);
                    return survey;
                }
            }

            public static Unit Fathoms
            {
                get
                {
                    Unit fathoms = new Unit(Unit.Units.Fathoms);
                    return fathoms;
                }
            }
        }

        /// <summary>
        /// Each value becomes a unit's id and is matched by GetDisplayName; a member with no case
        /// there displays as null.
        /// </summary>
        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        private enum Units
        {
            Seconds = 9104,
            Minutes = 9103,
            Feet = 9002,
            Kilometers = 9036,
            Meters = 9001,
            Decimeters = 109005,
            Centimeters = 1033,
            Millimeters = 1025,
            Mil6400 = 9114,
            Grads = 9105,
            Gons = 9106,
            Microradians = 9109,
            Radians = 9101,
            SecondsCentesimal = 9113,
            MinutesCentesimal = 9112,
            Degrees = 9102,
            Fathoms = 9014,
            ChainsSurvey = 9033,
            ChainsSears = 9042,
            ChainsInternational = 9097,
            ChainsClarke = 9038,
            ChainsBenoit1895B = 9062,
            ChainsBenoit1895A = 9052,
            RodsSurvey = 109011,
            RodsInternational = 109010,
            LinksSurvey = 9034,
            LinksSears = 9043,
            LinksInternational = 9098,
            LinksClarke = 9039,
            LinksBenoit1895B = 9063,
            LinksBenoit1895A = 9053,
            YardsSurvey = 109002,
            YardsSears = 9040,
            YardsInternational = 9096,
            YardsIndian1975 = 9087,
            YardsIndian1962 = 9086,
            YardsIndian1937 = 9085,
            YardsIndian = 9084,
            YardsBenoit1895A = 9050,
            YardsBenoit1895B = 9060,
            YardsClarke = 9037,
            FeetSurvey = 9003,
            FeetSears = 9041,
            FeetIndian1975 = 9083,
            FeetIndian1962 = 9082,
            FeetIndian1937 = 9081,
            FeetIndian = 9080,
            FeetGoldCoast = 9094,
            FeetClarke = 9005,
            FeetBritish1936 = 9095,
            FeetBenoit1895B = 9061,
            FeetBenoit1895A = 9051,
            Feet1865 = 9070,
            InchesSurvey = 109009,
            InchesInternational = 109008,
            MilesNauticalUS = 109012,
            MilesNauticalUK = 109013,
            MilesStatute = 9093,
            MilesNautical = 9030,
            MilesSurvey = 9035,
            Kilometer150 = 109031,
            Kilometer50 = 109030,
            MetersGerman = 9031
        }
    }
}
