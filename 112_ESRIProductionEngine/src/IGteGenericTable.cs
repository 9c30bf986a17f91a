/*
 * Declares a vtable-bound COM interface for a table drawn with ArcGIS Display and Geometry types.
 * It reports its total width and height and holds a replaceable part decorator. For a given
 * display it takes caller-supplied envelope and polygon objects for its bounds and outline, and it
 * returns its generated elements as IGteTableElements.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("76C3B584-2FB4-4D02-B522-27521840506F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteGenericTable
    {
        [DispId(1610678272)]
        double TotalWidth { get; }

        [DispId(1610678273)]
        double TotalHeight { get; }

        [DispId(1610678274)]
        IGteTablePartDecorator TablePartDecorator
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pBounds);

        void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IPolygon pOutline);

        [return: MarshalAs(UnmanagedType.Interface)]
        IGteTableElements GenerateElements([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);
    }
}
