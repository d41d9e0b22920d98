using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Cytatra.VendSys.Core.Events;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Process-wide cache keyed by query name, then by parameter sequence; parameter lists are
    /// matched by element values with a linear scan, because the inner dictionary's key lookup
    /// compares references.
    /// </summary>
    public static class QueryCache
    {
        #region Static Fields
        private static Dictionary<string, Dictionary<IEnumerable<object>, object>> cache = new Dictionary<string,Dictionary<IEnumerable<object>,object>>();
        /// <summary>
        /// Misses count Store calls, not failed lookups, so the hit ratio is hits against stores.
        /// </summary>
        private static volatile int cacheHits = 0;
        private static volatile int cacheMisses = 0;
        private static object lockObject = new object();
        private static DateTime cacheBirth;
        private const int CACHE_LIFETIME_HOURS = 24;
        #endregion

        /// <summary>
        /// store the given data in the cache and associate it with the queryName and parameters
        /// </summary>
        /// <param name="queryName"></param>
        /// <param name="parameters"></param>
        /// <param name="data"></param>
        public static void Store(string queryName, IEnumerable<object> parameters, object data)
        {
            // The event fires outside the lock, also when an existing entry is replaced.
            lock (lockObject) 
            {
                //start the cache timer on first usuage
                if (cacheMisses == 0) cacheBirth = DateTime.Now;

                // The first Store after a zero miss count also restarts the expiry clock,
                // including after InvalidateAll.
                cacheMisses++;

                //if this is new entry, create it
                if (!cache.ContainsKey(queryName)) cache.Add(queryName, new Dictionary<IEnumerable<object>, object>());

                //if the cache item already exists, just update it (sical hack array equal testing)
                bool done = false;
                foreach (IEnumerable<object> item in cache[queryName].Keys)
                {
                    // Keys are compared by element values in order, so the parameter lists (1, 2)
                    // and (2, 1) are separate entries.
                    if (item.SequenceEqual(parameters))
                    {
                        cache[queryName][item] = data;
                        done = true;
                        break;
                    }
                }

                //not found so just add it (it's new)
                if (!done) cache[queryName].Add(parameters, data);
            }

            //fire event to inform interested parties that they should update
            EventBroker.FireEvent(EventType.QueryCacheStatsUpdated);
        }

        /// <summary>
        /// Drops every parameter variant of the query; the counters stay unchanged and no event is
        /// fired.
        /// </summary>
        public static void Invalidate(string queryName)
        {
            lock (lockObject) {
                if (cache.ContainsKey(queryName))
                {
                    cache.Remove(queryName);
                }
            }
        }

        public static void InvalidateAll()
        {
            lock (lockObject)
            {
                cache.Clear();
                cacheHits = 0;
                cacheMisses = 0;
            }

            //fire event to inform interested parties that they should update
            EventBroker.FireEvent(EventType.QueryCacheStatsUpdated);
        }

        public static void Invalidate(string queryName, IEnumerable<object> parameters)
        {
            lock (lockObject)
            {
                if (cache.ContainsKey(queryName))
                {
                    Dictionary<IEnumerable<object>, object> entries = cache[queryName];
                    // Matches the key by element values, as Store and Get do.
                    IEnumerable<object> match = entries.Keys.FirstOrDefault(k => k.SequenceEqual(parameters));
                    if (match != null) entries.Remove(match);
                }
            }
        }

        /// <summary>
        /// get the cachec data object for the given query and paramters; returns the default value for T if not found
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="queryName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static T Get<T>(string queryName, params object[] parameters)
        {
            IEnumerable<object> p = parameters;
            // A params array is passed as the sequence, so Get<T>("q") matches an entry stored
            // with an empty list.
            return Get<T>(queryName, p);
        }

        /// <summary>
        /// get the cachec data object for the given query and paramters; returns the default value for T if not found
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="queryName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static T Get<T>(string queryName, IEnumerable<object> parameters)
        {
            T result = default(T);
            bool hit = false;
            lock (lockObject)
            {
                // Contains may clear the whole cache when it has expired; the caller already holds
                // the lock, and the lock is reentrant for the same thread.
                if (Contains(queryName, parameters))
                {
                    foreach (IEnumerable<object> item in cache[queryName].Keys)
                    {
                        if (item.SequenceEqual(parameters))
                        {
                            cacheHits++;
                            hit = true;
                            // The cast throws InvalidCastException when the stored type differs
                            // from T; a miss returns default(T) and changes no counter.
                            result = (T)cache[queryName][item];
                        }
                    }
                }
            }

            //fire event to inform interested parties that they should update
            if (hit) EventBroker.FireEvent(EventType.QueryCacheStatsUpdated);

            return result;
        }

        /// <summary>
        /// returns true if the cache has an entry matching the given query and no parameters
        /// </summary>
        /// <param name="queryName"></param>
        /// <returns></returns>
        public static bool Contains(string queryName)
        {
            return Contains(queryName, new object[] { });
        }

        /// <summary>
        /// returns true if the cache has an entry matching the given query and parameters
        /// </summary>
        /// <param name="queryName"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static bool Contains(string queryName, IEnumerable<object> parameters)
        {
            // Expiry is checked only here, so the cache is cleared on a lookup after more than 24
            // hours, never on a timer; a cacheBirth still at its default value counts as expired.
            lock (lockObject)
            {
            CheckCacheAge();

            //search through the cache to see if it exists
            if (cache.ContainsKey(queryName))
            {
                //loop through and test array value equality (hacky)
                foreach (IEnumerable<object> key in cache[queryName].Keys)
                {
                    if (key.SequenceEqual(parameters))
                    {
                        return true;
                    }
                }
            }
            }

            //no entry matches; didn't hit
            return false;
        }

        /// <summary>
        /// Reads the counters and serialises the whole cache while holding the lock.
        /// </summary>
        public static string GetStatus()
        {
            lock (lockObject)
            {
            return string.Format(Resources.Strings.DataCacheStatus, 
                cacheHits, cacheMisses, GetHitRatio(), 
                GetCacheCount(), GetCacheSize());
            }
        }

        private static void CheckCacheAge()
        {
            //if the cache was started a long time ago, invalidate the cache
            if ((DateTime.Now - cacheBirth).TotalHours > CACHE_LIFETIME_HOURS)
            {
                cache.Clear();
                cacheHits = 0;
                cacheMisses = 0;
                cacheBirth = DateTime.Now;
                EventBroker.FireEvent(EventType.QueryCacheStatsUpdated);
            }
        }

        /// <summary>
        /// A null parameter would throw on ToString.
        /// </summary>
        private static string ArrayToString(IEnumerable<object> parameters)
        {
            StringBuilder result = new StringBuilder();

            foreach (object param in parameters)
            {
                result.AppendFormat("{0}{1}", result.Length == 0 ? "" : ", ", param.ToString());
            }

            return result.ToString();
        }

        #region Stats Functions
        public static double GetHitRatio()
        {
            if (cacheHits + cacheMisses == 0) return 0;

            // Percentage: 3 hits and 1 store give 75.0.
            return 100.0 * cacheHits / (cacheHits + cacheMisses);
        }

        private static int GetCacheCount()
        {
            int count = 0;
            foreach (string queryName in cache.Keys)
            {
                count += cache[queryName].Count;
            }
            return count;
        }

        private static long GetCacheSize()
        {
            long size = 0;

            // Size is measured by binary serialisation, so every cached object must be
            // serialisable or this throws; the cost grows with the cache.
            using (Stream s = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();

                //(binary) serialise the cache to measure how large it is
                formatter.Serialize(s, cache);

                //number of bytes unzipped
                size = s.Length;
            }

            //convert to kb
            return size / 1024;
        }
        #endregion
    }
}
