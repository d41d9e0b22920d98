/*
 * Stores, reads and drops entries in the static query cache, which keys each entry by query name
 * plus its parameter values in order. Each test clears the whole cache first because the state is
 * shared between tests.
 */
using Cytatra.VendSys.Core;
using Xunit;

namespace Core.Tests
{
    public class QueryCacheTests
    {
        [Fact]
        public void EntriesAreKeyedByQueryAndParameterValuesInOrder()
        {
            QueryCache.InvalidateAll();
            QueryCache.Store("routes", new object[] { 1, "a" }, "first");
            // The same name and values replace the first entry.
            QueryCache.Store("routes", new object[] { 1, "a" }, "second");

            Assert.Equal("second", QueryCache.Get<string>("routes", 1, "a"));
            // The same values in another order make a different key.
            Assert.Null(QueryCache.Get<string>("routes", "a", 1));
            Assert.Null(QueryCache.Get<string>("regions", 1, "a"));
        }

        [Fact]
        public void InvalidatingAQueryDropsEveryParameterVariantOfItOnly()
        {
            QueryCache.InvalidateAll();
            QueryCache.Store("accounts", new object[] { 1 }, "one");
            QueryCache.Store("accounts", new object[] { 2 }, "two");
            QueryCache.Store("warehouses", new object[] { }, "all");

            QueryCache.Invalidate("accounts");

            Assert.False(QueryCache.Contains("accounts", new object[] { 1 }));
            Assert.False(QueryCache.Contains("accounts", new object[] { 2 }));
            // Passing no parameter values matches the entry stored with an empty array.
            Assert.True(QueryCache.Contains("warehouses"));

            QueryCache.InvalidateAll();
            Assert.False(QueryCache.Contains("warehouses"));
        }

        [Fact]
        public void InvalidatingOneVariantDropsItByItsParameterValues()
        {
            QueryCache.InvalidateAll();
            QueryCache.Store("products", new object[] { 5, false }, "group 5");
            QueryCache.Store("products", new object[] { 6, false }, "group 6");

            // Only the variant with these exact values is dropped; the group 6 entry stays.
            QueryCache.Invalidate("products", new object[] { 5, false });

            Assert.Null(QueryCache.Get<string>("products", 5, false));
            Assert.Equal("group 6", QueryCache.Get<string>("products", 6, false));
        }
    }
}
