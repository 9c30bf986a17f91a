/*
 * Declares two sync enums, each with an alias member equal to its zero value, and a custom-step
 * exception whose parameterless constructor supplies a default message.
 */
using System;

namespace ESRI.Production.CustomSteps.Engine
{
    public enum productionSyncDirection
    {
        FromProductToJob = 0,
        FromJobToProduct = 1,
        productionSyncDirectionFromProduct = FromProductToJob
    }

    public enum productionSyncOption
    {
        AllFiles = 0,
        NewFilesOnly = 1,
        productionSyncOptionReplace = AllFiles
    }

    public class StepException : System.Exception
    {
        public StepException(String strMessage) : base(strMessage)
        {
        }

        public StepException() : this("There was an unknown custom step exception.")
        {
        }
    }
}
