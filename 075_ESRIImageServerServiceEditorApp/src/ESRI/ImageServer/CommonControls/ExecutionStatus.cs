// Stands in for the execution result of the maker's command display control, which is not here.
using System;

namespace ESRI.ImageServer.CommonControls
{
    public class ExecutionStatus : EventArgs
    {
        public bool isSuccessful;

        public ExecutionStatus(bool successful)
        {
            isSuccessful = successful;
        }
    }
}
