/*
 * A data-contract tree of setup progress. Phases hold steps, and each step carries its phase id,
 * step number, status text, a table name, a help topic, a form link and a completed flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class SetupStatusModel
    {
        [DataMember]
        public List<SetupPhase> Phases { get; set; }
    }

    [DataContract]
    public class SetupPhase
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public List<SetupStep> Steps { get; set; }
    }

    [DataContract]
    public class SetupStep
    {
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Repeats the parent phase's Id. Nothing here keeps it in step with the list that holds
        /// the step.
        /// </summary>
        [DataMember]
        public int SetupPhaseId { get; set; }
        [DataMember]
        public int StepNumber { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public string HelpTopic { get; set; }
        [DataMember]
        public string FormLinkURL { get; set; }
        /// <summary>
        /// Completed and Status are separate values, and neither is derived from the other here.
        /// </summary>
        [DataMember]
        public bool Completed { get; set; }
    }
        
}
