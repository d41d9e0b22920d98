/*
 * A restock policy's rule switches and thresholds, carried as a data contract and filled either
 * property by property or from a DataRow. Most rules pair a Use flag with a threshold. The DataRow
 * constructor reads only Id, five of those pairs and ServiceWholeAccount. Products is never
 * created in this class, so it stays null until a caller assigns a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Dynamic
{
    /// <summary>
    /// A restock policy: the rules that decide when a machine is due a service.
    /// </summary>
    [DataContract]
    public class RestockPolicyModel
    {
        /// <summary>
        /// Leaves every property at its default: flags false, numbers zero, nullable thresholds,
        /// strings and Products null.
        /// </summary>
        public RestockPolicyModel()
        {
        }

        /// <summary>
        /// A policy read from a row of the service screen's restock policy table, whose columns
        /// carry the rule fields under the same names; an empty value leaves its rule off.
        /// </summary>
        public RestockPolicyModel(DataRow row)
        {
            // Id must hold a value: Field<int> throws on a DBNull, unlike the nullable reads
            // below.
            Id = row.Field<int>("Id");
            // A null switch reads as false, so a rule whose flag column is empty stays off.
            UseMachineFillPercent = row.Field<bool?>("UseMachineFillPercent") ?? false;
            // The threshold stays nullable, so a rule can be switched on while its threshold is
            // null; code reading the policy must handle that pair.
            MachineFillPercent = row.Field<decimal?>("MachineFillPercent");
            UseCashInMachine = row.Field<bool?>("UseCashInMachine") ?? false;
            // CashInMachine is a plain decimal, so a null turns into 0 here rather than staying
            // null like the other thresholds.
            CashInMachine = row.Field<decimal?>("CashInMachine") ?? 0;
            UseEmptyLanes = row.Field<bool?>("UseEmptyLanes") ?? false;
            EmptyLaneThreshold = row.Field<int?>("EmptyLaneThreshold");
            UseSoldoutItems = row.Field<bool?>("UseSoldoutItems") ?? false;
            SoldoutItemsThreshold = row.Field<int?>("SoldoutItemsThreshold");
            UseMinimumItemsToPick = row.Field<bool?>("UseMinimumItemsToPick") ?? false;
            MinimumItemsToPick = row.Field<int?>("MinimumItemsToPick");
            ServiceWholeAccount = row.Field<bool?>("ServiceWholeAccount") ?? false;
        }

        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Code, Description, Active, NoForecastOverRemotePercent and the forecast, restock point
        /// and top-up settings below are not read by the DataRow constructor, so a policy built
        /// from a row has them null, false or zero.
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public int NoForecastOverRemotePercent { get; set; }
        [DataMember]
        public bool ServiceWholeAccount { get; set; }
        [DataMember]
        public bool UseCashInMachine { get; set; }
        [DataMember]
        public decimal CashInMachine { get; set; }
        [DataMember]
        public bool UseEmptyLanes { get; set; }
        [DataMember]
        public int? EmptyLaneThreshold { get; set; }
        [DataMember]
        public bool UseMachineFillPercent { get; set; }
        [DataMember]
        public decimal? MachineFillPercent { get; set; }
        [DataMember]
        public bool UseMinimumItemsToPick { get; set; }
        [DataMember]
        public int? MinimumItemsToPick { get; set; }
        [DataMember]
        public bool UseSoldoutItems { get; set; }
        [DataMember]
        public int? SoldoutItemsThreshold { get; set; }
        [DataMember]
        public bool AddForecastToRemoteDexMeters { get; set; }
        [DataMember]
        public bool UseRestockPointAsEmpty { get; set; }
        [DataMember]
        public bool AlwaysTopUp { get; set; }
        [DataMember]
        public int? TopUpThreshold { get; set; }
        [DataMember]
        public List<RestockPolicyProductModel> Products { get; set; }
    }
}
