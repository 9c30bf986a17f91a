// Stands in for the PowerPoint application class. PowerPoint is not here: creating it fails as it does on a
// machine without PowerPoint (class not registered), so the add-ins report that PowerPoint is missing.
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class ApplicationClass : Application
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public ApplicationClass()
        {
            throw new COMException("PowerPoint is not installed (class not registered).", REGDB_E_CLASSNOTREG);
        }

        public MsoTriState Visible { get; set; }

        public Presentations Presentations
        {
            get { return null; }
        }

        public Presentation ActivePresentation
        {
            get { return null; }
        }

        public void Quit()
        {
        }
    }
}
