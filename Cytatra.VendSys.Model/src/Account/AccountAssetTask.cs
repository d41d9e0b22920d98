using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.Model.Account {
    /// <summary>
    /// A relationship of a Service Task to an Asset, which
    /// may have a number of products associated with it.
    /// </summary>
    public class AccountAssetTask {
        /// <summary>
        /// Groups rows by ServiceTaskId and AssetId so each pair becomes one task, whatever the row
        /// order. Either column being null makes Field&lt;int&gt; throw.
        /// </summary>
        public static BindingList<AccountAssetTask> BindingListFromDataTable(DataTable dt) {
            var result = new BindingList<AccountAssetTask>();
            foreach (var group in dt.AsEnumerable().GroupBy(r => new {
                ServiceTaskId = r.Field<int>("ServiceTaskId"),
                AssetId = r.Field<int>("AssetId")
            })) {
                result.Add(new AccountAssetTask(group));
            }

            return result;
        }

        public AccountAssetTask() {
        }

        /// <summary>
        /// Copies every field. Products gets a new list of new product objects, so edits to the
        /// copy's products do not touch this instance; a null Products stays null.
        /// </summary>
        public AccountAssetTask DeepCopy() {
            return new AccountAssetTask {
                AssetId = AssetId,
                ServiceTaskId = ServiceTaskId,
                IsExempt = IsExempt,
                OriginalIsBillable = OriginalIsBillable,
                OverrideIsBillable = OverrideIsBillable,
                OriginalDaysThreshold = OriginalDaysThreshold,
                OverrideDaysThreshold = OverrideDaysThreshold,
                SerialNumber = SerialNumber, 
                Model = Model,
                Category = Category,
                Location = Location,
                Route = Route,
                ServiceTask = ServiceTask,
                Asset = Asset, 
                // Get a shallow copy, but create new products
                Products = (Products ==null ? null : new BindingList<AccountAssetTaskProduct>(Products.Select(p => p.DeepCopy()).ToList()))
            };
        }

        /// <summary>
        /// Builds one task from the rows of a single ServiceTaskId/AssetId group. All task-level
        /// fields come from the first row, so rows must not be empty or First throws.
        /// </summary>
        public AccountAssetTask(IEnumerable<DataRow> rows) {
            var first = rows.First();

            AssetId = first.Field<int>("AssetId");
            ServiceTaskId = first.Field<int>("ServiceTaskId");
            IsExempt = first.Field<bool>("IsExempt");
            OriginalIsBillable = first.Field<bool>("OriginalIsBillable");
            OverrideIsBillable = first.Field<bool?>("OverrideIsBillable");
            OriginalDaysThreshold = first.Field<int?>("OriginalDaysThreshold");
            OverrideDaysThreshold = first.Field<int?>("OverrideDaysThreshold");
            SerialNumber = first.Field<string>("Serial #");
            Model = first.Field<string>("Model");
            Category = first.Field<string>("Category");
            Location = first.Field<string>("Location");
            Route = first.Field<string>("Route");
            ServiceTask = first.Field<string>("ServiceTask");
            Asset = first.Field<string>("Asset");

            // Products are created only when the first row carries a ProductToReplaceId, in which
            // case every row becomes one product. A later row with a null ProductToReplaceId would
            // then throw on Value.
            if (first.Field<int?>("ProductToReplaceId") != null) {
                Products = new BindingList<AccountAssetTaskProduct>(rows.Select(r => new AccountAssetTaskProduct {
                    ProductToReplaceId = r.Field<int?>("ProductToReplaceId").Value,
                    ReplacementProductId = r.Field<int?>("ReplacementProductId") 
                }).ToList());
            }
        }

        public int AssetId { get; set; }
        public string Asset { get; set; }
        public int ServiceTaskId { get; set; }
        public string SerialNumber { get; set; }
        public string Model { get; set; }
        public string Category { get; set; }
        public string Location { get; set; }
        public string Route { get; set; }
        public string ServiceTask { get; set; }

        // This ServiceTask/Asset relationships billable status by default.  
        public bool OriginalIsBillable { get; set; }

        /// <summary>
        /// True to override the billable status, false to use the original is billable value.  
        /// </summary>
        public bool? OverrideIsBillable { get; set; }

        /// <summary>
        /// True if this service task is billable, otherwise false.
        /// </summary>
        public bool IsBillable {
            // The override wins whenever it is set. Setting this property always writes the
            // override, even when the value equals the original.
            get {
                return OverrideIsBillable ?? OriginalIsBillable;
            }

            set {
                OverrideIsBillable = value;
            }
        }

        /// <summary>
        /// True if this service task is exempt, otherwise false.
        /// </summary>
        public bool IsExempt { get; set; }

        /// <summary>
        /// The original days threshold. 
        /// </summary>
        public int? OriginalDaysThreshold { get; set; }

        /// <summary>
        /// The overridden days threshold value.  Null to use the original days threshold value.  Otherwise
        /// this value overrides the original days threshold.
        /// </summary>
        public int? OverrideDaysThreshold { get; set; }

        /// <summary>
        /// Returns the effective days threshold, either Override value if not null, otherwise the
        /// original days threshold value.
        /// </summary>
        public int? DaysThreshold {
            // Same rule as IsBillable: a non-null override replaces the original. Assigning null
            // clears the override and falls back to the original.
            get {
                return OverrideDaysThreshold ?? OriginalDaysThreshold;
            }
            set {
                OverrideDaysThreshold = value;
            }
        }

        /// <summary>
        /// Returns true if this ServiceTask/Asset relationship has been overridden in any way.  
        /// </summary>
        public bool IsOverridden {
            // An exempt task counts as overridden on its own. Products being null counts as not
            // overridden through products.
            get {
                return OverrideDaysThreshold != null ||
                       OverrideIsBillable != null ||
                       IsExempt ||
                       Products?.Any(p => p.IsProductOverridden) == true;
            }
        }

        /// <summary>
        /// Product replacements, if any.  Null if this ServiceTask does not have 
        /// "Has Product Replacement" set to true. 
        /// </summary>
        public BindingList<AccountAssetTaskProduct> Products { get; set; }
    }
}
