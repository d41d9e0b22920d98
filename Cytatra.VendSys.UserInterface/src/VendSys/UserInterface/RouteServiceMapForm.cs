/*
 * Shows a route's stops as numbered markers on a GMap control and as a schedule grid, and lets the
 * user reorder, re-route, print, save and store the visiting order. Init stores the stops and the
 * optional route polyline, then RefreshMapAndSchedule rebuilds the single overlay, binds the grid
 * and sets the start time, which drives RecalculateScheduleTime. Dragging a grid row swaps two
 * stops, turns optimization off and hides the route lines until the route is recomputed.
 * RecomputeRoute runs a RouteCalculator on a worker thread against the server's GPS leg cache,
 * swaps in the returned stop order and marshals back to RefreshOnUiThread. SaveRouteTrip sends the
 * account order to the server and raises TripSaved with the returned id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Geocoding;
using Cytatra.VendSys.Core.Tsp;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Trips;
using Cytatra.VendSys.Resources;
using static Cytatra.VendSys.Model.Trips.RouteTripsModel;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core.Extensions;

namespace Cytatra.VendSys.UserInterface
{
	#region RouteServiceMapForm

	public class RouteServiceMapForm : BaseBlankForm
	{
		#region Constants

		/// <summary>
		/// Zoom limits applied to both gMap and trackZoom in the constructor; they replace the
		/// designer's map range of 2..17 and the track bar's designer value of 12.
		/// </summary>
		private const int MIN_ZOOM = 5;
		private const int MAX_ZOOM = 18;
		private const int DEFAULT_ZOOM = 14;

        #endregion Constants

        #region Events

        /// <summary>
        /// Raised only after the server has returned the trip id, which is already stored on the
        /// model passed to handlers.
        /// </summary>
        public event Action<RouteTripModel> TripSaved;
        /// <summary>
        /// Raised on the UI thread at the start of RecomputeRoute, before the worker thread starts.
        /// </summary>
        public event Action RouteComputing;
        /// <summary>
        /// Raised from RefreshOnUiThread after either a refresh or an error display; it is not
        /// raised when the form has no handle or is disposed by the time the worker finishes.
        /// </summary>
        public event Action RouteCompleted;

        #endregion Events

        #region Properties

        /// <summary>
        /// Write-only; lets a host hide the close button.
        /// </summary>
        public bool CloseButtonVisible
        {
            set { this.btnClose.Visible = value; }
        }

        /// <summary>
        /// Backed by the check box, so it reflects what the user ticked; the worker thread reads it
        /// to choose between GetFastestRoute and GetOrderedRoute.
        /// </summary>
        public bool OptimizeRoute
        {
            get { return this.chkOpitmize.Checked; }
            set { this.chkOpitmize.Checked = value; }
        }

        #endregion Properties

        #region Private Fields

        /// <summary>
        /// Null until a route has been computed or passed to Init; while null,
        /// RefreshMapAndSchedule draws markers only and shows lblPressRecalculate.
        /// </summary>
        private MapRoute route;
        /// <summary>
        /// Order matters everywhere: marker numbers, the grid's Index, the schedule times and the
        /// saved StopNumber values all follow this list's order.
        /// </summary>
        private BindingList<RouteStop> stops;
        /// <summary>
        /// Snapshot from the last SaveMap or PrintMap call; each call overwrites it.
        /// </summary>
        private Image mapImage;
        private int routeId;
        private string routeName;
        private DateTime serviceDate;
        private List<string> failedGeocodes;
        /// <summary>
        /// Its RouteTripId decides whether Init recomputes at once and whether SaveRouteTrip
        /// updates an existing trip or asks for a new one.
        /// </summary>
        private TripsModel savedRouteTrip;

        #endregion Private Fields

        #region Form Layout

        /// <summary>
        /// Runtime setup is skipped when base.DesignMode is true, so the designer neither geocodes
        /// nor loads map tiles.
        /// </summary>
        public RouteServiceMapForm()
		{
			this.InitializeComponent();

			if (!base.DesignMode)
			{
				// The limits are set before the default zoom of 14, which lies inside the 5..18
				// range set here.
				this.gMap.MinZoom = MIN_ZOOM;
				this.gMap.MaxZoom = MAX_ZOOM;
				this.gMap.Zoom = DEFAULT_ZOOM;
				// The track bar limits are taken from the map after it is set up, so both controls
				// share the same zoom range.
				this.trackZoom.MinValue = this.gMap.MinZoom;
				this.trackZoom.MaxValue = this.gMap.MaxZoom;
				this.trackZoom.Value = (int)this.gMap.Zoom;
				// Left-button drag pans the map.
				this.gMap.DragButton = MouseButtons.Left;
				this.gMap.MapProvider = GMapProviders.GoogleMap;
				try
				{
					// The map opens centred on the company address; if the lookup throws, a fixed
					// point is used.
					var geoAddress = GeocodeHelper.FindLocation(this, Core.Security.Company.Address1, Core.Security.Company.Address2, Core.Security.Company.City, Core.Security.Company.State, Core.Security.Company.Zipcode, out var governed, true, true);
					this.gMap.Position = new PointLatLng(geoAddress.Latitude, geoAddress.Longitude);
				}
				catch (Exception)
				{
					//if we fail don't launch it at 0, 0
					this.gMap.Position = new PointLatLng(38.854681, -99.755859); //Center of US
				}
			}
        }

		/// <summary>
		/// Must be called after construction and before the user works with the form.
		/// savedRouteTrip must not be null, because its RouteTripId is read without a null check.
		/// </summary>
		public void Init(MapRoute route, IList<RouteStop> stops, int routeId, string routeName, DateTime serviceDate, bool optimizeRoute, List<string> failedGeocodes, TripsModel savedRouteTrip)
		{
			this.route = route;
            this.stops = new BindingList<RouteStop>(stops);
            this.routeId = routeId;
            this.routeName = routeName;
            this.serviceDate = serviceDate;
            // Sets the check box through the property.
            this.OptimizeRoute = optimizeRoute;
            this.failedGeocodes = failedGeocodes;
            this.savedRouteTrip = savedRouteTrip;

            // Draws whatever is known now: the markers, plus the route and schedule if a route was
            // passed in.
            this.RefreshMapAndSchedule();

            // A trip that was saved before is routed again straight away so its legs and times are
            // current; the first refresh above draws only the stops.
            if (savedRouteTrip.RouteTripId != null && savedRouteTrip.RouteTripId > 0)
            {
                this.RecomputeRoute();
            }
        }

		/// <summary>
		/// Removing every overlay makes the next RefreshMapAndSchedule create a new overlay and
		/// reset the zoom, provider and render flags.
		/// </summary>
		public void Clear()
		{
			this.gMap.Overlays.Clear();
			this.gridRouteStops.DataSource = null;
			this.lblScheduleSummary.Text = string.Empty;
			this.EnableControls(false);
		}

		/// <summary>
		/// One switch for every user control; RecomputeRoute turns them off and
		/// RefreshMapAndSchedule turns them back on.
		/// </summary>
		private void EnableControls(bool enable)
		{
			this.timeStart.Enabled = enable;
			this.numTimePerMachine.Enabled = enable;
			this.gridRouteStops.Enabled = enable;
			this.btnPrintMap.Enabled = enable;
			this.btnPrintSchedule.Enabled = enable;
			this.btnSaveMap.Enabled = enable;
			// Saving the trip, choosing to optimize and recalculating need the Admin_TestPage
			// permission.
			this.btnSaveRouteTrip.Enabled = enable && Security.HasPermission(Permission.Admin_TestPage);
			this.chkOpitmize.Enabled = enable && Security.HasPermission(Permission.Admin_TestPage);
			this.chkPrintMapImage.Enabled = enable;
			this.chkPrintNotes.Enabled = enable;
			this.btnCalculateRoutes.Enabled = enable && Security.HasPermission(Permission.Admin_TestPage);
		}

		#endregion Form Layout

		#region Route Map Helpers

		/// <summary>
		/// Called from Init and, after a successful recompute, from RefreshOnUiThread. It rebuilds
		/// markers and route in the reused overlay, refits the view, rebinds the grid and resets
		/// the start time.
		/// </summary>
		private void RefreshMapAndSchedule()
		{
			this.Cursor = Cursors.Default;

			GMapOverlay routeOverlay;

			// Overlay 0 is reused so markers and routes are rebuilt in place; the overlays are
			// then cleared and it is added back, so it is always the only overlay.
			if (this.gMap.Overlays.Count > 0)
			{
				routeOverlay = this.gMap.Overlays[0];
			}
			else
			{
				//set up map
				routeOverlay = new GMapAccountOverlay();

				// First-time setup only; later refreshes keep the user's zoom and map type until
				// ZoomAndCenterMarkers refits the view.
				this.gMap.Zoom = DEFAULT_ZOOM;
				this.gMap.MapProvider = GMapProviders.GoogleMap;
				this.gMap.RoutesEnabled = true;
				this.gMap.MarkersEnabled = true;
			}

			// clear map
			routeOverlay.Routes.Clear();
			routeOverlay.Markers.Clear();

			//add stops and markers
			for (var i = 0; i < this.stops.Count; i++)
			{
				// Indexing into the list keeps i in step with the marker number.
				var stop = this.stops[i];

				// Markers are numbered from 1 in list order, which matches the Index shown in the
				// grid.
				var marker = new GMapAccountMarker(stop.Location, Color.Red, i + 1);
				routeOverlay.Markers.Add(marker);

				// Tag carries the stop so the marker can be traced back to its grid row data.
				this.SetAccountMarkerDataAndToolTip(ref marker, stop);
			}

			//add route and place the stops
			if (route != null)
			{
				// The polyline is drawn from the route's own point list, not from the marker
				// positions.
				var newRouteOverlay = new GMapRoute(route.Points, @"Service Route");
				routeOverlay.Routes.Add(newRouteOverlay);

				// The schedule is computed here with the current start time; the start-time reset
				// below may compute it again.
				this.RecalculateScheduleTime();
				this.lblPressRecalculate.Visible = false;
            }
            else
            {
                this.lblScheduleSummary.Text = "";
                this.lblPressRecalculate.Visible = true;
            }

            // The overlay is removed and added back so that the control holds exactly this one
            // overlay.
            this.gMap.Overlays.Clear();
			this.gMap.Overlays.Add(routeOverlay);
			// Fits the view to the markers of this overlay.
			gMap.ZoomAndCenterMarkers(routeOverlay.Id);

			//show schedule
			this.BindGrid();

			// The start is reset to 06:00 on each refresh; this fires timeStart_ValueChanged,
			// which recalculates the schedule when the value changes.
			this.timeStart.DateTime = DateTime.Today.AddHours(6);
			// Also re-enables the buttons that a drag-drop turned off.
			this.EnableControls(true);
		}

		/// <summary>
		/// Moving the track bar zooms the map; gMap_OnMapZoomChanged then writes the map zoom back
		/// to the track bar.
		/// </summary>
		private void trackZoom_ValueChanged(object sender, EventArgs e)
		{
			this.gMap.Zoom = trackZoom.Value;
		}

		/// <summary>
		/// A null MapType leaves the current provider in place.
		/// </summary>
		private void cmbMapType_ValueChanged(object sender, EventArgs e)
		{
			if (cmbMapType.MapType != null)
				this.gMap.MapProvider = cmbMapType.MapType;
		}

		/// <summary>
		/// Keeps the track bar in step when the map zoom changes by mouse wheel; the (int) cast
		/// truncates any fractional zoom.
		/// </summary>
		private void gMap_OnMapZoomChanged()
		{
			this.trackZoom.Value = (int)this.gMap.Zoom;
		}

		/// <summary>
		/// Example tooltip for the third marker with 4 machines: "3 - Depot", then the address
		/// line, then "4 machines".
		/// </summary>
		private void SetAccountMarkerDataAndToolTip(ref GMapAccountMarker marker, RouteStop stop)
		{
			marker.Tag = stop;
			marker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
			marker.ToolTipText = string.Format("{0} - {1}\n{2}\n{3} machines", marker.StopNumber, stop.Description, stop.Address, stop.Machines);
		}

		#endregion Route Map Helpers

		#region Button Handlers

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSaveMap_Click(object sender, EventArgs e)
		{
			this.SaveMap();
		}

		private void btnPrintMap_Click(object sender, EventArgs e)
		{
			this.PrintMap();
		}

		private void btnPrintSchedule_Click(object sender, EventArgs e)
		{
			this.PrintSchedule();
		}

		#endregion Button Handlers

		#region Time/Schedule Tab Handlers

		private void numTimePerMachine_ValueChanged(object sender, EventArgs e)
		{
			this.RecalculateScheduleTime();
            BindGrid();
		}

		private void timeStart_ValueChanged(object sender, EventArgs e)
		{
			this.RecalculateScheduleTime();
            BindGrid();
        }

		/// <summary>
		/// Builds text such as "1 hours, 30 mins" for 90 minutes; a zero span gives an empty
		/// string.
		/// </summary>
		private string FormatTimeSpan(TimeSpan ts)
		{
			var sb = new StringBuilder();

			// TotalHours is positive for any nonzero span, so "0 hours" is printed under one hour;
			// Hours and Minutes drop whole days.
			if (ts.TotalHours > 0)
				sb.Append(string.Format("{0} hours", ts.Hours));

			if (ts.TotalMinutes > 0)
			{
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append(string.Format("{0} mins", ts.Minutes));
			}

			return sb.ToString();
		}

		#endregion Time/Schedule Tab Handlers

		#region Help Methods

		/// <summary>
		/// The snapshot is taken before the dialog opens, so it shows the map as it was when the
		/// button was pressed; any exception is shown through ErrorHandler.Display.
		/// </summary>
		private void SaveMap()
		{
			try
			{
				this.mapImage = gMap.ToImage();

				var saveDialog = new SaveFileDialog
				{
					InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
					DefaultExt = @"png",
					Filter = @"PNG Image|*.png|JPEG Image|*.jpg|BMP Image|*.bmp",
					FilterIndex = 0,
					Title = @"Enter Map Image Filename",
					FileName = @"VendSysRoute.png"
				};

				if (saveDialog.ShowDialog(this) == DialogResult.OK)
				{
					// PNG is the default whenever FilterIndex falls outside 1..3.
					ImageFormat format = ImageFormat.Png;

					// FilterIndex counts from 1, in the order of the Filter list.
					switch (saveDialog.FilterIndex)
					{
						case 1:
							format = ImageFormat.Png;
							break;

						case 2:
							format = ImageFormat.Jpeg;
							break;

						case 3:
							format = ImageFormat.Bmp;
							break;
					}

					// The format comes from the chosen filter, not from the extension typed in the
					// file name.
					this.mapImage.Save(saveDialog.FileName, format);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(ex);
			}
		}

		/// <summary>
		/// Prints a fresh snapshot of the map; unlike SaveMap, errors are not caught here.
		/// </summary>
		private void PrintMap()
		{
			this.mapImage = this.gMap.ToImage();

			var pHelper = new PrintHelper();
			pHelper.PrintImage(@"VendSys Route Map", this.mapImage);
		}

		/// <summary>
		/// The print form gets a new list built from the stops, a fresh map image and the two check
		/// box choices. It opens as a non-modal MDI child of the main form.
		/// </summary>
		private void PrintSchedule()
		{
			var printForm = new RouteStopsPrintForm(this.stops.ToList(), gMap.ToImage(), this.chkPrintMapImage.Checked, this.chkPrintNotes.Checked, this.routeName, this.serviceDate)
			{
				MdiParent = MainForm.Instance
			};
			printForm.Show();
			printForm.BringToFront();
		}

		/// <summary>
		/// Recalculates the ArrivalTime and DepartureTimes for each of the stops to be visited
		/// </summary>
		private void RecalculateScheduleTime()
		{
			// Only the time of day is used from the editor. Example: start 06:00, 10 minutes per
			// machine; stop A has 3 machines and Time of 15 minutes, stop B has 2 machines and
			// Time of 20 minutes. A runs 06:00–06:30, B arrives 06:45 and departs 07:05, and the
			// summary reads "Total time 1 hours, 25 mins, arrive back 07:25 AM".
			var startTime = this.timeStart.DateTime.TimeOfDay;
			// The designer limits this editor to 1..60 minutes with a default of 10.
			var minsPerMachine = TimeSpan.FromMinutes((int)this.numTimePerMachine.Value);

			// time is kept as a TimeSpan from midnight, so a schedule past midnight still counts
			// up, e.g. 23:30 plus 60 minutes gives 24:30 and is shown on the next day.
			var time = startTime;

			foreach (var stop in this.stops)
			{
				// arrival time is the previous departure + drive time between them
				stop.ArrivalTime = DateTime.Today.Add(time);

				// departure time is equal arrival + machines * time per machine
				var serviceTime = TimeSpan.Zero;
				// Service time is machines times minutes per machine, e.g. 3 machines at 10
				// minutes gives 30 minutes; zero or fewer machines gives no time at the stop.
				for (var i = 0; i < stop.Machines; i++)
				{
					serviceTime += minsPerMachine;
				}
				// Departure is written back to the stop, and the grid shows it through the Depart
				// column.
				stop.DepartureTime = stop.ArrivalTime.Add(serviceTime);

				// time is the previous departure time + leg time
				time = stop.DepartureTime - DateTime.Today;
				// stop.Time is taken as the drive time of the leg leaving this stop, so the last
				// stop's leg brings the driver back to the start.
				time += stop.Time;
			}

			// total schedule = final departure time - start time
			lblScheduleSummary.Text = string.Format(@"Total time {0}, arrive back {1:hh:mm tt}", FormatTimeSpan(time - startTime), DateTime.Today.Add(time));
		}

		/// <summary>
		/// Called after each schedule change and on every refresh, so the grid always shows the
		/// current times and order.
		/// </summary>
		private void BindGrid()
		{
			try
			{
                //new data source
                for (int i = 0; i < stops.Count; i++)
                {
                    // Index is renumbered on every bind so that it follows the current list order
                    // after a swap or a recompute.
                    stops[i].Index = i + 1;
                }
                this.gridRouteStops.DataSource = stops;
                // With no active row, MouseMove cannot start a drag until a row is activated
                // again.
                this.gridRouteStops.ActiveRow = null;
            }
            catch (Exception ex)
			{
				ErrorHandler.Display(ex);
			}
		}

        /// <summary>
        /// Runs when the grid binds its data. Only six stop properties stay visible; they are
        /// renamed and formatted, and times are shown on a 24-hour clock.
        /// </summary>
        private void gridRouteStops_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.KeepNamedColumns(this.gridRouteStops, new string[] { "Index", "Description", "Machines", "ArrivalTime", "DepartureTime", "DistanceKm" });

            //Configure main layout
            var band = e.Layout.Bands[0];
            GridHelper.RenameColumn(band, "Index", "#");
            GridHelper.RenameColumn(band, "Description", "Stop Name");
            GridHelper.RenameColumn(band, "ArrivalTime", "Arrive");
            GridHelper.RenameColumn(band, "DepartureTime", "Depart");
            GridHelper.RenameColumn(band, "DistanceKm", "Distance (km)");
            GridHelper.FormatColumn(band, "ArrivalTime", "HH:mm");
            GridHelper.FormatColumn(band, "DepartureTime", "HH:mm");
            GridHelper.FormatColumn(band, "DistanceKm", "0.0");
            GridHelper.SetColumnFixedWidths(band);
            // The description column has its width limits reset, so it is the one column not held
            // at a fixed width.
            band.Columns["Description"].ResetMinWidth();
            band.Columns["Description"].ResetMaxWidth();

            GridHelper.FormatGridAlignment(this.gridRouteStops);
            GridHelper.ShowBandTotals(band);
            // Summaries are removed from the index and time columns, where a sum would mean
            // nothing.
            GridHelper.RemoveBandSummary(band, "ArrivalTime");
            GridHelper.RemoveBandSummary(band, "Index");
            GridHelper.RemoveBandSummary(band, "DepartureTime");

            band.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            this.gridRouteStops.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            GridHelper.AutoSizeGrid(this.gridRouteStops, PerformAutoSizeType.VisibleRows);
        }

        private void gridRouteStops_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelling cell activation keeps the grid read-only while rows can still be dragged.
            e.Cancel = true; //cannot edit in the grid
        }

        private void gridRouteStops_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The drag data here is the selected rows collection, while MouseMove passes a single
            // row.
            this.gridRouteStops.DoDragDrop(this.gridRouteStops.Selected.Rows, DragDropEffects.Move);
        }
        private void gridRouteStops_AfterRowActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Converts the drop point from screen to grid coordinates to find the target row; a drop
        /// that is not over a row does nothing.
        /// </summary>
        private void gridRouteStops_DragDrop(object sender, DragEventArgs e)
        {
            var clientPoint = this.gridRouteStops.PointToClient(new Point(e.X, e.Y));
            var row = this.gridRouteStops.DisplayLayout.UIElement.ElementFromPoint(clientPoint).GetContext(typeof(UltraGridRow), true) as UltraGridRow;

            if (row != null)
            {
                // Because the grid is bound straight to stops and is not sorted, a row's Index
                // equals the stop's position in the list.
                var destIndex = row.Index;
                if (destIndex != 0)
                {
                    var sourceIndex = ((UltraGridRow)e.Data.GetData(typeof(UltraGridRow))).Index;
                    // Swapping changes only the order; the drawn route and the schedule still
                    // reflect the old order until the route is recomputed, which is why saving,
                    // printing and the route lines are switched off below.
                    this.stops.Swap(sourceIndex, destIndex);
                    // A hand-made order must be kept as given, so the next recompute uses
                    // GetOrderedRoute instead of reordering the stops again.
                    OptimizeRoute = false;
                    // Stop 0 is the fixed starting point: a drop onto the first row is ignored
                    // here, DragOver shows no-drop over it, and MouseMove never starts a drag from
                    // it, so only stops after the first can be reordered.
                    this.btnSaveRouteTrip.Enabled = false;
                    this.btnPrintSchedule.Enabled = false;
                    this.btnSaveMap.Enabled = false;
                    this.btnPrintMap.Enabled = false;
                    this.lblPressRecalculate.Visible = true;

                    if (this.gMap.Overlays.Count > 0)
                    {
                        this.gMap.Overlays[0].Routes.Clear();    // remove the route lines
                    }

                    // Image 0 is the warning icon; it marks the calculate button until
                    // RefreshOnUiThread clears it.
                    this.btnCalculateRoutes.Appearance.Image = this.images.Images[0];
                }
            }

        }

        /// <summary>
        /// Routes the stops again in their current order, or optimizes them if the box is ticked.
        /// </summary>
        private void btnCalculateRoutes_Click(object sender, EventArgs e)
        {
            this.RecomputeRoute();
        }

        /// <summary>
        /// Every drag over the grid is accepted as a move, except when it is over the first row.
        /// </summary>
        private void gridRouteStops_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            UltraGrid ug = sender as UltraGrid;
            Point pt = ug.PointToClient(new Point(e.X, e.Y));
            // Dragging within 20 pixels of the top or bottom edge scrolls the grid one line.
            if (pt.Y < 20)
            {
                this.gridRouteStops.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (pt.Y > (ug.Height - 20))
            {
                this.gridRouteStops.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }

            var uiElement = this.gridRouteStops.DisplayLayout.UIElement.ElementFromPoint(pt);
            if (uiElement != null)
            {
                var draggedOverRow = uiElement.GetContext(typeof(UltraGridRow)) as UltraGridRow;
                if (draggedOverRow != null && draggedOverRow.Index == 0)
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        private void gridRouteStops_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts on any left-button mouse move over an active row other than the first.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && this.gridRouteStops.ActiveRow != null && gridRouteStops.ActiveRow.Index != 0)
            {
                this.gridRouteStops.DoDragDrop(this.gridRouteStops.ActiveRow, DragDropEffects.Move);
            }
        }


        /// <summary>
        /// Start a new thread to recompute the route between points based on the new order of the stops to visit.
        /// We show a label on the form to indicate that we are computing so that the user can wait.
        /// </summary>
        private void RecomputeRoute()
        {
            // Controls stay off until RefreshOnUiThread re-enables them through
            // RefreshMapAndSchedule; after a failure they stay off.
            this.EnableControls(false);

            // Listeners are told before the worker starts, while the form is still on the UI
            // thread.
            RouteComputing?.Invoke();

            // The cursor and summary text show progress until RefreshOnUiThread resets them; after
            // a failure the wait cursor stays.
            this.Cursor = Cursors.WaitCursor;
            this.gridRouteStops.Enabled = false;
            this.lblScheduleSummary.Text = @"Computing route ...";
            // A new Thread is a foreground thread by default, so the process keeps running until
            // the calculation ends.
            var routerCalcThread = new System.Threading.Thread(RecomputeRouteThreadStart) { Name = @"RecomputeRouteThread" };
            routerCalcThread.Start();
        }

        /// <summary>
        /// Worker body. It subscribes to the calculator's progress events, computes the route and
        /// the new stop order, and queues the list swap. It then saves the cache and reports the
        /// result through RefreshOnUiThread.
        /// </summary>
        private void RecomputeRouteThreadStart()
        {
            // success and ex carry the outcome from the try block to the finally block.
            bool success = true;
            Exception ex = null;
            try
            {
                var calc = new RouteCalculator();
                calc.FindingRoute += Calculator_FindingRoute;
                calc.ApiRequested += Calculator_ApiRequested;
                calc.FoundNewBestTour += calculator_FoundNewBestTour;
                calc.RouteTripGpsFound += calculator_RouteTripGpsFound;
                // The cache is loaded before routing so that legs found earlier can be reused, and
                // it is written back afterwards with any new legs.
                var cachedRoutes = ClientProxy.Instance.GetRouteTripGpsCache(this.stops);
                // Both calculator methods replace this list through their out parameter; it
                // becomes the form's new stop order.
                var newStops = new List<RouteStop>();

                //find the new route
                if (OptimizeRoute)
                {
                    // Runs on a worker thread, so route is written off the UI thread; it is read
                    // only after RefreshOnUiThread runs.
                    route = calc.GetFastestRoute(this.stops, cachedRoutes, out newStops);
                }
                else
                {
                    route = calc.GetOrderedRoute(this.stops, cachedRoutes, out newStops);
                }

                // The handlers are removed only when routing succeeds, because an exception skips
                // these lines.
                calc.FindingRoute -= Calculator_FindingRoute;
                calc.ApiRequested -= Calculator_ApiRequested;
                calc.FoundNewBestTour -= calculator_FoundNewBestTour;
                calc.RouteTripGpsFound -= calculator_RouteTripGpsFound;
                this.BeginInvoke(new Action(() =>
                {
                    // The new stop list is swapped in on the UI thread because the grid is bound
                    // to this list; the Invoke in the finally block is queued after this
                    // BeginInvoke, so the refresh sees the new order.
                    this.stops = new BindingList<RouteStop>(newStops);
                }));
                // The final write stores the whole cache, including any legs added during this
                // run.
                ClientProxy.Instance.UpdateRouteTripGpsCache(cachedRoutes);
            }
            catch (Exception e)
            {
                ex = e;
                success = false;
            }
            finally
            {
                try
                {
                    // If the form was closed while the route was being computed, there is no
                    // handle to marshal to; any failure of the call itself is swallowed so the
                    // worker thread never throws.
                    if (this.IsHandleCreated && !this.IsDisposed)
                    {
                        // Invoke blocks this worker until the UI has refreshed and RouteCompleted
                        // has fired.
                        this.Invoke(new Action<bool, Exception>(RefreshOnUiThread), success, ex);
                    }
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Carries the cache to the save thread as its single start object; only CachedRoutes is
        /// filled in.
        /// </summary>
        private class SaveCachedRoutesParam
        {
            public CachedRoutes CachedRoutes { get; set; }
            public List<RouteStop> Stops { get; set; }
            public Dictionary<int, List<RouteStop>> AuxiliaryStops { get; set; }
        }

        /// <summary>
        /// Each API call the calculator makes is logged to the server from the calculator's thread.
        /// </summary>
        private void Calculator_ApiRequested(string url, string status, string response)
        {
            ClientProxy.Instance.SaveApiRequest(url, status, response);
        }

        private void Calculator_FindingRoute(string start, string end)
        {
            // BeginInvoke is used so that progress updates never block the calculation thread.
            this.BeginInvoke(new MethodInvoker(() => {
                this.lblScheduleSummary.Text = string.Format(Strings.DrivingRoutes_FindingRoute, start, end);
            }));
        }

        private void calculator_RouteTripGpsFound(CachedRoutes cachedRoutes)
        {
            // Each batch of newly found legs is saved on its own thread so that the route
            // calculation does not wait on the server; the dirty flags are cleared only after the
            // save call returns.
            new System.Threading.Thread(UpdateRouteTripGpsCache) { Name = @"SaveCachedRoutesThread" }.Start(new SaveCachedRoutesParam
            {
                CachedRoutes = cachedRoutes
            });
        }

        /// <summary>
        /// Runs on its own thread with the object passed to Start; a failed save is ignored, so the
        /// next save tries again.
        /// </summary>
        private void UpdateRouteTripGpsCache(object state)
        {
            SaveCachedRoutesParam param = (SaveCachedRoutesParam)state;
            try
            {
                ClientProxy.Instance.UpdateRouteTripGpsCache(param.CachedRoutes);
                param.CachedRoutes.ClearDirtyCache();
            }
            catch (Exception)
            {
                // the dirty flags stay set when the save does not complete
            }
        }

        private void calculator_FoundNewBestTour(TspEventArgs e, RouteStops stops)
        {
            if (InvokeRequired)
            {
                // Called from the calculation thread; re-invoked on the UI thread because it
                // updates a label.
                this.Invoke(new Action<TspEventArgs, RouteStops>(calculator_FoundNewBestTour), e, stops);
                return;
            }
            // Example: while the search runs, generation 42 shows "Calculating route (42)"; the
            // final event shows "Route found".
            if (e.Complete)
            {
                this.lblScheduleSummary.Text = @"Route found";
            }
            else
            {
                this.lblScheduleSummary.Text = string.Format(@"Calculating route ({0})", e.Generation);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from the worker. On success the save button gets
        /// the warning image to show that the new order is not yet saved, the calculate button's
        /// warning is cleared and the map and schedule are redrawn. On failure only the error is
        /// shown.
        /// </summary>
        private void RefreshOnUiThread(bool success, Exception ex)
        {
            if (success)
            {
                this.Cursor = Cursors.Default;
                this.gridRouteStops.Enabled = true;
                this.btnSaveRouteTrip.Appearance.Image = this.images.Images[0];
                this.btnCalculateRoutes.Appearance.Image = null;
                this.RefreshMapAndSchedule();
            }
            else
            {
                ErrorHandler.Display(ex);
            }
            RouteCompleted?.Invoke();
        }

        private void btnSaveRouteTrip_Click(object sender, EventArgs e)
        {
            // Errors from SaveRouteTrip are handled by ClientProxy.TryCatch, which is given the
            // form's cursor and a message.
            ClientProxy.TryCatch(SaveRouteTrip, this.Cursor, @"Error saving order of stops");
        }

        /// <summary>
        /// Example: stops with account ids 0, 42, 7 and 15 give Accounts "7, 15, 42" and the legs
        /// (42,1), (7,2) and (15,3). The stop with id 0 is left out of both, while a negative id
        /// would appear in Legs but not in Accounts.
        /// </summary>
        private void SaveRouteTrip()
        {
            RouteTripModel routeTripModel = new RouteTripModel();

            // An Id of 0 asks for a new trip; the returned id is stored on the model before
            // TripSaved fires.
            routeTripModel.Id = savedRouteTrip?.RouteTripId ?? 0;
            // RouteId and IsOptimized are sent with the trip.
            routeTripModel.RouteId = routeId;
            routeTripModel.IsOptimized = OptimizeRoute;

            // Accounts holds the positive account ids sorted by id, so the same set of stops gives
            // the same text whatever the visiting order.
            var accountIds = stops.Where(s => (s.AccountId > 0)).OrderBy(s => s.AccountId).Select(s => s.AccountId.ToString()).ToArray();
            routeTripModel.Accounts = string.Join(@", ", accountIds);

            routeTripModel.Legs = new List<RouteLegModel>();

            foreach (RouteStop stop in stops)
            {
                if (stop.AccountId != 0)
                {
                    // StopNumber is the zero-based position in the full list, stops without an
                    // account included, so it matches the grid's # minus 1.
                    routeTripModel.Legs.Add(new RouteLegModel { AccountId = stop.AccountId, StopNumber = Convert.ToInt16(stops.IndexOf(stop)) });
                }
            }

            // The server's id replaces the one sent, so the model passed to TripSaved holds the
            // stored id.
            routeTripModel.Id = ClientProxy.Instance.SaveRouteTrip(routeTripModel);
            MessageBox.Show(this, @"The order of accounts to be visited has been saved.  It will be downloaded to VendSys Mobile whenever the driver has to visit these accounts on the same day.", @"Save successful");

            TripSaved?.Invoke(routeTripModel);
            // Clears the unsaved warning that RefreshOnUiThread set.
            this.btnSaveRouteTrip.Appearance.Image = null;
        }

        #endregion Help Methods


        #region Protected Methods

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the image list, so it is disposed together with the form.
			if (disposing && (this.components != null))
			{
			    this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Protected Methods

	    /// <summary>
	    /// Designer setup. The constructor later overrides the zoom limits and zoom values, and the
	    /// provider set here is GoogleMap only after the constructor runs. numTimePerMachine is
	    /// limited to 1..60 with a default of 10, timeStart takes hh:mm and spins one hour at a
	    /// time, and the image list holds the warning icon at index 0.
	    /// </summary>
	    private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteServiceMapForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.trackZoom = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblZoom = new Infragistics.Win.Misc.UltraLabel();
            this.lblMapType = new Infragistics.Win.Misc.UltraLabel();
            this.gMap = new GMap.NET.WindowsForms.GMapControl();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintMap = new Infragistics.Win.Misc.UltraButton();
            this.gridRouteStops = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnSaveMap = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintSchedule = new Infragistics.Win.Misc.UltraButton();
            this.timeStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblScheduleSummary = new Infragistics.Win.Misc.UltraLabel();
            this.numTimePerMachine = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbMapType = new Cytatra.VendSys.Core.Geocoding.MapTypeComboBox();
            this.chkPrintMapImage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnSaveRouteTrip = new Infragistics.Win.Misc.UltraButton();
            this.lblClickAndDrag = new Infragistics.Win.Misc.UltraLabel();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.chkPrintNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnCalculateRoutes = new Infragistics.Win.Misc.UltraButton();
            this.chkOpitmize = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblPressRecalculate = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRouteStops)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePerMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMapType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintMapImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpitmize)).BeginInit();
            this.SuspendLayout();
            // 
            // trackZoom
            // 
            resources.ApplyResources(this.trackZoom, "trackZoom");
            this.trackZoom.MaxValue = 18;
            this.trackZoom.MinValue = 5;
            this.trackZoom.Name = "trackZoom";
            this.trackZoom.Value = 12;
            this.trackZoom.ValueObject = ((object)(12));
            this.trackZoom.ValueChanged += new System.EventHandler(this.trackZoom_ValueChanged);
            // 
            // lblZoom
            // 
            resources.ApplyResources(this.lblZoom, "lblZoom");
            resources.ApplyResources(appearance1, "appearance1");
            this.lblZoom.Appearance = appearance1;
            this.lblZoom.Name = "lblZoom";
            // 
            // lblMapType
            // 
            resources.ApplyResources(this.lblMapType, "lblMapType");
            resources.ApplyResources(appearance2, "appearance2");
            this.lblMapType.Appearance = appearance2;
            this.lblMapType.Name = "lblMapType";
            // 
            // gMap
            // 
            this.gMap.AllowDrop = true;
            resources.ApplyResources(this.gMap, "gMap");
            this.gMap.Bearing = 0F;
            this.gMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gMap.CanDragMap = true;
            this.gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMap.GrayScaleMode = false;
            this.gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMap.LevelsKeepInMemmory = 5;
            this.gMap.MarkersEnabled = true;
            this.gMap.MaxZoom = 17;
            this.gMap.MinZoom = 2;
            this.gMap.MouseWheelZoomEnabled = true;
            this.gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMap.Name = "gMap";
            this.gMap.NegativeMode = false;
            this.gMap.PolygonsEnabled = true;
            this.gMap.RetryLoadTile = 0;
            this.gMap.RoutesEnabled = true;
            this.gMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMap.ShowTileGridLines = false;
            this.gMap.Zoom = 2;
            this.gMap.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.gMap_OnMapZoomChanged);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrintMap
            // 
            resources.ApplyResources(this.btnPrintMap, "btnPrintMap");
            this.btnPrintMap.Name = "btnPrintMap";
            this.btnPrintMap.Click += new System.EventHandler(this.btnPrintMap_Click);
            // 
            // gridRouteStops
            // 
            this.gridRouteStops.AllowDrop = true;
            resources.ApplyResources(this.gridRouteStops, "gridRouteStops");
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRouteStops.DisplayLayout.Appearance = appearance4;
            this.gridRouteStops.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridRouteStops.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRouteStops.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRouteStops.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRouteStops.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridRouteStops.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRouteStops.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridRouteStops.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRouteStops.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRouteStops.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRouteStops.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.gridRouteStops.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridRouteStops.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridRouteStops.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridRouteStops.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRouteStops.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.gridRouteStops.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRouteStops.DisplayLayout.Override.CellAppearance = appearance11;
            this.gridRouteStops.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridRouteStops.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRouteStops.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance12, "appearance12");
            this.gridRouteStops.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.gridRouteStops.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.AlphaLevel = ((short)(30));
            appearance14.BackColor = System.Drawing.Color.Green;
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance14.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance14.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridRouteStops.DisplayLayout.Override.HotTrackRowAppearance = appearance14;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.gridRouteStops.DisplayLayout.Override.RowAppearance = appearance16;
            this.gridRouteStops.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridRouteStops.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRouteStops.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRouteStops.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRouteStops.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.gridRouteStops.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRouteStops.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRouteStops.Name = "gridRouteStops";
            this.gridRouteStops.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRouteStops_InitializeLayout);
            this.gridRouteStops.AfterRowActivate += new System.EventHandler(this.gridRouteStops_AfterRowActivate);
            this.gridRouteStops.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridRouteStops_BeforeCellActivate);
            this.gridRouteStops.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.gridRouteStops_SelectionDrag);
            this.gridRouteStops.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridRouteStops_DragDrop);
            this.gridRouteStops.DragOver += new System.Windows.Forms.DragEventHandler(this.gridRouteStops_DragOver);
            this.gridRouteStops.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridRouteStops_MouseMove);
            // 
            // btnSaveMap
            // 
            resources.ApplyResources(this.btnSaveMap, "btnSaveMap");
            this.btnSaveMap.Name = "btnSaveMap";
            this.btnSaveMap.Click += new System.EventHandler(this.btnSaveMap_Click);
            // 
            // btnPrintSchedule
            // 
            resources.ApplyResources(this.btnPrintSchedule, "btnPrintSchedule");
            appearance18.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.print;
            this.btnPrintSchedule.Appearance = appearance18;
            this.btnPrintSchedule.Name = "btnPrintSchedule";
            this.btnPrintSchedule.Click += new System.EventHandler(this.btnPrintSchedule_Click);
            // 
            // timeStart
            // 
            this.timeStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.timeStart, "timeStart");
            this.timeStart.FormatString = "";
            this.timeStart.MaskInput = "{LOC}hh:mm";
            this.timeStart.Name = "timeStart";
            this.timeStart.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            dateTimeIncrement1.Hours = 1;
            this.timeStart.SpinIncrement = dateTimeIncrement1;
            this.timeStart.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.EndsAndIncrements;
            this.timeStart.ValueChanged += new System.EventHandler(this.timeStart_ValueChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance19, "appearance17");
            this.ultraLabel1.Appearance = appearance19;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance20, "appearance18");
            this.ultraLabel2.Appearance = appearance20;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // lblScheduleSummary
            // 
            resources.ApplyResources(this.lblScheduleSummary, "lblScheduleSummary");
            resources.ApplyResources(appearance21, "appearance19");
            this.lblScheduleSummary.Appearance = appearance21;
            this.lblScheduleSummary.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblScheduleSummary.Name = "lblScheduleSummary";
            // 
            // numTimePerMachine
            // 
            resources.ApplyResources(this.numTimePerMachine, "numTimePerMachine");
            this.numTimePerMachine.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numTimePerMachine.MaskInput = "nn";
            this.numTimePerMachine.MaxValue = 60;
            this.numTimePerMachine.MinValue = 1;
            this.numTimePerMachine.Name = "numTimePerMachine";
            this.numTimePerMachine.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numTimePerMachine.Value = 10;
            this.numTimePerMachine.ValueChanged += new System.EventHandler(this.numTimePerMachine_ValueChanged);
            // 
            // cmbMapType
            // 
            resources.ApplyResources(this.cmbMapType, "cmbMapType");
            this.cmbMapType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbMapType.MapType = null;
            this.cmbMapType.Name = "cmbMapType";
            this.cmbMapType.ValueChanged += new System.EventHandler(this.cmbMapType_ValueChanged);
            // 
            // chkPrintMapImage
            // 
            resources.ApplyResources(this.chkPrintMapImage, "chkPrintMapImage");
            this.chkPrintMapImage.Name = "chkPrintMapImage";
            // 
            // btnSaveRouteTrip
            // 
            resources.ApplyResources(this.btnSaveRouteTrip, "btnSaveRouteTrip");
            this.btnSaveRouteTrip.Name = "btnSaveRouteTrip";
            this.btnSaveRouteTrip.Click += new System.EventHandler(this.btnSaveRouteTrip_Click);
            // 
            // lblClickAndDrag
            // 
            resources.ApplyResources(this.lblClickAndDrag, "lblClickAndDrag");
            appearance22.ForeColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(appearance22, "appearance20");
            this.lblClickAndDrag.Appearance = appearance22;
            this.lblClickAndDrag.Name = "lblClickAndDrag";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "warning.png");
            // 
            // chkPrintNotes
            // 
            resources.ApplyResources(this.chkPrintNotes, "chkPrintNotes");
            this.chkPrintNotes.Checked = true;
            this.chkPrintNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintNotes.Name = "chkPrintNotes";
            // 
            // btnCalculateRoutes
            // 
            resources.ApplyResources(this.btnCalculateRoutes, "btnCalculateRoutes");
            this.btnCalculateRoutes.Name = "btnCalculateRoutes";
            this.btnCalculateRoutes.Click += new System.EventHandler(this.btnCalculateRoutes_Click);
            // 
            // chkOpitmize
            // 
            resources.ApplyResources(this.chkOpitmize, "chkOpitmize");
            this.chkOpitmize.Name = "chkOpitmize";
            // 
            // lblPressRecalculate
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance15.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance15.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance15.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblPressRecalculate.Appearance = appearance15;
            resources.ApplyResources(this.lblPressRecalculate, "lblPressRecalculate");
            this.lblPressRecalculate.Name = "lblPressRecalculate";
            // 
            // RouteServiceMapForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblPressRecalculate);
            this.Controls.Add(this.chkOpitmize);
            this.Controls.Add(this.btnCalculateRoutes);
            this.Controls.Add(this.chkPrintNotes);
            this.Controls.Add(this.chkPrintMapImage);
            this.Controls.Add(this.numTimePerMachine);
            this.Controls.Add(this.lblScheduleSummary);
            this.Controls.Add(this.timeStart);
            this.Controls.Add(this.btnSaveRouteTrip);
            this.Controls.Add(this.btnPrintSchedule);
            this.Controls.Add(this.cmbMapType);
            this.Controls.Add(this.gridRouteStops);
            this.Controls.Add(this.btnSaveMap);
            this.Controls.Add(this.btnPrintMap);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.trackZoom);
            this.Controls.Add(this.lblZoom);
            this.Controls.Add(this.lblClickAndDrag);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblMapType);
            this.Controls.Add(this.gMap);
            this.Name = "RouteServiceMapForm";
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRouteStops)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePerMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMapType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintMapImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpitmize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region Controls

		private UltraTrackBar trackZoom;
		private UltraLabel lblZoom;
		private UltraLabel lblMapType;
		private GMapControl gMap;
		private System.ComponentModel.IContainer components;
		private UltraButton btnClose;
		private UltraButton btnPrintMap;
		private UltraGrid gridRouteStops;
		private MapTypeComboBox cmbMapType;
		private UltraButton btnSaveMap;
		private UltraButton btnPrintSchedule;
		private UltraDateTimeEditor timeStart;
		private UltraLabel ultraLabel1;
		private UltraLabel ultraLabel2;
		private UltraLabel lblScheduleSummary;
		private UltraNumericEditor numTimePerMachine;
		private UltraCheckEditor chkPrintMapImage;
        private UltraButton btnSaveRouteTrip;
        private UltraLabel lblClickAndDrag;
        /// <summary>
        /// Index 0 is the warning icon used on the calculate and save buttons.
        /// </summary>
        private System.Windows.Forms.ImageList images;
        private UltraCheckEditor chkPrintNotes;
        private UltraButton btnCalculateRoutes;
        /// <summary>
        /// Ticked means the next recompute reorders the stops; a row drag clears it.
        /// </summary>
        private UltraCheckEditor chkOpitmize;
        private UltraLabel lblPressRecalculate;

        #endregion Controls
    }

    #endregion RouteServiceMapForm
}
