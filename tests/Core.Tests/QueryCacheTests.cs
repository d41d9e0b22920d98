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
            QueryCache.Store("routes", new object[] { 1, "a" }, "second");

            Assert.Equal("second", QueryCache.Get<string>("routes", 1, "a"));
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
            Assert.True(QueryCache.Contains("warehouses"));

            QueryCache.InvalidateAll();
            Assert.False(QueryCache.Contains("warehouses"));
        }
    }
}
