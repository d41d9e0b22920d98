/*
 * Carries the state of a tour search to event handlers: the stop list, the best tour found, the
 * generation number and whether the run has finished. The stop list and best tour are set only
 * through the constructor; the generation and completion flag can also be changed later.
 */
using System;

namespace Cytatra.VendSys.Core.Tsp
{
    public class TspEventArgs : EventArgs
    {
        #region Constructors
        /// <summary>
        /// Leaves the stop list and tour null, the generation 0 and the completion flag false.
        /// </summary>
        public TspEventArgs()
        {
        }

        public TspEventArgs(RouteStops stopList, Tour bestTour, int generation, bool complete)
        {
            this.stopList = stopList;
            this.bestTour = bestTour;
            this.generation = generation;
            this.complete = complete;
        }
        #endregion

        #region Properties

        private RouteStops stopList;
        public RouteStops StopList
        {
            get { return this.stopList; }
        }

        private Tour bestTour;
        public Tour BestTour
        {
            get { return this.bestTour; }
        }

        private int generation;
        public int Generation
        {
            get { return this.generation; }
            set { this.generation = value; }
        }

        private bool complete;
        public bool Complete
        {
            get { return this.complete; }
            set { this.complete = value; }
        }
        #endregion
    }
}
