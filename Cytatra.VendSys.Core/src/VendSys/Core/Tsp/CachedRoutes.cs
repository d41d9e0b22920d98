/*
 * Caches map routes keyed by a start/end address pair, with every access to the main dictionary
 * taken under one lock. Routes added with fromDatabase false also go into a second dictionary, so
 * the routes found this session can be read out with GetDirtyCache and persisted elsewhere.
 * Lookups scan the keys one by one and compare Start and End strings rather than hashing. Clear
 * empties both dictionaries together.
 */
using GMap.NET;
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Core.Tsp {
    public class CachedRoutes {
        private object cacheLock = new Object();

        /// <summary>
        /// Every cached route, whether loaded from storage or found this session, keyed by its
        /// address pair.
        /// </summary>
        private Dictionary<PointPair, MapRoute> cache = new Dictionary<PointPair, MapRoute>();

        // keep track of cached routes made this session, so that they can be saved to sql / file later
        private Dictionary<PointPair, MapRoute> dirtyCache = new Dictionary<PointPair, MapRoute>();

        public int Count {
            get { return this.cache.Count; }
        }

        public Dictionary<PointPair, MapRoute> GetDirtyCache() {
            return this.dirtyCache;
        }

        public bool InDirtyCache(PointPair fromTo) {
            return this.dirtyCache.ContainsKey(fromTo);
        }

        public void ClearDirtyCache() {
            this.dirtyCache.Clear();
        }

        /// <summary>
        /// The getter goes through Get, so a missing pair throws rather than returning null. The
        /// setter writes only the main cache, so a route stored this way is never marked dirty and
        /// is left out of GetDirtyCache.
        /// </summary>
        public MapRoute this[PointPair fromTo] {
            get {
                return this.Get(fromTo);
            }
            set {
                lock (this.cacheLock) {
                    this.cache[fromTo] = value;
                }
                
            }
        }

        /// <summary>
        /// A match needs exact string equality on both Start and End, so the reverse pair (B to A)
        /// does not match A to B.
        /// </summary>
        public bool ContainsKey(PointPair fromTo) {
            lock (this.cacheLock) {
                foreach (var cacheKey in this.cache.Keys) {
                    if (fromTo.Start == cacheKey.Start && fromTo.End == cacheKey.End) {
                        return true;
                    }
                }
            }

            return false;
        }

        private static bool IsClose(double d1, double d2) {
            return Math.Abs(d1 - d2) < 0.0009; // arbitrarily small
        }

        public void Clear() {
            lock (this.cacheLock) {
                this.cache.Clear();
                this.dirtyCache.Clear();
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when an equal PointPair is already present.
        /// Callers therefore test ContainsKey first, as RouteCalculator does under its own lock.
        /// </summary>
        public void Add(PointPair fromTo, MapRoute route, bool fromDatabase) {
            lock (this.cacheLock) {
                this.cache.Add(fromTo, route);
                if (!fromDatabase) {
                    this.dirtyCache.Add(fromTo, route);
                }
            }
        }

        /// <summary>
        /// Does the same linear scan as ContainsKey but throws ArgumentOutOfRangeException on a
        /// miss, so callers check ContainsKey before reading.
        /// </summary>
        public MapRoute Get(PointPair fromTo) {
            lock (this.cacheLock) {
                foreach (var cacheKey in this.cache.Keys) {
                    if (fromTo.Start == cacheKey.Start && fromTo.End == cacheKey.End) {
                        return this.cache[cacheKey];
                    }
                }
            }

            throw new ArgumentOutOfRangeException("Route not found in cache");
        }
    }
}
