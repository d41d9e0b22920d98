/*
 * A WinForms user control that shows one route's header (description, driver, login time and last
 * sync) above a grid of its visits, and lets visits be dragged between columns. Setting
 * DataSource, or loading the control at run time, calls BindDataSource, which fills the labels and
 * binds the grid. The grid's InitializeRow handler then tints each row by visit type and picks its
 * status icon. MouseDown, MouseMove, DragDrop and MouseUp share the dragging, mouseDownRow and
 * mouseDownPoint fields. MouseDown records a press, MouseMove starts a DoDragDrop carrying
 * RouteTrackerVisitMoveEventArgs, and the column that receives the drop raises VisitMoved for its
 * owner.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.RouteTracker;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserControls
{
    public partial class RouteTrackerColumn : UserControl
    {
        #region Properties
        private RouteTrackerModel model;
        /// <summary>
        /// The setter rebinds at once, so replacing the model refreshes the labels and grid without
        /// reloading the control.
        /// </summary>
        public RouteTrackerModel DataSource
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
                BindDataSource();
            }
        }

        /// <summary>
        /// Set to true just before DoDragDrop and cleared by the next MouseDown, a MouseUp on the
        /// control, or a drop on this column. While it is true, MouseMove cannot start a second
        /// drag.
        /// </summary>
        private bool dragging;
        private UltraGridRow mouseDownRow;
        /// <summary>
        /// Point.Empty means there is no pending press on a row, and MouseMove then does nothing.
        /// </summary>
        private Point mouseDownPoint = Point.Empty;
        #endregion Properties

        #region Events
        /// <summary>
        /// One delegate type serves two events: VisitMoving is raised by the column the drag starts
        /// from, VisitMoved by the column the visit is dropped on.
        /// </summary>
        public delegate void RouteTrackerAccountVisitMoveHandler(RouteTrackerColumn column, RouteTrackerVisitMoveEventArgs e);

        [Browsable(true)]
        public event RouteTrackerAccountVisitMoveHandler VisitMoving;
        [Browsable(true)]
        public event RouteTrackerAccountVisitMoveHandler VisitMoved;
        [Browsable(true)]
        public event Action VisitDropped;
        #endregion Events

        #region Constructors
        public RouteTrackerColumn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigns the field rather than the property, so binding waits until OnLoad.
        /// </summary>
        public RouteTrackerColumn(RouteTrackerModel dataSource) : this()
        {
            model = dataSource;
        }
        #endregion Constructors

        #region Private Methods
        private void BindDataSource()
        {
            // With no model, the labels keep their designer placeholder text and the grid stays
            // unbound.
            if (DataSource == null)
            {
                return;
            }

            // Bind the labels
            Binder.BindUltraLabel(lblDescription, DataSource, "Description");
            Binder.BindUltraLabel(lblDriverName, DataSource, "DriverName");
            
            // Login time
            lblLoggedIn.Text = string.Format(Cytatra.VendSys.Resources.Strings.LoginTime,
                                             DataSource.LoginTime.HasValue ? 
                                             DataSource.LoginTime.Value.ToString(International.ShortDateAndTime12HourFormat) : 
                                             Cytatra.VendSys.Resources.Strings.NotLoggedIn);
            // A red login line marks a driver with no login time.
            if (DataSource.LoginTime.HasValue == true)
            {
                lblLoggedIn.Appearance.ForeColor = Color.Black;
            }
            else
            {
                lblLoggedIn.Appearance.ForeColor = Color.Red;
            }

            // Last sync
            lblLastSync.Text = string.Format(Cytatra.VendSys.Resources.Strings.LastSyncTime,
                                             DataSource.LastSyncDescription);
            // The colour follows LastSyncTime, while the text comes from LastSyncDescription.
            if (DataSource.LastSyncTime.HasValue == true)
            {
                lblLastSync.Appearance.ForeColor = Color.Black;
            }
            else
            {
                lblLastSync.Appearance.ForeColor = Color.Red;
            }

            // The four names are column keys of the designer's RouteTrackerVisitModel band.
            Binder.BindGrid(visitsGrid, DataSource.Visits, new string[] { "AccountNumber", "StatusImage", "AccountName", "OrderStatus" });
        }

        private void visitsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Color
            Color color;
            // A VisitType value without a case below throws while the grid initializes the row, so
            // a new enum member needs its own colour here.
            switch((e.Row.ListObject as RouteTrackerVisitModel).VisitType)
            {
                case VisitType.Visit:
                    color = Color.LightGreen;
                    break;
                case VisitType.Freelance:
                    color = Color.LightBlue;
                    break;
                case VisitType.Service:
                    color = Color.LightSalmon;
                    break;
                case VisitType.Todo:
                    color = Color.SandyBrown;
                    break;
                case VisitType.AdHoc:
                    color = Color.White;
                    break;
                default:
                    throw new NotImplementedException();
            }
            
            // Appearance
            var appearance = e.Row.Appearance;
            // The back colour stays fully opaque, while border, text and themed parts use the
            // alpha level of 40.
            appearance.BackColorAlpha = Alpha.Opaque;
            appearance.AlphaLevel = 40;
            appearance.BorderAlpha = Alpha.UseAlphaLevel;
            appearance.ForegroundAlpha = Alpha.UseAlphaLevel;
            appearance.ThemedElementAlpha = Alpha.UseAlphaLevel;

            appearance.BackColor = color;

            // Set grid icons
            SetGridIcons(e.Row);

            // Apply active row formatting
            if (e.Row.IsActiveRow == true)
            {
                // The band override is shared by every row in the band, so the active-row look
                // takes the tint of whichever active row was initialized last.
                e.Row.Band.Override.ActiveRowAppearance = appearance;
            }
        }

        private void SetGridIcons(UltraGridRow row)
        {
            var v = row.ListObject as RouteTrackerVisitModel;

            // Get status image index
            int statusImageIndex;
            // The index selects from statusIcons: 0 is the empty checkmark, 1 green, 2 orange and
            // 3 red. Any status not listed gets red.
            switch (v.Status)
            {
                case VisitStatus.NoOrder:
                    statusImageIndex = 0;
                    break;
                case VisitStatus.OrderTooSmall:
                    statusImageIndex = 2;
                    break;
                case VisitStatus.Completed:
                    statusImageIndex = 1;
                    break;
                default:
                    statusImageIndex = 3;
                    break;
            }

            // Set the row image to green if the order contains back orders.
            var settingExists = Security.Settings.TryGetValue("RouteTrackerSetNoBOGreen", out string setting);
            // Example: a NoOrder visit that has a back-order line and a BackorderOption other than
            // Include goes from 0 to green. With Include, it turns green only if the setting
            // exists and parses to false.
            if (statusImageIndex == 0)
            {
                if (v.Orders.Exists(b => b.IsBackOrder == true))
                {
                    if (v.BackorderOption != BackorderOption.Include || (settingExists && bool.Parse(setting) == false))
                    {
                        statusImageIndex = 1;
                    }
                }                
            }

            // Set status
            var statusCell = row.Cells["StatusImage"];
            statusCell.Appearance.ImageAlpha = Alpha.UseAlphaLevel;
            statusCell.Appearance.ImageHAlign = HAlign.Center;
            // The cell stores the Image object itself, not its index or key.
            statusCell.Value = statusIcons.Images[statusImageIndex];
        }
        #endregion Private Methods

        #region Event Handlers
        protected override void OnLoad(EventArgs e)
        {
            // Skips binding in the designer, where no model is set.
            if (DesignMode == false)
            {
                BindDataSource();
            }

            base.OnLoad(e);
        }

        private void visitsGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancels every edit, so cells stay read-only even though a click would otherwise
            // enter edit mode.
            e.Cancel = true;
        }

        private void visitsGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Non-data rows have no visit model behind them.
            if (e.Cell.Row.IsDataRow == false)
            {
                return;
            }

            var visitModel = e.Cell.Row.ListObject as RouteTrackerVisitModel;
            // The dialog opens only for visits with at least one order, and is disposed once it
            // closes.
            if (visitModel.Orders.Count > 0)
            {
                using (var dialog = new RouteTrackerColumnOrderInvoiceDialog(visitModel))
                {
                    dialog.ShowDialog(this);
                }
            }
        }

        private void visitsGrid_DragOver(object sender, DragEventArgs e)
        {
            // Move is offered for any dragged data; DragDrop filters what it accepts.
            e.Effect = DragDropEffects.Move;

            var pnt = visitsGrid.PointToClient(new Point(e.X, e.Y));
            // Each DragOver within 20 pixels of the top or bottom edge scrolls one line, so
            // holding the pointer there keeps scrolling.
            if (pnt.Y < 20)
            {
                visitsGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (pnt.Y > visitsGrid.Height - 20)
            {
                visitsGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        private void visitsGrid_DragDrop(object sender, DragEventArgs e)
        {
            // Get the model
            var obj = e.Data.GetData(typeof(RouteTrackerVisitMoveEventArgs));
            // GetData returns null when the data is not of this type, and the cast then yields
            // null.
            var mObj = (RouteTrackerVisitMoveEventArgs)obj;
            if (mObj == null)
            {
                return;
            }

            // Don't allow prior dates to be moved
            if (mObj.Visit.VisitDate < DateTime.Now.Date)
            {
                return;
            }

            // Raise the moved event.
            VisitMoved?.Invoke(this, mObj);
            dragging = false;
        }

        private void visitsGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            dragging = false;
            // Hit-tests the element under the pointer; GetContext with true also searches parent
            // elements, so a press on a cell resolves to its row.
            var element = visitsGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element != null)
            {
                var row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;

                if (row != null)
                {
                    this.mouseDownRow = row;
                    this.mouseDownPoint = e.Location;
                }
                else
                {
                    this.mouseDownPoint = Point.Empty;
                    this.mouseDownRow = null;
                }
            }
            else
            {
                this.mouseDownPoint = Point.Empty;
                this.mouseDownRow = null;
            }
        }

        private void visitsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging == true)
            {
                return;
            }

            if (this.mouseDownPoint == Point.Empty)
            {
                return;
            }

            Size dragSize = SystemInformation.DragSize;

            // A drag starts once the pointer has moved past the system drag size on either
            // axis.
            if (Math.Abs(e.Location.X - mouseDownPoint.X) > dragSize.Width
                || Math.Abs(e.Location.Y - mouseDownPoint.Y) > dragSize.Height)
            { 
                {
                    // Data row check
                    if (mouseDownRow.ListObject == null)
                    {
                        return;
                    }

                    var item = (RouteTrackerVisitModel)mouseDownRow.ListObject;
                    if (item == null)
                    {
                        return;
                    }

                    // Completed check
                    if (item.Status == VisitStatus.Completed)
                    {
                        return;
                    }

                    // Create event args
                    var eventArgs = new RouteTrackerVisitMoveEventArgs();
                    eventArgs.Visit = item;
                    eventArgs.SourceColumn = this;
                    eventArgs.Moved = false;

                    // Initiate drag
                    if (dragging == false)
                    {
                        // The flag is set before DoDragDrop, which blocks until the drop or
                        // cancel, so mouse moves handled meanwhile return early.
                        dragging = true;
                        // VisitMoving is raised before the drag begins, so it fires even when the
                        // drag later ends without a drop.
                        VisitMoving?.Invoke(this, eventArgs);
                        visitsGrid.DoDragDrop(eventArgs, DragDropEffects.Move);
                    }
                }
            }
        }

        private void visitsGrid_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Raised on the source column for a drop on any target, including drops the target's
            // DragDrop rejects.
            if (e.Action == DragAction.Drop)
            {
                VisitDropped?.Invoke();
            }
        }

        /// <summary>
        /// Clearing mouseDownPoint is enough to stop MouseMove from starting a drag; mouseDownRow
        /// is left as it is and ignored.
        /// </summary>
        private void RouteTrackerColumn_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            this.mouseDownPoint = Point.Empty;
        }
        #endregion Event Handlers
    }
}
