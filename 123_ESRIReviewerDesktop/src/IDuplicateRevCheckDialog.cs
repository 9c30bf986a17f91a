/*
 * Internal contract hidden from COM, for a dialog set up with an application and one check. It
 * exposes check configurations and lists of error text keyed by string.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
    [ComVisible(false)]
    internal interface IDuplicateRevCheckDialog
    {
        void initialize(IApplication Application, IRevCheck RevCheck);
        IList<IRevCheckConfig> SetOfRevCheckConfigs { get; }
        Dictionary<string, List<string>> DuplicateGeneratorErrors { get; }
    }
}
