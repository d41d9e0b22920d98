using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Integration
{
    /// <summary>
    /// Raised by an integrator after each record: the zero-based step, the number of steps, the
    /// record's description and the return values of the export so far.
    /// </summary>
    public class ExportProgressEventArgs : EventArgs
    {
        public ExportProgressEventArgs(int currentStep, int totalSteps, string currentItem, List<ReturnValue> returnValues)
        {
            this.CurrentStep = currentStep;
            this.TotalSteps = totalSteps;
            this.CurrentItem = currentItem;
            this.ReturnValues = returnValues;
        }

        public int CurrentStep { get; private set; }

        public int TotalSteps { get; private set; }

        public string CurrentItem { get; private set; }

        public List<ReturnValue> ReturnValues { get; private set; }
    }
}
