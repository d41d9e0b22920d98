/*
 * Base dashboard widget that fetches data for its model from the web service proxy off the UI
 * thread and passes the result to BindData on the UI thread. Start creates or resumes a WinForms
 * timer, and each tick calls ReloadData, which queues ReloadDataBackground on the thread pool.
 * That method lets only one refresh run at a time, raises Refreshing, runs the widget through
 * ClientProxy, binds the result and then raises Refreshed with success or failure. Every UI
 * callback goes through DoOnUIThread.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Dashboard;

namespace Cytatra.VendSys.UserControls.Widgets
{
    public class BaseWidget : UserControl, IWidget
    {
        private System.Windows.Forms.Timer refreshTimer;
        /// <summary>
        /// True while a background refresh runs, so a tick that arrives during a slow fetch is
        /// dropped rather than queued behind it.
        /// </summary>
        private volatile bool isRefreshing = false;
        private readonly object refreshLock = new object();

        public DashboardWidgetModel Model { get; set; }

        public event Action Refreshing;

        public event WidgetRefreshEventHandler Refreshed;

        public BaseWidget()
        {
        }

        public BaseWidget(DashboardWidgetModel model)
        {
            this.Model = model;
        }

        public void Start()
        {
            if (this.refreshTimer != null)
            {
                this.refreshTimer.Start();
            }
            else
            {
                this.refreshTimer = new System.Windows.Forms.Timer();
                this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
                // The timer is created only on the first Start, so this disposal handler is
                // attached once and repeated Start/Stop calls don't stack handlers.
                this.Disposed += (s, e) => { this.refreshTimer.Stop(); this.refreshTimer.Dispose(); };
                this.refreshTimer.Start();
            }
        }

        public void Stop()
        {
            if (this.refreshTimer != null)
            {
                this.refreshTimer.Stop();
            }
        }

        private void refreshTimer_Tick(object sender, System.EventArgs e)
        {
            ReloadData();
        }

        public void ReloadData()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReloadDataBackground));
        }

        private void ReloadDataBackground(object state)
        {
            // Checking and setting the flag under the lock stops two pool threads from both
            // passing the check.
            lock (refreshLock)
            {
                if(isRefreshing)
                {
                    // Returns before the try, so the finally doesn't clear the flag owned by the
                    // running refresh.
                    return;
                }

                isRefreshing = true;
            }

            try
            {
                RaiseRefreshingEvent();

                var dataResult = ClientProxy.Instance.ExecuteWidget(this.Model);

                // Invoke blocks until BindData returns, so Refreshed(true) is raised only after
                // binding finishes.
                DoOnUIThread(new Action<DataSet>(BindDataMarshalUIThread), dataResult);

                RaiseDataRefreshEvent(true);
            }
            catch (Exception)
            {
                // Any exception from the fetch or the bind is swallowed and reported as
                // Refreshed(false).
                RaiseDataRefreshEvent(false);
            }
            finally
            {
                isRefreshing = false;
            }
        }

        private void RaiseRefreshingEvent()
        {
            Action refreshingEvent = this.Refreshing;

            if (refreshingEvent != null)
            {
                DoOnUIThread(refreshingEvent);
            }
        }

        private void RaiseDataRefreshEvent(bool success)
        {
            var refreshEvent = this.Refreshed;

            if (refreshEvent != null)
            {
                // Wraps the handler in an Action<bool> so Invoke can pass success as its argument.
                DoOnUIThread(new Action<bool>(refreshEvent.Invoke), success);
            }
        }

        private void BindDataMarshalUIThread(DataSet ds)
        {
            BindData(ds);
        }

        /// <summary>
        /// Subclasses override this; it runs on the UI thread with the DataSet from ExecuteWidget.
        /// </summary>
        protected virtual void BindData(DataSet ds)
        {

        }

        public void DoOnUIThread(Delegate method, params object[] args)
        {
            int count = 10;

            try
            {
                if (this.IsDisposed || this.Disposing)
                {
                    return;
                }

                // count starts at 10 and the loop runs while count >= 0, so it sleeps up to 11
                // times at 500 ms, about 5.5 s. If no handle exists by then, the method is not
                // called.
                while (!this.IsHandleCreated && count >= 0 && !this.IsDisposed)
                {
                    Thread.Sleep(500);
                    count--;
                }

                if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(method, args);
                    }
                    else
                    {
                        method.DynamicInvoke(args);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // Disposal that races with the checks above ends the call quietly.
                return;
            }
            catch (ThreadAbortException)
            {
                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
