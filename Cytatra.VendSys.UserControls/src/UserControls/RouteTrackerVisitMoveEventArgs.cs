/*
 * Event data carrying a route tracker visit, its source column and a writable Moved flag.
 */
using System;
using Cytatra.VendSys.Model.RouteTracker;

namespace Cytatra.VendSys.UserControls
{
    public class RouteTrackerVisitMoveEventArgs : EventArgs
    {
        public RouteTrackerColumn SourceColumn { get; set; }
        public RouteTrackerVisitModel Visit { get; set; }
        /// <summary>
        /// Starts false, because the empty constructor sets no properties.
        /// </summary>
        public bool Moved { get; set; }

        public RouteTrackerVisitMoveEventArgs()
        {

        }
    }
}
