/*
 * Lists command modes as on/off pairs, where even values turn a mode on and odd values turn it
 * off.
 */
namespace ESRI.Reviewer.Desktop.PAAT.PAATCommon
{
    public enum enumCommandMode
    {
        CommandModeDriveOn = 0,
        CommandModeDriveOff = 1,
        CommandModePickOn = 2,
        CommandModePickOff = 3,
        CommandModeSessionOn = 4,
        CommandModeSessionOff = 5
    }
}
