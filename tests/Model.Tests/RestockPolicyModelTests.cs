/*
 * Builds a DataRow with every column the restock policy constructor reads but sets only four of
 * them. The test then checks how the model reads the rest, which stay DBNull.
 */
using System;
using System.Data;
using Cytatra.VendSys.Model.Dynamic;
using Xunit;

namespace Model.Tests
{
    public class RestockPolicyModelTests
    {
        [Fact]
        public void FromRow_ReadsTheRuleColumnsAndTakesEmptyValuesAsOff()
        {
            var table = new DataTable();
            table.Columns.Add("Id", typeof(int));
            foreach (var name in new[] { "UseMachineFillPercent", "UseCashInMachine", "UseEmptyLanes", "UseSoldoutItems", "UseMinimumItemsToPick", "ServiceWholeAccount" })
                table.Columns.Add(name, typeof(bool));
            foreach (var name in new[] { "MachineFillPercent", "CashInMachine" })
                table.Columns.Add(name, typeof(decimal));
            foreach (var name in new[] { "EmptyLaneThreshold", "SoldoutItemsThreshold", "MinimumItemsToPick" })
                table.Columns.Add(name, typeof(int));
            // The unset columns of a new row hold DBNull: a boolean reads as false and a decimal
            // as null.
            var row = table.NewRow();
            row["Id"] = 7;
            row["UseCashInMachine"] = true;
            row["CashInMachine"] = 125.5m;
            row["EmptyLaneThreshold"] = 3;

            var policy = new RestockPolicyModel(row);

            Assert.Equal(7, policy.Id);
            Assert.True(policy.UseCashInMachine);
            Assert.Equal(125.5m, policy.CashInMachine);
            // The threshold is read even though its flag is off, so the two columns are taken
            // independently.
            Assert.False(policy.UseEmptyLanes);
            Assert.Equal(3, policy.EmptyLaneThreshold);
            Assert.Null(policy.MachineFillPercent);
            Assert.False(policy.ServiceWholeAccount);
        }
    }
}
