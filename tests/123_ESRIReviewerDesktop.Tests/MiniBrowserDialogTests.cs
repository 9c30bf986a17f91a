using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The mini browser as the engine extension drives it: a sink of the extension's session events.
    /// </summary>
    public class MiniBrowserDialogTests
    {
        [Fact]
        public void StartedSessionIsLeftToItsOtherUsers()
        {
            // The engine extension raises its session start event with the session it keeps and hands on to the
            // other windows.
            IRevSession session = new HostObject(typeof(IRevSession)).Holding("SessionName", "Session 1").As<IRevSession>();
            using (ReviewerMiniBrowserDialog dialog = new ReviewerMiniBrowserDialog())
            {
                dialog.OnStartSession(session);
            }

            Assert.Equal("Session 1", session.SessionName);
        }
    }
}
