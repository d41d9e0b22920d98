/*
 * Declares a widget contract with start, stop and reload calls and refresh events.
 */
using System;
using Cytatra.VendSys.UserControls.Widgets;

namespace Cytatra.VendSys.UserControls.Widgets {
    public interface IWidget {
        void Start();
        void Stop();
        void ReloadData();

        event Action Refreshing;
        event WidgetRefreshEventHandler Refreshed;
    }

    /// <summary>
    /// The flag reports whether the refresh succeeded.
    /// </summary>
    public delegate void WidgetRefreshEventHandler(bool succeeded);
}
