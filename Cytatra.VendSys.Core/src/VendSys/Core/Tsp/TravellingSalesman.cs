using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Core.Tsp
{
    /// <summary>
    /// Genetic search for the shortest round trip through the stops. Each generation draws a small
    /// group of tours, breeds the two best of the group and puts the children in place of the two
    /// worst. foundNewBestTour is raised on every improvement and once more, with Complete set,
    /// when the search ends.
    /// </summary>
    public class TravellingSalesman
    {
        public event EventHandler<TspEventArgs> foundNewBestTour;

        private Random rand;
        private RouteStops stopList;
        private Population population;

        /// <summary>
        /// mutation and chanceToUseCloseStop are percents; a seed of 0 gives the same search on
        /// every run.
        /// </summary>
        public void Begin(int populationSize, int maxGenerations, int groupSize, int mutation, int seed, int chanceToUseCloseStop, RouteStops stopList)
        {
            this.rand = new Random(seed);
            this.stopList = stopList;
            this.population = new Population();
            this.population.CreateRandomPopulation(populationSize, stopList, this.rand, chanceToUseCloseStop);

            this.RaiseFoundNewBestTour(0, false);

            // Tours of three or fewer stops have only one cycle
            if (stopList.Count > 3)
            {
                Tour[] group = new Tour[groupSize];
                int[] groupIndex = new int[groupSize];
                for (int generation = 1; generation <= maxGenerations; generation++)
                {
                    for (int i = 0; i < groupSize; i++)
                    {
                        groupIndex[i] = this.rand.Next(this.population.Count);
                    }

                    // Best of the group first
                    Array.Sort(groupIndex, (a, b) => this.population[a].Fitness.CompareTo(this.population[b].Fitness));

                    Tour parent1 = this.population[groupIndex[0]];
                    Tour parent2 = this.population[groupIndex[1]];
                    Tour child1 = this.Breed(parent1, parent2, mutation);
                    Tour child2 = this.Breed(parent2, parent1, mutation);

                    this.population[groupIndex[groupSize - 1]] = child1;
                    this.population[groupIndex[groupSize - 2]] = child2;

                    foreach (Tour child in new[] { child1, child2 })
                    {
                        if (child.Fitness < this.population.BestTour.Fitness)
                        {
                            this.population.BestTour = child;
                            this.RaiseFoundNewBestTour(generation, false);
                        }
                    }
                }
            }

            this.RaiseFoundNewBestTour(maxGenerations, true);
        }

        /// <summary>
        /// Order crossover: a slice of the first parent's order is kept in place and the other
        /// stops follow in the second parent's order. Mutation swaps two stops other than stop 0.
        /// </summary>
        private Tour Breed(Tour parent1, Tour parent2, int mutation)
        {
            List<int> order1 = parent1.GetOrder();
            List<int> order2 = parent2.GetOrder();
            int count = order1.Count;

            int start = 1 + this.rand.Next(count - 1);
            int end = start + this.rand.Next(count - start);

            int[] child = new int[count];
            bool[] used = new bool[count];
            child[0] = 0;
            used[0] = true;
            for (int i = start; i <= end; i++)
            {
                child[i] = order1[i];
                used[order1[i]] = true;
            }

            int next = 1;
            foreach (int stop in order2)
            {
                if (used[stop])
                {
                    continue;
                }
                while (next >= start && next <= end)
                {
                    next++;
                }
                child[next++] = stop;
                used[stop] = true;
            }

            if (this.rand.Next(100) < mutation)
            {
                int a = 1 + this.rand.Next(count - 1);
                int b = 1 + this.rand.Next(count - 1);
                int temp = child[a];
                child[a] = child[b];
                child[b] = temp;
            }

            return Tour.FromOrder(child, this.stopList);
        }

        private void RaiseFoundNewBestTour(int generation, bool complete)
        {
            if (this.foundNewBestTour != null)
            {
                this.foundNewBestTour(this, new TspEventArgs(this.stopList, this.population.BestTour, generation, complete));
            }
        }
    }
}
