/*
 * Holds one imported asset row as raw strings, including the install date and the yes/no prekitted
 * and autogenerate columns, serialized through its DataMember properties. Unlike the account
 * models, it defines no IDataErrorInfo checks.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportAssetModel : BaseImportModel
    {
        [DataMember]
        public string AutogenerateAssetNumber { get; set; }
        [DataMember]
        public string AssetNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string MachineType { get; set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string Route { get; set; }

        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public string InstallDate { get; set; }
        [DataMember]
        public string Schedule { get; set; }
        [DataMember]
        public string PlanogramType { get; set; }
        [DataMember]
        public string IsPrekitted { get; set; }
        [DataMember]
        public string CommsDeviceNumber { get; set; }
        [DataMember]
        public string CashReportingType { get; set; }
        [DataMember]
        public string CashVarianceType { get; set; }
    }
}
