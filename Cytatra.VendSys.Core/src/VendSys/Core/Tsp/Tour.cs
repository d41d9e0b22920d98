using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Core.Tsp
{
    /// <summary>
    /// One round trip through every stop, held as a Link per stop: Connection1 is the stop before
    /// it and Connection2 the stop after it. A Connection2 of -1 marks a stop not yet joined.
    /// </summary>
    public class Tour : List<Link>
    {
        #region Constructors
        public Tour(int capacity)
            : base(capacity)
        {
            for (int i = 0; i < capacity; i++)
            {
                this.Add(new Link() { Connection1 = -1, Connection2 = -1 });
            }
        }
        #endregion

        #region Properties
        private double fitness;
        /// <summary>
        /// Total distance of the tour; lower is better.
        /// </summary>
        public double Fitness
        {
            get { return this.fitness; }
            set { this.fitness = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sums the distance of each stop's leg to the stop after it.
        /// </summary>
        public void DetermineFitness(RouteStops stopList)
        {
            this.fitness = 0;
            for (int i = 0; i < this.Count; i++)
            {
                this.fitness += stopList[i].Distances[this[i].Connection2];
            }
        }

        /// <summary>
        /// The stops in travel order, starting at stop 0.
        /// </summary>
        public List<int> GetOrder()
        {
            List<int> order = new List<int>(this.Count);
            int stop = 0;
            for (int i = 0; i < this.Count; i++)
            {
                order.Add(stop);
                stop = this[stop].Connection2;
            }
            return order;
        }

        /// <summary>
        /// Builds the links of a tour that visits the stops in the given order and returns to the
        /// first.
        /// </summary>
        public static Tour FromOrder(IList<int> order, RouteStops stopList)
        {
            Tour tour = new Tour(order.Count);
            for (int i = 0; i < order.Count; i++)
            {
                int from = order[i];
                int to = order[(i + 1) % order.Count];
                tour[from].Connection2 = to;
                tour[to].Connection1 = from;
            }
            tour.DetermineFitness(stopList);
            return tour;
        }
        #endregion
    }
}
