using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// Interface for the Looknfeel Style. Style allows clients to change
    /// symbol symbology of the graphics (specifically the ability to change fill symbols, line symbols and marker symbols and colors)
    /// </summary>
    [ComImport]
    [Guid("1572F9B8-68C9-4038-B135-7FEEA72BC828")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITacticalGraphicStyle2
    {
        //Properties specific to the group.
        //The names should be very specific to what is being defined (Ex. Friendly, Hostile, etc.)
        //Try to avoid using words like line, fill, etc. when creating custom styles as those names
        //have more meaning when dealing with looknfeels.

        //Name of look and feel
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        //Style option property
        moleTGStyleEnum StyleOption { get; set; }

        //Friendly element properties
        IFillSymbol FriendlyFill { get; set; }
        /// <summary>
        /// The four affiliation groups repeat the same six members in the same order; COM callers
        /// reach them by slot position, so adding a member to one group shifts every later slot.
        /// </summary>
        ILineSymbol FriendlyLine { get; set; }
        /// <summary>
        /// Marker symbol for this affiliation, kept apart from the fill and line symbols so each
        /// geometry kind can be restyled separately.
        /// </summary>
        IMarkerSymbol FriendlyMarker { get; set; }
        /// <summary>
        /// Colour is a separate member from the symbols, so setting it does not by itself show that
        /// the fill, line or marker symbols took it on.
        /// </summary>
        IColor FriendlyColor { get; set; }
        /// <summary>
        /// Width and size are plain doubles with no range stated in this interface.
        /// </summary>
        double FriendlyLineWidth { get; set; }
        double FriendlyMarkerSize { get; set; }

        //Hostile element properties
        IFillSymbol HostileFill { get; set; }
        /// <summary>
        /// Hostile members mirror the friendly group in order and type.
        /// </summary>
        ILineSymbol HostileLine { get; set; }
        IMarkerSymbol HostileMarker { get; set; }
        IColor HostileColor { get; set; }
        double HostileLineWidth { get; set; }
        double HostileMarkerSize { get; set; }

        //Neutral element properties
        IFillSymbol NeutralFill { get; set; }
        /// <summary>
        /// Neutral members mirror the friendly group in order and type.
        /// </summary>
        ILineSymbol NeutralLine { get; set; }
        IMarkerSymbol NeutralMarker { get; set; }
        IColor NeutralColor { get; set; }
        double NeutralLineWidth { get; set; }
        double NeutralMarkerSize { get; set; }

        //Unknown element properties
        IFillSymbol UnknownFill { get; set; }
        /// <summary>
        /// Unknown members mirror the friendly group in order and type.
        /// </summary>
        ILineSymbol UnknownLine { get; set; }
        IMarkerSymbol UnknownMarker { get; set; }
        IColor UnknownColor { get; set; }
        double UnknownLineWidth { get; set; }
        double UnknownMarkerSize { get; set; }

        //Text symbol property
        ITextSymbol TextSymbol { get; set; }

        //Read/write property telling whether fonts are used
        bool UseFonts { get; set; }
    }
}
