using System.Runtime.InteropServices;

using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// COM binds this interface by its GUID and vtable slot order, so members must not be reordered
    /// or inserted; GraphicByTacticalElement and CanRenderTacticalElement repeat the earlier
    /// renderer interface but sit after the new properties here.
    /// </summary>
    [ComImport]
    [Guid("06EA14BD-CA89-40E4-83B9-E4C8382258FC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITacticalGraphicRenderer2
    {
        //Text size property.
        double TextSize { get; set; }

        //Property to tell whether the renderer implementation should choose to uses corresponding affiliation styles.
        //If set to true the renderer will properly select the correct style collection object.
        bool UsesAffiliationColor { get; set; }

        //Tactical Graphic Style used for rendering.
        ITacticalGraphicStyle Style { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /**
        * Returns an ICachedGraphic object that contains the proper rendering of
        * the input tactical element.
        **/
        [return: MarshalAs(UnmanagedType.Interface)]
        ICachedGraphic GraphicByTacticalElement([In, MarshalAs(UnmanagedType.Interface)]IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);

        /**
        * Tells whether the renderer supports the given tactical element.
        **/
        bool CanRenderTacticalElement([In, MarshalAs(UnmanagedType.Interface)] ITacticalElement TacticalElement);
    }
}
