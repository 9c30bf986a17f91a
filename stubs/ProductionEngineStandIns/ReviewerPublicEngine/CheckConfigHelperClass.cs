// Stands in for the reviewer engine's check config helper coclass (CheckConfigHelperClass), a native COM class that is
// not here: it reads and writes a check's settings as parameters of the check config it is handed (see
// CheckConfigParameters); it keeps nothing itself.
using EngineStandIns;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// InitializeCheckConfig, AddResourcesToCheckConfig and GetCheckConfigVersion throw
    /// NotSupportedException here, whereas the native coclass carries out those calls. The other
    /// members only read or write the parameters and the resource collection of the config passed
    /// in.
    /// </summary>
    public class CheckConfigHelperClass : CheckConfigHelper, ICheckConfigHelper
    {
        public virtual void InitializeCheckConfig(IRevCheckConfig ipCheckConfig, IRevCheck ipCheck)
        {
            throw StandInRoot.NotInStandIn();
        }

        /// <summary>
        /// Null when the config holds no such parameter.
        /// </summary>
        public virtual object GetParameterFromCheckConfig(string sKey, string sParamName, IRevCheckConfig ipConfig)
        {
            return ipConfig.GetParameter(CheckConfigParameters.ParameterName(sKey, sParamName));
        }

        public virtual void AddParameterToCheckConfig(string sKey, string sParamName, IRevCheckConfig ipConfig, object Param)
        {
            ipConfig.SetParameter(CheckConfigParameters.ParameterName(sKey, sParamName), Param);
        }

        public virtual void AddResourcesToCheckConfig(IRevCheckConfig ipConfig, IRevResourceCollection ipResources)
        {
            throw StandInRoot.NotInStandIn();
        }

        public virtual IRevResourceCollection GetResourcesFromCheckConfig(IRevCheckConfig ipConfig)
        {
            return ipConfig.ResourceCollection;
        }

        public virtual void SetCheckGUIDFromCheckConfig(IRevCheckConfig ipConfig, string sGUID)
        {
            ipConfig.SetParameter(CheckConfigParameters.Guid, sGUID);
        }

        public virtual string GetCheckGUIDFromCheckConfig(IRevCheckConfig ipConfig)
        {
            return CheckConfigParameters.StoredText(ipConfig, CheckConfigParameters.Guid);
        }

        public virtual void SetCheckNameFromCheckConfig(IRevCheckConfig ipConfig, string sName)
        {
            ipConfig.SetParameter(CheckConfigParameters.Name, sName);
        }

        public virtual string GetCheckNameFromCheckConfig(IRevCheckConfig ipConfig)
        {
            return CheckConfigParameters.StoredText(ipConfig, CheckConfigParameters.Name);
        }

        public virtual int GetCheckConfigVersion(IRevCheckConfig ipConfig)
        {
            throw StandInRoot.NotInStandIn();
        }

        public virtual void SetCheckNotesToCheckConfig(IRevCheckConfig ipConfig, string sNotes)
        {
            ipConfig.SetParameter(CheckConfigParameters.Notes, sNotes);
        }

        public virtual string GetCheckNotesFromCheckConfig(IRevCheckConfig ipConfig)
        {
            return CheckConfigParameters.StoredText(ipConfig, CheckConfigParameters.Notes);
        }

        public virtual void SetCheckSeverityToCheckConfig(IRevCheckConfig ipConfig, int lngSeverity)
        {
            ipConfig.SetParameter(CheckConfigParameters.Severity, lngSeverity);
        }

        public virtual int GetCheckSeverityFromCheckConfig(IRevCheckConfig ipConfig)
        {
            return CheckConfigParameters.StoredNumber(ipConfig, CheckConfigParameters.Severity);
        }
    }
}
