using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Core.Tsp
{
    /// <summary>
    /// Tours for the genetic search, with the lowest-fitness tour seen so far kept in BestTour.
    /// </summary>
    class Population : List<Tour>
    {
        #region Properties

        private Tour bestTour = null;
        public Tour BestTour
        {
            get { return this.bestTour; }
            set { this.bestTour = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// chanceToUseCloseStop is a percent: rand.Next(100) gives 0 to 99, so 0 never and 100
        /// always picks a close stop when one exists. Every tour starts and ends at stop 0.
        /// </summary>
        public void CreateRandomPopulation(int populationSize, RouteStops stopList, Random rand, int chanceToUseCloseStop)
        {
            for (int i = 0; i < populationSize; i++)
            {
                Tour t = new Tour(stopList.Count);
                int first = 0;
                int previous = first;
                int next;

                // Select a route to any other stop from the current stop
                for (int j = 0; j < stopList.Count - 1; j++)
                {
                    //First try one of its closest stops - this should halve the amount of cross over required when genetic algorithm is running.
                    if (rand.Next(100) < chanceToUseCloseStop && stopList[previous].CloseStops.Count > 0)
                    {
                        next = stopList[previous].CloseStops[rand.Next(stopList[previous].CloseStops.Count)];
                        if (t[next].Connection2 != -1 || next == previous)
                        {
                            next = rand.Next(stopList.Count);
                        }
                    }
                    else
                    {
                        next = rand.Next(stopList.Count);
                    }

                    // Connection2 of -1 marks a stop with no successor yet. A used or repeated
                    // stop is drawn again, so the step repeats until an unused stop comes up.
                    if (t[next].Connection2 == -1 && next != previous)
                    {
                        t[previous].Connection2 = next;
                        t[next].Connection1 = previous;
                        previous = next;
                    }
                    else
                    {
                        // Stop already used, try again
                        j--;
                    }
                }

                // Close the tour back to the first stop
                t[previous].Connection2 = first;
                // With a single stop, this links stop 0 to itself.
                t[first].Connection1 = previous;
                t.DetermineFitness(stopList);
                this.Add(t);

                // Lower fitness is better. BestTour is also compared against tours from earlier
                // calls.
                if(this.bestTour == null || (t.Fitness < this.bestTour.Fitness))
                {
                    this.BestTour = t;
                }
            }
        } 
        #endregion
    }
}
