/*
 * Process-wide static store of untyped values. Entries can be addressed by free-form string keys
 * or by CacheValue members. CacheValue members are turned into strings prefixed with
 * "CacheValue.", so both ways of access share one dictionary. Entries last until they are
 * overwritten, and reading an absent key returns the type's default.
 */
using System.Collections.Generic;

namespace Cytatra.QuameZo.Core
{
    public static class DataCache
    {
        public enum CacheValue
        {
            ReportFromDate,
            ReportToDate,
            ReportPeriod,
            UseNewStylePurchaseForm,
            UseNewStyleSalesForm,
            UseNewStockCountForm,
            UseNewWarehouseTrans,
            DateFrom,
            DateTo
        }

        private static string GetCacheValueString(CacheValue key)
        {
            // Example: CacheValue.ReportPeriod becomes "CacheValue.ReportPeriod", so
            // Get<T>("CacheValue.ReportPeriod") reads the same entry.
            return "CacheValue." + System.Enum.GetName(typeof(CacheValue), key);
        }

        private static Dictionary<string, object> cache = new Dictionary<string, object>();

        public static T Get<T>(string key)
        {
            if (cache.ContainsKey(key))
            {
                // The stored value must be read as its own type or one it converts to by reference
                // or unboxing; otherwise the cast throws InvalidCastException. An absent key gives
                // default(T), for example null or 0.
                return (T)cache[key];
            }
            return default(T);
        }

        public static T Get<T>(CacheValue key)
        {
            return Get<T>(GetCacheValueString(key));
        }

        public static void Set(string key, object value)
        {
            // Setting an existing key replaces its value rather than throwing a duplicate-key
            // error.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
            else
            {
                cache[key] = value;
            }
        }

        public static void Set(CacheValue key, object value)
        {
            Set(GetCacheValueString(key), value);
        }

        public static bool Contains(CacheValue key)
        {
            return Contains(GetCacheValueString(key));
        }

        public static bool Contains(string key)
        {
            return cache.ContainsKey(key);
        }
    }
}
