using System;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
    /// <summary>
    /// Ths is an exception that is probably thrown in this module that is generic for Desktop. This exeption would
    /// never be thrown in the Engine level module, only in this one.
    /// </summary>
    public class StepException : Exception
    {
        public StepException(string strMessage) : base(strMessage)
        { }

        /// <summary>
        /// Used when there is no message to give, so the exception still carries a default message.
        /// </summary>
        public StepException() : this("There was an unknown custom step exception.")
        { }

    }
}
