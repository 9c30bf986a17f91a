namespace ESRI.ReviewerServer.BatchValidation.Engine
{
  /// <summary>
  /// How the server object is deployed, read from the "deploymentType" property. The default
  /// value builds the scheduler without starting it.
  /// </summary>
  public enum DeploymentType
  {
    None,
    SingleMachine,
    MultipleMachines
  }
}
