/*
 * Shows the GPS trails of a warehouse's routes for one chosen day on a GMap.NET map, beside a grid
 * of those routes. Choosing a region loads its warehouses. Choosing a warehouse or a date reloads
 * a three-table data set of routes, GPS points and account stops. Each route becomes a colored
 * line on one shared overlay, and each geocoded account becomes a marker of the same color.
 * Waypoints are appended from GPS rows newer than the form-wide lastUpdate watermark, and stops
 * the path passes are marked visited. For today only, a GPSTracker with a 10000 ms interval merges
 * new rows into the same data set and triggers a redraw, while AutoTrack decides whether the map
 * follows the selected route.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;

using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Geocoding;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserInterface.Classes;

namespace Cytatra.VendSys.UserInterface
{
	/// <summary>
	/// The form's state is the current data set and its tables, one overlay holding both route
	/// lines and account markers, the time watermark, and the following flag with its target route.
	/// </summary>
	public class RouteGPSTrackingForm : BaseBlankForm
	{
		private enum TrackingOption { All, None, MovingOnly };

		#region Variables

		/// <summary>
		/// Replaced on each LoadRoutes. Polled data sets are merged into it, so dtGPSData, which
		/// refers to one of its tables, sees the new rows.
		/// </summary>
		private DataSet dsRoutes;
		private DataTable dtRoute;
		private DataTable dtGPSData;
		private DataTable dtAccount;

		private Dictionary<string, Color> routeColors = new Dictionary<string, Color>();
		private List<Color> knownColors = new List<Color>();

		/// <summary>
		/// Null only before the first LoadRoutes. After that it holds the newest RecordedTime
		/// drawn, or the day's start if no points exist.
		/// </summary>
		private DateTime? lastUpdate;

		/// <summary>
		/// Created once in the constructor and never replaced. ClearOverlayRoutes and
		/// CreateOverlayRoutes empty and refill it on each load.
		/// </summary>
		private GMapOverlay overlay;
		private GPSTracker tracker;
		/// <summary>
		/// Passed to each new GPSTracker; 10000 ms is ten seconds.
		/// </summary>
		private const int POLL_INTERVAL_MILLISECONDS = 10000;

		private bool autoTrack = false;
		/// <summary>
		/// The map route whose name matches the active grid row's Route cell. A null value makes
		/// AutoTrackCurrentRoute fall back to headquarters or to fitting all routes.
		/// </summary>
		private MapRoute autoTrackRoute;

		/// <summary>
		/// At run time these bounds override the designer's MinZoom of 2 and Zoom of 2, and the
		/// trackbar range is copied from them.
		/// </summary>
		private const int MIN_ZOOM = 5;
		private const int MAX_ZOOM = 17;
		private const int DEFAULT_ZOOM = 8;

		#endregion

		private System.ComponentModel.IContainer components;

        
		#region Constructors

		public RouteGPSTrackingForm()
		{
			InitializeComponent();
			// The overlay's Id is what AutoTrackCurrentRoute later passes to ZoomAndCenterRoutes.
			overlay = new GMapAccountOverlay();
			gMap.Overlays.Add(overlay);
			gMap.MarkersEnabled = true;

			if (!DesignMode)
			{
				gMap.MinZoom = MIN_ZOOM;
				gMap.MaxZoom = MAX_ZOOM;
				gMap.Zoom = DEFAULT_ZOOM;
				// The trackbar limits mirror the map's zoom limits (5 to 17), so the cast zoom
				// value always fits the trackbar.
				trackZoom.MinValue = gMap.MinZoom;
				trackZoom.MaxValue = gMap.MaxZoom;
				trackZoom.Value = (int)gMap.Zoom;

				// Left-button drags pan the map.
				gMap.DragButton = MouseButtons.Left;

				cmbMapType.MapType = GMapProviders.BingMap;
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Read by UpdateRouteWaypoints after each pass to decide whether to re-center. It is set
		/// true by every load and row selection, and false by every zoom change.
		/// </summary>
		public bool AutoTrack
		{
			get { return autoTrack; }
			set
			{
				autoTrack = value;
				chkTracking.Checked = value;
				// The tracking checkbox is only shown while a poller is running, which happens
				// only for today's date.
				if (tracker != null && tracker.Running)
				{
					chkTracking.Visible = true;
				}
				else			
				{
					chkTracking.Visible = false;
				}
			}
		}

		#endregion
		
		#region Events

		/// <summary>
		/// Regions load first. Setting the date afterwards reloads nothing until a warehouse is
		/// chosen, because dtpFromDate_ValueChanged checks the warehouse selection.
		/// </summary>
		private void RouteGPSTrackingForm_Load(object sender, EventArgs e)
		{
			LoadRegions();
			dtpFromDate.Date = DateTime.Today;

			GMapHelper.GotoCompanyHeadquarters(gMap);
		}

		/// <summary>
		/// Like the other loaders, the work runs through ClientProxy.Instance.PerformOperation
		/// together with the form's Cursor and an error text for that step.
		/// </summary>
		private void LoadRegions()
		{
			ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
			{
				cmbRegion.Load(false);
			}), Cursor, "Error loading regions.");
		}

		/// <summary>
		/// Picking a region only refills the warehouse combo. Routes load later, when the warehouse
		/// combo raises its own ValueChanged.
		/// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			if (this.cmbRegion.SelectedItem != null)
			{
				this.LoadWarehouses(cmbRegion.RegionId);
			}
		}

		private void LoadWarehouses(int regionId)
		{
			ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
			{
				cmbWarehouse.Load(regionId, false, false);
				cmbWarehouse.Enabled = true;
			}), Cursor, "Error loading warehouses");
		}

		/// <summary>
		/// Unlike the date handler, this reloads without checking for a selected warehouse.
		/// </summary>
		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			LoadRoutes();
		}

		/// <summary>
		/// Rebuilds the whole view in a fixed order: stop polling, clear routes, fetch, rebind,
		/// reset the watermark and following, build routes and markers, draw waypoints, restart
		/// polling for today, then center and reload tiles.
		/// </summary>
		private void LoadRoutes()
		{
			ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
			{
				// The tracker is stopped before the data set is replaced, so a poll cannot merge
				// into tables that are about to be swapped out.
				this.StopGPSTracker();

				this.ClearOverlayRoutes();

				// A past day is queried as a closed range from midnight to the next midnight. For
				// today the end is left open and the poller supplies later positions.
				DateTime? end = dtpFromDate.Date.AddDays(1);

				if (dtpFromDate.Date == DateTime.Today)
				{
					end = null;		
				}

				// For a past day D the request covers D at 00:00 up to D+1 at 00:00. For today the
				// end argument is null.
				dsRoutes = ClientProxy.Instance.GetRouteGPSTrackingInfo(cmbRegion.RegionId, cmbWarehouse.WarehouseId, dtpFromDate.Date, end);

				// Tables are read by position. Table 0 holds the routes, table 1 the GPS points
				// with RouteId, Latitude, Longitude, Speed and RecordedTime, and table 2 the
				// account stops keyed by RouteId.
				dtRoute = dsRoutes.Tables[0];
				dtGPSData = dsRoutes.Tables[1];
				dtAccount = dsRoutes.Tables[2];

				this.gridRoutes.DataSource = dtRoute;

				// Clearing first is needed because WinForms throws if a second binding is added to
				// the same Text property.
				lblRouteName.DataBindings.Clear();
				lblDriverName.DataBindings.Clear();
				lblLastUpdate.DataBindings.Clear();
				lblRouteName.DataBindings.Add("Text", dtRoute, "Route");
				lblDriverName.DataBindings.Add("Text", dtRoute, "Driver");
				lblLastUpdate.DataBindings.Add("Text", dtRoute, "LastUpdate");

				// This is the starting watermark for UpdateRouteWaypoints: only GPS rows recorded
				// after it are drawn. Setting it to the chosen day's start means the first pass
				// draws every row loaded for that day.
				this.lastUpdate = dtpFromDate.DateTime;

				// Setting this re-checks the tracking box. Clearing the route makes
				// AutoTrackCurrentRoute fit all routes until a grid row is activated.
				this.AutoTrack = true;
				autoTrackRoute = null;

				this.CreateOverlayRoutes();
				// This pass also moves lastUpdate up to the newest loaded RecordedTime, and that
				// value is what StartGPSTracker hands the tracker.
				UpdateRouteWaypoints();

				if (dtpFromDate.Date == DateTime.Today)
				{
					StartGPSTracker();
					chkTracking.Visible = true;
				}

				// Centering runs after the draw because AutoTrackCurrentRoute reads each route's
				// end point and dtGPSData's row count.
				this.CenterSelectedRoute();

				this.gMap.ReloadMap();
			}), Cursor, "Error loading routes");
		}

		private void gridRoutes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			GridHelper.KeepNamedColumns(this.gridRoutes, "Route", "Driver", "Speed", "StopsVisited");
			GridHelper.FormatColumn(band, "Speed", "0");						
			GridHelper.FormatColumnAlignment(band);
			GridHelper.SetColumnFixedWidth(band, "Speed", 50);
			// StopsVisited gets its width before it is renamed to Progress, so the earlier calls
			// find it under its original name.
			GridHelper.SetColumnFixedWidth(band, "StopsVisited", 75);
			GridHelper.RenameColumnIfExists(band, "StopsVisited", "Progress");
			GridHelper.AutoSizeGrid(this.gridRoutes, PerformAutoSizeType.VisibleRows, true);
		}

		private void gridRoutes_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			// Cancelling cell activation keeps the grid a read-only row picker; row activation
			// still fires AfterRowActivate.
			e.Cancel = true;
		}

		// Notify that a route was selected
		private void OnRouteSelected()
		{
			// Selecting a row turns following back on, even after a zoom cleared it.
			this.AutoTrack = true;
			if (overlay != null && this.gridRoutes.ActiveRow != null)
			{			
				// Routes are matched by name, because CreateOverlayRoutes names each GMapRoute
				// from the same Route column. If no name matches, autoTrackRoute keeps its
				// previous value.
				string route = (string)this.gridRoutes.ActiveRow.Cells["Route"].Value;
				foreach (MapRoute mr in overlay.Routes)
				{
					if (mr.Name == route)
					{
						autoTrackRoute = mr;
						break;
					}
				}

				AutoTrackCurrentRoute();
			}
		}

		private void ClearOverlayRoutes()
		{
			// Only route lines are removed here. Markers are cleared at the start of
			// CreateOverlayRoutes, so both calls must run on each load.
			if (overlay != null)
			{
				overlay.Routes.Clear();			
			}
		}

		private void CreateOverlayRoutes()
		{
			if (overlay != null)
			{
				overlay.Markers.Clear();
				// Markers are rebuilt from scratch here, while routes are cleared separately in
				// ClearOverlayRoutes.
				foreach(DataRow dr in dtRoute.Rows)
				{
					string routeName = dr["Route"].ToString();
					// Each line starts empty and gets its points from UpdateRouteWaypoints. Its
					// Tag holds the route row, so that method can read Id and write the live
					// counters.
					GMapRoute map = new GMapRoute(new List<PointLatLng>(), routeName);
					map.Tag = dr;
					// The same color is used for the grid row in gridRoutes_InitializeRow and for
					// this route's account markers.
					Color color = GMapHelper.GetColorForRoute(routeName);					
					map.Stroke.Color = color;										
					overlay.Routes.Add(map);

					// Create markers for the accounts
					if (dtAccount != null)
					{
						// For example, a route row with Id 12 selects the account rows matching
						// "RouteId = 12".
						foreach (DataRow drAccount in dtAccount.Select(string.Format("RouteId = {0}", dr["Id"])))
						{
							CreateAccountMarker(color, drAccount);
							// TotalStops counts every account row for the route, including ones
							// that could not be geocoded. It becomes the progress bar maximum in
							// gridRoutes_InitializeRow. The count is added to the value the row
							// arrived with, so it grows each time this runs on the same table.
							dr["TotalStops"] = ((int)dr["TotalStops"]) + 1;
						}
					}
				}				
			}
		}

		/// <summary>
		/// Geocodes the account through GMapHelper.FindPositionForAccount. A marker is added only
		/// when the status is success and a point came back.
		/// </summary>
		private void CreateAccountMarker(Color color, DataRow dr)
		{
			GeoCoderStatusCode status = GeoCoderStatusCode.G_GEO_SUCCESS;
			PointLatLng? point = GMapHelper.FindPositionForAccount(dr, out status);
			
			if (status == GeoCoderStatusCode.G_GEO_SUCCESS && point.HasValue)
			{			
				GMapAccountMarker marker = new GMapAccountMarker(point.Value, color);										
				overlay.Markers.Add(marker);									

				SetAccountMarkerDataAndToolTip(ref marker, dr);

				// Mapped records whether geocoding placed this account on the map; a failed lookup
				// leaves the account without a marker.
				dr["Mapped"] = true;
			}
			else
			{
				dr["Mapped"] = false;
			}
		}

		private void SetAccountMarkerDataAndToolTip(ref GMapAccountMarker marker, DataRow dr)
		{
			// The Tag links the marker back to its account row, which UpdateRouteWaypoints reads
			// and writes through Visited. The tooltip lists route, account, address and city line,
			// one per line.
			marker.Tag = dr;
			marker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
			marker.ToolTipText = string.Format("{0}\n{1}\n{2}\n{3}",
					dr["Route"],
					dr["Account"],
					dr["Address1"],
					dr["CityStateZip"]);
		}

		/// <summary>
		/// Appends new GPS points to each route line, credits stops the path passes and refreshes
		/// the route row's live values. It then repaints and, while following, re-centers.
		/// </summary>
		private void UpdateRouteWaypoints()
		{
			if (overlay != null)
			{
				// The cutoff is captured once so every route uses it. Example: with since at 9:00,
				// route A has points at 9:05 and route B at 9:03. lastUpdate becomes 9:05 during
				// A's loop, but B's 9:03 point is still drawn.
				DateTime? since = lastUpdate;
				foreach (MapRoute mr in overlay.Routes)
				{
					DataRow dr = (DataRow)mr.Tag;
					int routeId = (int)dr["Id"];

					// lastUpdate is one watermark for the whole form, moved forward by whichever
					// route's point is newest. Each pass appends only rows newer than its value when
					// the pass began, in time order, so merged poll data does not redraw points already added.
					string filter = string.Format("RouteId = {0} and RecordedTime > \'{1}\'", routeId, since);
					foreach (DataRow gps in dtGPSData.Select(filter, "RecordedTime"))
					{
						double latitude = (double)gps["Latitude"];
						double longitude = (double)gps["Longitude"];
						double speed = (double)gps["Speed"];
						DateTime recordedTime = (DateTime)gps["RecordedTime"];

						// The previous end of the route is read before the new point is added.
						// That way the segment from the old end to the new waypoint is what gets
						// tested against account markers.
						PointLatLng? traveledTo = mr.To;
						
						PointLatLng waypoint = new PointLatLng(latitude, longitude);
						mr.Points.Add(waypoint);
						
						// The helper receives the route row, the previous end (null for a route's
						// first point) and the new point, and returns one marker or null. So at
						// most one stop is credited per segment.
						GMapMarker markerInPath = GMapHelper.GetMarkerInRoutePath(dr, traveledTo, waypoint, overlay.Markers);
						if (markerInPath != null)
						{
							DataRow drMap = (DataRow)markerInPath.Tag;
							// The Visited flag lives on the account row, so a stop passed more
							// than once is counted only once in StopsVisited.
							if (!(bool)drMap["Visited"])
							{
								drMap["Visited"] = true;
								dr["StopsVisited"] = ((int)dr["StopsVisited"]) + 1;
							}
						}

						// The newest row seen updates the route's LastUpdate, speed and distance.
						// DistanceDriven is the route's length converted from km to miles.
						dr["LastUpdate"] = recordedTime;
						dr["Speed"] = speed;
						dr["DistanceDriven"] = mr.Distance.ConvertKmToMiles();
						if (recordedTime > lastUpdate)
						{
							this.lastUpdate = recordedTime;
						}
					}
				}
				// The map is repainted once after all routes rather than once per point.
				gMap.Invalidate();
				if (AutoTrack)
				{
					AutoTrackCurrentRoute();
				}
			}
		}

		private void AutoTrackCurrentRoute()
		{
			// Fallback order: follow the selected route's latest point; with no GPS data at all,
			// show headquarters; otherwise fit every route.
			if (autoTrackRoute != null && autoTrackRoute.To.HasValue)
			{
				// Following moves the map center to the route's newest point, its To value,
				// without touching the zoom.
				gMap.Position = autoTrackRoute.To.Value;
			}
			else if (dtGPSData.Rows.Count == 0)
			{
				// Reached only when the loaded data has no GPS rows and the selected route has no
				// end point.
				GMapHelper.GotoCompanyHeadquarters(gMap);
			}
			else
			{
				// ZoomAndCenterRoutes can change the zoom, which runs gMap_OnMapZoomChanged and
				// clears AutoTrack, so the saved value is written back afterwards.
				bool track = AutoTrack;
				gMap.ZoomAndCenterRoutes(overlay.Id);
				AutoTrack = track;
			}
		}

		private void dtpFromDate_ValueChanged(object sender, EventArgs e)
		{
			// A date change refetches everything. Moving to or from today also decides whether
			// polling restarts.
			if (this.cmbWarehouse.SelectedItem != null)
			{
				this.LoadRoutes();
			}
		}

		private void StartGPSTracker()
		{
			// lastUpdate is always set by LoadRoutes before this runs, so the poller starts from
			// the same watermark the first draw used.
			tracker = new GPSTracker(cmbRegion.RegionId, cmbWarehouse.WarehouseId, lastUpdate.Value, POLL_INTERVAL_MILLISECONDS);
			tracker.OnGPSDataUpdated += tracker_OnGPSDataUpdated;
			tracker.OnGPSDataError += tracker_OnGPSDataError;
			tracker.Start();
		}

		private void tracker_OnGPSDataError(object sender, GPSDataErrorEventArgs e)
		{
		}

		private void tracker_OnGPSDataUpdated(object sender, GPSDataEventArgs e)
		{
			// With no data set loaded, the merge is skipped, but the existing lines are still
			// updated from dtGPSData.
			if (dsRoutes != null)
			{
				// Polled rows are merged into the same tables that UpdateRouteWaypoints filters,
				// so only rows newer than lastUpdate get drawn.
				dsRoutes.Merge(e.GpsDataSet);
			}
			UpdateRouteWaypoints();
		}

		private void StopGPSTracker()
		{
			// The field is cleared only for a running tracker. LoadRoutes and FormClosing both
			// call this.
			if (tracker != null && tracker.Running)
			{
				tracker.Stop();
				tracker = null;
			}
		}

		private void trackZoom_ValueChanged(object sender, EventArgs e)
		{
			// This handler and gMap_OnMapZoomChanged keep the trackbar and the map's zoom in step.
			gMap.Zoom = trackZoom.Value;
		}

		private void gMap_OnMapZoomChanged()
		{
			trackZoom.Value = (int)gMap.Zoom;
			// Any zoom change, including one from the trackbar, turns following off, except the
			// fit-all-routes zoom, which restores it.
			// AutoTrackCurrentRoute only pans, so following would otherwise fight the user's view.
			AutoTrack = false;
		}

		private void gridRoutes_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Runs as the grid binds each route row. It colors the row like its route line and
			// puts a progress bar editor in the StopsVisited cell.
			Infragistics.Win.Appearance app = e.Row.Appearance;

			string routeName = e.Row.Cells["Route"].Value.ToString();
			app.BackColor = GMapHelper.GetColorForRoute(routeName);
			app.BackColor2 = Color.Gray;
			app.BackGradientStyle = GradientStyle.VerticalBump;
			app.BackGradientAlignment = GradientAlignment.Container;
			app.ForegroundAlpha = Alpha.Transparent;

			// Add a progress bar instead of showing the text
			UltraProgressBar pb = e.Row.Cells["StopsVisited"].EditorComponent as UltraProgressBar ?? new UltraProgressBar();
			e.Row.Cells["StopsVisited"].EditorComponent = pb;
			pb.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Default;
			pb.Minimum = 0;
			// The bar runs from 0 to TotalStops. A route with no accounts gets a 0 to 0 bar.
			pb.Maximum = (int)e.Row.Cells["TotalStops"].Value;
		}

		private void gMap_OnMapDrag()
		{
		}

		private void gridRoutes_AfterRowActivate(object sender, EventArgs e)
		{
			// Every row activation re-selects the route to follow and re-centers on it.
			OnRouteSelected();
		}

		private void chkTracking_CheckedChanged(object sender, EventArgs e)
		{
			// The guard stops the loop that would start because the AutoTrack setter writes
			// chkTracking.Checked back.
			if (AutoTrack != chkTracking.Checked)
			{
				AutoTrack = chkTracking.Checked;
			}
		}

		private void CenterSelectedRoute()
		{
			// Centers by the same fallback as following: the selected route's end, headquarters,
			// or all routes.
			AutoTrackCurrentRoute();
		}
	
		#endregion

		private void RouteGPSTrackingForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stops the tracker together with the form, so its updates do not continue after
			// closing.
			this.StopGPSTracker();
		}

		private void cmbMapType_ValueChanged(object sender, EventArgs e)
		{
			// An empty selection keeps the current provider instead of clearing the map.
			if (cmbMapType.MapType != null)
			{
				gMap.MapProvider = cmbMapType.MapType;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private System.Windows.Forms.ToolStrip mainToolStrip;
		private System.Windows.Forms.SplitContainer mainSplitContainer;		
		private System.Windows.Forms.SplitContainer rightSplitContainer;
		private GMap.NET.WindowsForms.GMapControl gMap;
		private Infragistics.Win.Misc.UltraLabel lblWarehouse;		
		private Infragistics.Win.Misc.UltraLabel lblRegion;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;		
		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;		
		private Infragistics.Win.UltraWinGrid.UltraGrid gridRoutes;
		private Infragistics.Win.Misc.UltraLabel lblLastStop;
		private Infragistics.Win.Misc.UltraLabel lblDriver;
		private Infragistics.Win.Misc.UltraLabel lblLastUpdate;
		private Infragistics.Win.Misc.UltraLabel lblDriverName;
		private Infragistics.Win.Misc.UltraLabel lblRouteName;
		private Infragistics.Win.Misc.UltraLabel lblRoute;
		private Infragistics.Win.Misc.UltraLabel lblFromDate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTracking;
		private Infragistics.Win.Misc.UltraLabel lblDistanceDriven;
		private Infragistics.Win.Misc.UltraLabel lblDistance;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFromDate;
		private Cytatra.VendSys.Core.Geocoding.MapTypeComboBox cmbMapType;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trackZoom;
		private Infragistics.Win.Misc.UltraLabel lblZoom;
		private Infragistics.Win.Misc.UltraLabel lblMapType;

		/// <summary>
		/// Designer layout. Outside design mode, the constructor replaces values set here such as
		/// the map's MinZoom and Zoom of 2 and the trackbar value of 5.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteGPSTrackingForm));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			this.mainToolStrip = new System.Windows.Forms.ToolStrip();
			this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
			this.dtpFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.lblFromDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
			this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.gridRoutes = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.rightSplitContainer = new System.Windows.Forms.SplitContainer();
			this.lblDistanceDriven = new Infragistics.Win.Misc.UltraLabel();
			this.chkTracking = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblLastStop = new Infragistics.Win.Misc.UltraLabel();
			this.lblDriver = new Infragistics.Win.Misc.UltraLabel();
			this.lblDistance = new Infragistics.Win.Misc.UltraLabel();
			this.lblLastUpdate = new Infragistics.Win.Misc.UltraLabel();
			this.lblDriverName = new Infragistics.Win.Misc.UltraLabel();
			this.lblRouteName = new Infragistics.Win.Misc.UltraLabel();
			this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
			this.cmbMapType = new Cytatra.VendSys.Core.Geocoding.MapTypeComboBox();
			this.trackZoom = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.lblZoom = new Infragistics.Win.Misc.UltraLabel();
			this.lblMapType = new Infragistics.Win.Misc.UltraLabel();
			this.gMap = new GMap.NET.WindowsForms.GMapControl();
			((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
			this.mainSplitContainer.Panel1.SuspendLayout();
			this.mainSplitContainer.Panel2.SuspendLayout();
			this.mainSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridRoutes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer)).BeginInit();
			this.rightSplitContainer.Panel1.SuspendLayout();
			this.rightSplitContainer.Panel2.SuspendLayout();
			this.rightSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkTracking)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMapType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
			this.SuspendLayout();
			// 
			// mainToolStrip
			// 
			resources.ApplyResources(this.mainToolStrip, "mainToolStrip");
			this.mainToolStrip.Name = "mainToolStrip";
			// 
			// mainSplitContainer
			// 
			this.mainSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.mainSplitContainer, "mainSplitContainer");
			this.mainSplitContainer.Name = "mainSplitContainer";
			// 
			// mainSplitContainer.Panel1
			// 
			this.mainSplitContainer.Panel1.Controls.Add(this.dtpFromDate);
			this.mainSplitContainer.Panel1.Controls.Add(this.lblFromDate);
			this.mainSplitContainer.Panel1.Controls.Add(this.lblWarehouse);
			this.mainSplitContainer.Panel1.Controls.Add(this.lblRegion);
			this.mainSplitContainer.Panel1.Controls.Add(this.cmbWarehouse);
			this.mainSplitContainer.Panel1.Controls.Add(this.cmbRegion);
			this.mainSplitContainer.Panel1.Controls.Add(this.gridRoutes);
			// 
			// mainSplitContainer.Panel2
			// 
			this.mainSplitContainer.Panel2.Controls.Add(this.rightSplitContainer);
			// 
			// dtpFromDate
			// 
			resources.ApplyResources(this.dtpFromDate, "dtpFromDate");
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
			// 
			// lblFromDate
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.lblFromDate.Appearance = appearance1;
			resources.ApplyResources(this.lblFromDate, "lblFromDate");
			this.lblFromDate.Name = "lblFromDate";
			// 
			// lblWarehouse
			// 
			resources.ApplyResources(appearance2, "appearance2");
			this.lblWarehouse.Appearance = appearance2;
			resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
			this.lblWarehouse.Name = "lblWarehouse";
			// 
			// lblRegion
			// 
			resources.ApplyResources(appearance3, "appearance3");
			this.lblRegion.Appearance = appearance3;
			resources.ApplyResources(this.lblRegion, "lblRegion");
			this.lblRegion.Name = "lblRegion";
			// 
			// cmbWarehouse
			// 
			resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
			this.cmbWarehouse.DisplayMember = "Description";
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.ValueMember = "Id";
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// cmbRegion
			// 
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// gridRoutes
			// 
			this.gridRoutes.AllowDrop = true;
			resources.ApplyResources(this.gridRoutes, "gridRoutes");
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridRoutes.DisplayLayout.Appearance = appearance4;
			this.gridRoutes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridRoutes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridRoutes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			this.gridRoutes.DisplayLayout.GroupByBox.Appearance = appearance5;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridRoutes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
			this.gridRoutes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridRoutes.DisplayLayout.GroupByBox.Hidden = true;
			appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridRoutes.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
			this.gridRoutes.DisplayLayout.MaxColScrollRegions = 1;
			this.gridRoutes.DisplayLayout.MaxRowScrollRegions = 1;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridRoutes.DisplayLayout.Override.ActiveCellAppearance = appearance8;
			this.gridRoutes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridRoutes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridRoutes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.gridRoutes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridRoutes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.gridRoutes.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridRoutes.DisplayLayout.Override.CellAppearance = appearance10;
			this.gridRoutes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridRoutes.DisplayLayout.Override.CellPadding = 0;
			this.gridRoutes.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.gridRoutes.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			resources.ApplyResources(appearance12, "appearance12");
			this.gridRoutes.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.gridRoutes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridRoutes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.gridRoutes.DisplayLayout.Override.RowAppearance = appearance13;
			this.gridRoutes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridRoutes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridRoutes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridRoutes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridRoutes.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.gridRoutes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridRoutes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridRoutes.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.gridRoutes.Name = "gridRoutes";
			this.gridRoutes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRoutes_InitializeLayout);
			this.gridRoutes.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridRoutes_InitializeRow);
			this.gridRoutes.AfterRowActivate += new System.EventHandler(this.gridRoutes_AfterRowActivate);
			this.gridRoutes.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridRoutes_BeforeCellActivate);
			// 
			// rightSplitContainer
			// 
			this.rightSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.rightSplitContainer, "rightSplitContainer");
			this.rightSplitContainer.Name = "rightSplitContainer";
			// 
			// rightSplitContainer.Panel1
			// 
			this.rightSplitContainer.Panel1.Controls.Add(this.lblDistanceDriven);
			this.rightSplitContainer.Panel1.Controls.Add(this.chkTracking);
			this.rightSplitContainer.Panel1.Controls.Add(this.lblLastStop);
			this.rightSplitContainer.Panel1.Controls.Add(this.lblDriver);
			this.rightSplitContainer.Panel1.Controls.Add(this.lblDistance);
			this.rightSplitContainer.Panel1.Controls.Add(this.lblLastUpdate);
			this.rightSplitContainer.Panel1.Controls.Add(this.lblDriverName);
			this.rightSplitContainer.Panel1.Controls.Add(this.lblRouteName);
			this.rightSplitContainer.Panel1.Controls.Add(this.lblRoute);
			// 
			// rightSplitContainer.Panel2
			// 
			this.rightSplitContainer.Panel2.Controls.Add(this.cmbMapType);
			this.rightSplitContainer.Panel2.Controls.Add(this.trackZoom);
			this.rightSplitContainer.Panel2.Controls.Add(this.lblZoom);
			this.rightSplitContainer.Panel2.Controls.Add(this.lblMapType);
			this.rightSplitContainer.Panel2.Controls.Add(this.gMap);
			// 
			// lblDistanceDriven
			// 
			resources.ApplyResources(appearance15, "appearance15");
			this.lblDistanceDriven.Appearance = appearance15;
			resources.ApplyResources(this.lblDistanceDriven, "lblDistanceDriven");
			this.lblDistanceDriven.Name = "lblDistanceDriven";
			// 
			// chkTracking
			// 
			this.chkTracking.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkTracking, "chkTracking");
			this.chkTracking.Name = "chkTracking";
			this.chkTracking.CheckedChanged += new System.EventHandler(this.chkTracking_CheckedChanged);
			// 
			// lblLastStop
			// 
			resources.ApplyResources(appearance16, "appearance16");
			this.lblLastStop.Appearance = appearance16;
			resources.ApplyResources(this.lblLastStop, "lblLastStop");
			this.lblLastStop.Name = "lblLastStop";
			// 
			// lblDriver
			// 
			resources.ApplyResources(appearance17, "appearance17");
			this.lblDriver.Appearance = appearance17;
			resources.ApplyResources(this.lblDriver, "lblDriver");
			this.lblDriver.Name = "lblDriver";
			// 
			// lblDistance
			// 
			resources.ApplyResources(appearance18, "appearance18");
			this.lblDistance.Appearance = appearance18;
			this.lblDistance.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblDistance, "lblDistance");
			this.lblDistance.Name = "lblDistance";
			// 
			// lblLastUpdate
			// 
			resources.ApplyResources(appearance19, "appearance19");
			this.lblLastUpdate.Appearance = appearance19;
			this.lblLastUpdate.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblLastUpdate, "lblLastUpdate");
			this.lblLastUpdate.Name = "lblLastUpdate";
			// 
			// lblDriverName
			// 
			resources.ApplyResources(appearance20, "appearance20");
			this.lblDriverName.Appearance = appearance20;
			this.lblDriverName.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblDriverName, "lblDriverName");
			this.lblDriverName.Name = "lblDriverName";
			// 
			// lblRouteName
			// 
			resources.ApplyResources(appearance21, "appearance21");
			this.lblRouteName.Appearance = appearance21;
			this.lblRouteName.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblRouteName, "lblRouteName");
			this.lblRouteName.Name = "lblRouteName";
			// 
			// lblRoute
			// 
			resources.ApplyResources(appearance22, "appearance22");
			this.lblRoute.Appearance = appearance22;
			resources.ApplyResources(this.lblRoute, "lblRoute");
			this.lblRoute.Name = "lblRoute";
			// 
			// cmbMapType
			// 
			resources.ApplyResources(this.cmbMapType, "cmbMapType");
			this.cmbMapType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbMapType.MapType = null;
			this.cmbMapType.Name = "cmbMapType";
			this.cmbMapType.ValueChanged += new System.EventHandler(this.cmbMapType_ValueChanged);
			// 
			// trackZoom
			// 
			resources.ApplyResources(this.trackZoom, "trackZoom");
			this.trackZoom.Name = "trackZoom";
			this.trackZoom.Value = 5;
			this.trackZoom.ValueObject = 5;
			this.trackZoom.ValueChanged += new System.EventHandler(this.trackZoom_ValueChanged);
			// 
			// lblZoom
			// 
			resources.ApplyResources(this.lblZoom, "lblZoom");
			resources.ApplyResources(appearance23, "appearance23");
			this.lblZoom.Appearance = appearance23;
			this.lblZoom.Name = "lblZoom";
			// 
			// lblMapType
			// 
			resources.ApplyResources(this.lblMapType, "lblMapType");
			resources.ApplyResources(appearance24, "appearance24");
			this.lblMapType.Appearance = appearance24;
			this.lblMapType.Name = "lblMapType";
			// 
			// gMap
			// 
			resources.ApplyResources(this.gMap, "gMap");
			this.gMap.Bearing = 0F;
			this.gMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gMap.CanDragMap = true;
			this.gMap.GrayScaleMode = false;
			this.gMap.LevelsKeepInMemmory = 5;
			this.gMap.MarkersEnabled = true;
			this.gMap.MaxZoom = 17;
			this.gMap.MinZoom = 2;
			this.gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
			this.gMap.Name = "gMap";
			this.gMap.NegativeMode = false;
			this.gMap.PolygonsEnabled = true;
			this.gMap.RetryLoadTile = 0;
			this.gMap.RoutesEnabled = true;
			this.gMap.ShowTileGridLines = false;
			this.gMap.Zoom = 2D;
			this.gMap.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.gMap_OnMapZoomChanged);
			this.gMap.OnMapDrag += new GMap.NET.MapDrag(this.gMap_OnMapDrag);
			// 
			// RouteGPSTrackingForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mainSplitContainer);
			this.Controls.Add(this.mainToolStrip);
			this.Name = "RouteGPSTrackingForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RouteGPSTrackingForm_FormClosing);
			this.Load += new System.EventHandler(this.RouteGPSTrackingForm_Load);
			this.mainSplitContainer.Panel1.ResumeLayout(false);
			this.mainSplitContainer.Panel1.PerformLayout();
			this.mainSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
			this.mainSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridRoutes)).EndInit();
			this.rightSplitContainer.Panel1.ResumeLayout(false);
			this.rightSplitContainer.Panel2.ResumeLayout(false);
			this.rightSplitContainer.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rightSplitContainer)).EndInit();
			this.rightSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkTracking)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMapType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
