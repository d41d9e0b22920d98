/*
 * Shows a live route tracker for one warehouse and service date. A background thread counts down
 * the chosen interval and triggers reloads, which are marshalled to the UI thread, fetched from
 * the server into the model list and rebuilt as one RouteTrackerColumn per route, with totals in
 * the bottom panel. The loading flag stops control events raised during Load from reloading early,
 * and refreshEvent lets UI actions cut a countdown short. Dragging a visit colours a strip of ten
 * date labels around the service date. Dropping it on another column or a date label saves a
 * reschedule through the server and moves the visit in the local model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.RouteTracker;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{

   public partial class RouteTrackerForm : BaseBlankForm
   {
      private Thread backgroundThread;

      /// <summary>
      /// Signalled by RefreshTracker and FormClosing to wake the background thread out of its
      /// one-second wait.
      /// </summary>
      private AutoResetEvent refreshEvent;

      //used to control whether the thread is running or winding down
      private bool running;

      /// <summary>
      /// Last result from the server, replaced wholesale on each refresh and read by the binding,
      /// the date strip and the reschedule code.
      /// </summary>
      private List<RouteTrackerModel> model;

      /// <summary>
      /// True only while RouteTrackerForm_Load runs, so change events raised by the setup do not
      /// call the server.
      /// </summary>
      private bool loading;

      private List<UltraLabel> moveDates = new List<UltraLabel>();
      private List<UltraLabel> moveBackDates = new List<UltraLabel>();

      /// <summary>
      /// Anchor for the date strip: the forward and back buttons move it a day at a time, and a new
      /// service date resets it.
      /// </summary>
      private DateTime baseMoveDate;

      public RouteTrackerForm()
      {
         InitializeComponent();
         routesPanel.AutoSize = true;
         routesPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;

         // List order is the offset order: index 0 is one day after the strip's start and index 6
         // is seven days after; ShowAccountScheduledVisitDates relies on this.
         moveDates.Add(lblMoveDate1);
         moveDates.Add(lblMoveDate2);
         moveDates.Add(lblMoveDate3);
         moveDates.Add(lblMoveDate4);
         moveDates.Add(lblMoveDate5);
         moveDates.Add(lblMoveDate6);
         moveDates.Add(lblMoveDate7);

         moveBackDates.Add(lblMoveDateMinus1);
         moveBackDates.Add(lblMoveDateMinus2);
         moveBackDates.Add(lblMoveDateMinus3);
      }

      private void RouteTrackerForm_Load(object sender, EventArgs e)
      {
         loading = true;
         dtpServiceDate.Date = DateTime.Today;
         baseMoveDate = DateTime.Today;
         // Called with no visit, so every strip label is disabled and white; the model is not read
         // on this path, which matters because it is still null here.
         ShowAccountScheduledVisitDates();
         ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");

         refreshEvent = new AutoResetEvent(false);
         // The thread is started before CurrentInterval is set, and the interval assignment itself
         // does not refresh because loading is still true.
         running = true;
         backgroundThread = new Thread(Run);
         backgroundThread.Name = "RefreshTrackerThread";
         backgroundThread.Start();
         CurrentInterval = TimeSpan.FromMinutes(1);
         loading = false;
      }

      private TimeSpan currentInterval;

      private TimeSpan CurrentInterval
      {
         get { return currentInterval; }
         // Updates the label and reloads at once, then signals the thread so its countdown
         // restarts with the new length.
         set
         {
            currentInterval = value;
            lblCurrentInterval.Text = Utility.FormatTimeSpan(currentInterval);
            RefreshTracker();
         }
      }

      private void RouteTrackerForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Clearing running and setting the event lets the thread leave both loops within one
         // wait. The thread is aborted only if it has not ended after five seconds.
         running = false;
         refreshEvent.Set();
         if (!backgroundThread.Join(5000) && backgroundThread != null && backgroundThread.ThreadState == System.Threading.ThreadState.Running)
         {
            backgroundThread.Abort();
            backgroundThread.Join();
         }
      }

      private void LoadWarehouses()
      {
         cmbWarehouse.Load(0, false, false, true);
         cmbWarehouse.SelectSingleRecordOrAll();
      }

      /// <summary>
      /// Each outer pass refreshes unless the interval is zero, then counts down one second per
      /// inner pass. For one minute, timeWaited starts at 60 seconds and reaches zero after 60
      /// waits, then the next pass refreshes. When the interval is zero, timeWaited starts at zero,
      /// so the inner loop runs once and the thread polls every second. Any exception other than
      /// the two ignored ones is shown and ends the thread, which stops the automatic refreshes.
      /// </summary>
      private void Run()
      {
         try
         {
            do
            {
               if (CurrentInterval == TimeSpan.Zero) // Manual refresh only
               {
                  SetRefreshStatus("Refresh timer disabled");
               }
               else
               {
                  SetRefreshStatus("Refreshing routes...");
                  RefreshDataFromDataBase();
               }

               TimeSpan timeWaited = CurrentInterval;
               do
               {
                  if (CurrentInterval != TimeSpan.Zero)
                  {
                     SetRefreshStatus(string.Format("Time to next refresh: {0}", Utility.FormatTimeSpan(timeWaited)));
                  }
                  // A signal ends the wait early and breaks out, so the outer loop begins a new
                  // cycle at once.
                  if (refreshEvent.WaitOne(1000))
                  {
                     break;
                  }
                  
                  if (CurrentInterval != TimeSpan.Zero)
                  {
                     timeWaited -= TimeSpan.FromSeconds(1);
                  }
               } while (timeWaited > TimeSpan.Zero && running);

            } while (running);
         }
         catch (ThreadAbortException)
         {
            // An abort happened
         }
         catch (ObjectDisposedException)
         {
            // The form has shutdown and in which case the thread has nowhere to display to
         }
         catch (Exception ex)
         {
            ErrorHandler.Display(ex);
         }
      }

      private void RefreshDataFromDataBase()
      {
         if (InvokeRequired)
         {
            // Queued without waiting, so the background thread carries on counting down while the
            // server call runs on the UI thread.
            BeginInvoke(new Action(RefreshDataFromDataBase));
            return;
         }
         try
         {
            // The server call reads the warehouse combo and date picker, so it must run on the UI
            // thread. On failure the error is shown and the previous model is kept.
            model = ClientProxy.Instance.GetRouteTracker(cmbWarehouse.WarehouseId, dtpServiceDate.Date);
            DataBind();
         }
         catch (Exception ex)
         {
            ErrorHandler.Display(ex);
         }
      }

      private void DataBind()
      {
         // Binding touches the controls, so it runs on the UI thread only; RefreshDataFromDataBase
         // moves itself there before it calls the server.
         if (InvokeRequired)
         {
            DoOnUIThread(new Action(DataBind));
            return;
         }

         routesPanel.SuspendLayout();
         // The controls are copied before Clear so they can still be disposed afterwards, and
         // their handlers are detached first so disposed columns no longer call back into the
         // form.
         var removedControls = routesPanel.Controls.Cast<Control>().ToList();
         foreach (var c in routesPanel.Controls)
         {
            if (c is RouteTrackerColumn)
            {
               var column = c as RouteTrackerColumn;
               column.VisitMoving -= RouteColumn_AccountVisitMoving;
               column.VisitMoved -= RouteColumn_AccountVisitMoved;
               column.VisitDropped -= RouteColumn_AccountVisitDropped;
            }
         }
         routesPanel.Controls.Clear();
         foreach (var removed in removedControls)
         {
            removed.Dispose();
         }

         // Columns are added in route description order, whatever order the server returned.
         foreach (var route in model.OrderBy(r => r.Description))
         {
            var column = new RouteTrackerColumn(route);
            // Getting box to the height of the flow panel straight away so we can auto size the labels within.
            column.Height = routesPanel.Height;
            column.VisitMoving += RouteColumn_AccountVisitMoving;
            column.VisitMoved += RouteColumn_AccountVisitMoved;
            column.VisitDropped += RouteColumn_AccountVisitDropped;
            routesPanel.Controls.Add(column);
         }
         routesPanel.ResumeLayout();

         // Routes counts only routes with at least one visit. Stops shows completed visits out of
         // all visits. Orders shows orders with an invoice id out of all orders.
         lblRoutes.Text = string.Format("{0} Routes", model.Where(r => r.Visits.Count > 0).Count());
         lblStops.Text = string.Format("{0}/{1} Stops", model.Sum(m => m.Visits.Where(a => a.Status == VisitStatus.Complete).Count()), model.Sum(m => m.Visits.Count));
         lblOrders.Text = string.Format("{0}/{1} Orders", model.Sum(m => m.Visits.Sum(a => a.Orders.Where(o => o.InvoiceId.HasValue).Count())), model.Sum(m => m.Visits.Sum(a => a.Orders.Count)));
         lblBackOrders.Text = string.Format("{0} Backorders", model.Sum(m => m.Visits.Sum(a => a.Orders.Where(o => o.IsBackOrder).Count())));
         lblTotalInvoiced.Text = string.Format("Total Invoiced {0:C}", model.Sum(m => m.Visits.Sum(a => a.Orders.Sum(o => o.InvoiceValue))).GetValueOrDefault());
      }

      private void RouteColumn_AccountVisitDropped()
      {
         // Queued on the UI thread, so the strip is reset to its no-visit state after the current
         // drop handling returns.
         BeginInvoke(new Action(() =>
         {
            ShowAccountScheduledVisitDates();
         }));
      }

      private void RouteColumn_AccountVisitMoved(RouteTrackerColumn column, RouteTrackerVisitMoveEventArgs e)
      {
         // A visit dropped back onto its own column is not saved.
         if (e.SourceColumn != column)
         {
            RescheduleAccountVisit(column, e);
         }
      }

      private void RouteColumn_AccountVisitMoving(RouteTrackerColumn column, RouteTrackerVisitMoveEventArgs e)
      {
         ShowAccountScheduledVisitDates(e.Visit);    
      }

      private void ShowAccountScheduledVisitDates(RouteTrackerVisitModel visit = null)
      {
         // The forward labels start after the later of baseMoveDate and the service date. With
         // service date D and baseMoveDate moved back to D-2, they show D+1 to D+7, while the back
         // labels start from the earlier date and show D-3, D-4 and D-5.
         var backDate = baseMoveDate < dtpServiceDate.Date ? dtpServiceDate.Date : baseMoveDate;
         RouteTrackerAccountModel account = null;
         if (visit != null)
         {
            var route = model.FirstOrDefault(r => r.Id == visit.RouteId);
            account = route.Accounts.FirstOrDefault(a => a.Id == visit.AccountId);
         }
         // Highlighting stops at the later of the account's MaxInfoDate and NextDate14, or at 14
         // days after the service date when no visit is given. The back labels below have no such
         // upper limit.
         var maxDate = (account == null ? dtpServiceDate.Date.AddDays(14) : account.MaxInfoDate >= account.NextDate14 ? account.MaxInfoDate : account.NextDate14);
         var minDate = DateTime.Now.Date;
         for (int i = 1; i <= 7; i++)
         {
            var date = backDate.AddDays(i);
            // A label accepts a drop only while a visit is being dragged, its date is not before
            // today and the visit is not complete.
            moveDates[i - 1].Enabled = (visit != null && date >= minDate && visit.Status != VisitStatus.Complete);
            moveDates[i - 1].Text = date.ToString("ddd d MMM");
            // The label's Tag keeps the date that lblMoveDate_DragDrop assigns to the dropped
            // visit.
            moveDates[i - 1].Tag = date;
            Color colour = Color.White;
            if (visit != null && date <= maxDate && date >= minDate)
            {
               // Light green marks a date already in the account's schedule and AliceBlue marks a
               // free date in range. Labels outside the range stay white.
               colour = AccountScheduledForDate(visit.AccountId, visit.RouteId, date) ? Color.LightGreen : Color.AliceBlue;
            }
            moveDates[i - 1].Appearance.BackColor = colour;
         }

         backDate = baseMoveDate > dtpServiceDate.Date ? dtpServiceDate.Date : baseMoveDate;
         for (int i = 1; i <= 3; i++)
         {
            var date = backDate.AddDays(-i);
            moveBackDates[i - 1].Enabled = (visit != null && date >= minDate && visit.Status != VisitStatus.Complete);
            moveBackDates[i - 1].Text = date.ToString("ddd d MMM");
            moveBackDates[i - 1].Tag = date;
            Color colour = Color.White;
            if (visit != null && date >= minDate)
            {
               colour = AccountScheduledForDate(visit.AccountId, visit.RouteId, date) ? Color.LightGreen : Color.AliceBlue;
            }
            moveBackDates[i - 1].Appearance.BackColor = colour;
         }
      }

      /// <summary>
      /// Looks the account up in the current model and returns false if the route or account is
      /// missing there. The comparison is exact DateTime equality against the fourteen NextDate
      /// values.
      /// </summary>
      private bool AccountScheduledForDate(int accountId, int routeId, DateTime date)
      {
         var route = model.FirstOrDefault(r => r.Id == routeId);
         if (route == null)
         {
            return false;
         }
         var account = route.Accounts.FirstOrDefault(a => a.Id == accountId);
         if (account == null)
         {
            return false;
         }
         return date == account.NextDate1 || date == account.NextDate2 || date == account.NextDate3 ||
                date == account.NextDate4 || date == account.NextDate5 || date == account.NextDate6 ||
                date == account.NextDate7 || date == account.NextDate8 || date == account.NextDate9 ||
                date == account.NextDate10 || date == account.NextDate11 || date == account.NextDate12 ||
                date == account.NextDate13 || date == account.NextDate14;
      }

      private void RefreshTracker()
      {
         if (loading)
         {
            return;
         }
         RefreshDataFromDataBase();
         // The event exists only after Load has created it.
         if (refreshEvent != null)
         {
            refreshEvent.Set();
         }
      }

      private void SetRefreshStatus(string status)
      {
         if (InvokeRequired)
         {
            // Called from the background thread, so the text is set by re-entering this method on
            // the UI thread.
            BeginInvoke(new Action(() =>
                                      {
                                         SetRefreshStatus(status);
                                      }));
            return;
         }
         lblTimeToNextRefresh.Text = status;
      }

      private void trkInterval_ValueChanged(object sender, EventArgs e)
      {
         // Positions 1 to 8, as limited by the track bar's range, map to intervals from one minute
         // up. Position 8 sets zero, which disables the timer and leaves only manual refreshes.
         switch (trkInterval.Value)
         {
            case 1:
               CurrentInterval = TimeSpan.FromMinutes(1);
               break;
            case 2:
               CurrentInterval = TimeSpan.FromMinutes(5);
               break;
            case 3:
               CurrentInterval = TimeSpan.FromMinutes(10);
               break;
            case 4:
               CurrentInterval = TimeSpan.FromMinutes(15);
               break;
            case 5:
               CurrentInterval = TimeSpan.FromMinutes(30);
               break;
            case 6:
               CurrentInterval = TimeSpan.FromHours(1);
               break;
            case 7:
               CurrentInterval = TimeSpan.FromHours(2);
               break;
            case 8:
               CurrentInterval = TimeSpan.Zero;
               break;
            default:
               break;
         }
      }

      private void btnRefresh_Click(object sender, EventArgs e)
      {
         RefreshTracker();
      }

      private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
      {
         RefreshTracker();
      }

      private void dtpServiceDate_ValueChanged(object sender, EventArgs e)
      {
         // Resetting the anchor moves the date strip back to the new service date before the
         // reload.
         baseMoveDate = dtpServiceDate.Date;
         ShowAccountScheduledVisitDates();
         RefreshTracker();
      }

      private void routesPanel_Layout(object sender, LayoutEventArgs e)
      {
         routesPanel.SuspendLayout();
         for (int c = 0; c < routesPanel.Controls.Count; c++)
         {
            // Setting the column height as the default behaviour ignores the height and margins.  However we do need it to fit within the panel so lets make it match the panel.
            routesPanel.Controls[c].Height = (routesPanel.Height - (routesPanel.Margin.Top + routesPanel.Margin.Bottom)) -1;
         }
         routesPanel.ResumeLayout();
      }

      private void lblMoveDate_DragOver(object sender, DragEventArgs e)
      {
         // Any drag over a date label is offered as a move; the drop handler then ignores payloads
         // of other types.
         e.Effect = DragDropEffects.Move;
      }

      private void lblMoveDate_DragDrop(object sender, DragEventArgs e)
      {
         var eventArgs = e.Data.GetData(typeof(RouteTrackerVisitMoveEventArgs)) as RouteTrackerVisitMoveEventArgs;
         if (eventArgs != null)
         {
            var moveDate = (DateTime) (sender as Infragistics.Win.Misc.UltraLabel).Tag;
            // The visit keeps its route, and its date becomes the one stored in the label's Tag.
            eventArgs.Visit.VisitDate = moveDate;
            RescheduleAccountVisit(null, eventArgs);
         }
      }

      private void RescheduleAccountVisit(RouteTrackerColumn newRoute, RouteTrackerVisitMoveEventArgs e)
      {
         // The server is updated first. If the call throws, the exception leaves this method
         // before the local lists change.
         ClientProxy.Instance.SaveRescheduleAccount(e.Visit.AccountId, e.SourceColumn.DataSource.Id,
                                                    null, dtpServiceDate.Date, true,
                                                    e.Visit.VisitDate, newRoute == null ? e.Visit.RouteId : newRoute.DataSource.Id,
                                                    (int) e.Visit.VisitType, true);
         // The visit always leaves the source column's list. It joins another list only for a
         // column drop, so a date-label drop removes it locally until the next refresh.
         e.SourceColumn.DataSource.Visits.Remove(e.Visit);
         if (newRoute != null)
         {
            e.Visit.RouteId = newRoute.DataSource.Id;
            newRoute.DataSource.Visits.Add(e.Visit);
         }
      }

      private void btnBackDates_Click(object sender, EventArgs e)
      {
         // Only the strip moves; the service date and the loaded routes stay as they are.
         baseMoveDate = baseMoveDate.AddDays(-1);
         ShowAccountScheduledVisitDates();
      }

      private void btnForwardDates_Click(object sender, EventArgs e)
      {
         baseMoveDate = baseMoveDate.AddDays(1);
         ShowAccountScheduledVisitDates();
      }
   }
}
