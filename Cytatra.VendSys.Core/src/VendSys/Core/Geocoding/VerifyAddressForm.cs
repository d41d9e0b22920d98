/*
 * Shows a geocoded address as a red marker on a GMap.NET map and lets the user correct it before
 * accepting, either by editing the address fields and running a lookup through
 * GeocodeHelper.FindLocation or by clicking a point on the map. Every path writes into the single
 * address field, which the Address property hands back after the dialog closes. Load centres the
 * map and places the one marker from that address, so the constructor that takes an address has to
 * supply it before the form is shown. RefreshAddress copies the address into the text fields and
 * enables OK only when IsValid is true. Map clicks are told apart from drags by comparing each
 * click with the point stored on MouseDown.
 */
using System;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using GMap.NET.WindowsForms;
using GMap.NET.MapProviders;
using GMap.NET;

namespace Cytatra.VendSys.Core.Geocoding
{
    /// <summary>
    /// Verify an address on a map.
    /// </summary>
    public class VerifyAddressForm : Form
    {
        /// <summary>
        /// Zoom bounds that the constructor applies to both the map and the slider. DEFAULT_ZOOM is
        /// also reapplied on every Load.
        /// </summary>
        private const int MIN_ZOOM = 5;
        private const int MAX_ZOOM = 18;
        private const int DEFAULT_ZOOM = 16;

        /// <summary>
        /// Holds the single marker and is rebuilt on each Load.
        /// </summary>
        private GMapAccountOverlay overlay = null;
        /// <summary>
        /// Created in Load and later moved by MoveAndCenterMarker, so MoveAndCenterMarker depends
        /// on Load having run first.
        /// </summary>
        private GMapAccountMarker addressMarker;
        /// <summary>
        /// Written by gMap_MouseDown and read by gMap_MouseClick to tell a click from a drag.
        /// </summary>
        private System.Drawing.Point mouseDownPoint;

        /// <summary>
        /// The working address that every edit, lookup or map click writes into.
        /// </summary>
        private GeocodeHelper.GeoAddress address;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private GMapControl gMap;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trackZoom;
        private Infragistics.Win.Misc.UltraLabel lblZoom;
        private Infragistics.Win.Misc.UltraLabel lblMapType;
        private Infragistics.Win.Misc.UltraLabel lblAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.Misc.UltraLabel lblAddress1;
        private Infragistics.Win.Misc.UltraButton btnLookupAddress;
        private MapTypeComboBox cmbMapType;
        private Infragistics.Win.Misc.UltraLabel lblAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtState;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipCode;

        /// <summary>
        /// Get the address selected by the user.
        /// </summary>
        public GeocodeHelper.GeoAddress Address
        {
            // Returns the edited address even after Cancel, including coordinates from a map click
            // that has set IsValid to false.
            get { return address; }
        }
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        public VerifyAddressForm()
        {
            // Must run first, because the lines below set properties on controls that it creates.
            this.InitializeComponent();

            if (this.DesignMode == false)
            {
                // The range is set before Zoom, so the default of 16 is applied against the 5 to
                // 18 bounds rather than the designer's 2 to 17.
                gMap.MinZoom = MIN_ZOOM;
                gMap.MaxZoom = MAX_ZOOM;
                gMap.Zoom = DEFAULT_ZOOM;

                // The slider range is copied from the map so both stay within 5 to 18. This
                // replaces the designer's values of 2, 17 and 5.
                trackZoom.MinValue = gMap.MinZoom;
                trackZoom.MaxValue = gMap.MaxZoom;
                // Zoom is a double, and the slider needs a whole number. The default gives 16.
                trackZoom.Value = (int)gMap.Zoom;

                // Left-button dragging pans the map, which is why gMap_MouseClick ignores a press
                // and release that are far apart.
                gMap.DragButton = MouseButtons.Left;
                gMap.MapProvider = BingMapProvider.Instance;    // Set default map type.
            }
        }

        /// <summary>
        /// Class constructor with parameters.
        /// </summary>
        public VerifyAddressForm(GeocodeHelper.GeoAddress addressMatch) : this()
        {
            // Save address.
            address = addressMatch;
        }
        
        /// <summary>
        /// Handle clicking the OK button.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When the address is not valid, only a Yes answer closes the dialog with OK. No or
            // Cancel leave it open.
            if (address.IsValid == true)
            {
                // Setting DialogResult on a modal form closes it.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else if (MessageBox.Show(this, "The point selected is not a valid address, continue anyway using only latitude/longitude?", 
                "Address invalid", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                // The caller then receives OK with an address whose IsValid is false and whose
                // coordinates come from the map click.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        
        /// <summary>
        /// Handle cancel button click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Address still returns any edits made so far, so the caller must use the dialog
            // result to tell whether the user accepted.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Handle zoom value change.
        /// </summary>
        private void trackZoom_ValueChanged(object sender, EventArgs e)
        {
            // Slider values are whole numbers between 5 and 18, so the map zoom moves in whole
            // steps from here.
            gMap.Zoom = trackZoom.Value;
        }

        /// <summary>
        /// Form load.
        /// </summary>
        private void GeocodeAddressResultsForm_Load(object sender, EventArgs e)
        {
            // An invalid address leaves the map at its current position. The marker is still
            // placed at address.Point below.
            if (address.IsValid == true)
            {
                gMap.Position = address.Point;                                 // Center on location.
            }
            // Resets the map zoom to 16 on every load, whatever it was before.
            gMap.Zoom = DEFAULT_ZOOM;
            // Clearing first keeps a single overlay holding one marker each time the form loads.
            gMap.Overlays.Clear();

            // Add map marker at correct location.
            overlay = new GMapAccountOverlay();
            // The marker is created once per load and then moved by MoveAndCenterMarker, not
            // recreated.
            addressMarker = new GMapAccountMarker(address.Point, System.Drawing.Color.Red);
            overlay.Markers.Add(addressMarker);
            gMap.Overlays.Add(overlay);

            // Fills the fields and enables OK only when the address is valid.
            RefreshAddress();

            // Address 1 gets focus with its text selected, so typing replaces it and Enter runs a
            // lookup.
            txtAddress1.Focus();
            txtAddress1.SelectAll();
        }

        /// <summary>
        /// Handle map click.
        /// </summary>
        private void gMap_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handle mouse click on the map control.
        /// </summary>
        private void gMap_MouseClick(object sender, MouseEventArgs e)
        {
            // A press and release less than 3 pixels apart in both X and Y counts as a click; a
            // larger move is a left-button drag of the map and leaves the marker alone. Down at
            // (100,100) and up at (102,101) is a click; up at (103,100) is not.
            if ((Math.Abs(e.Location.X - mouseDownPoint.X) < 3) && (Math.Abs(e.Location.Y - mouseDownPoint.Y) < 3))
            {
                PointLatLng ptLatLng;

                // Get latitude/longitude from point where clicked on map, and move map marker there.
                ptLatLng = gMap.FromLocalToLatLng(e.X, e.Y);
                // Also recentres the map, so the clicked point becomes the new centre of the view.
                MoveAndCenterMarker(ptLatLng);
                
                // The clicked point replaces the coordinates and is no longer a verified address,
                // so OK offers to continue using only latitude/longitude.
                address.Latitude = ptLatLng.Lat;
                address.Longitude = ptLatLng.Lng;
                address.IsValid = false;
                // OK is enabled directly instead of through RefreshAddress, so the text fields and
                // lblAddress keep showing the last looked-up address.
                btnOK.Enabled = true;
            }
        }

        //
        //  Private Methods.
        //
        
        /// <summary>
        /// Refresh the correct address on the UI.
        /// </summary>
        private void RefreshAddress()
        {
            // All five fields are overwritten from the address, so any typing that has not been
            // searched is lost.
            txtAddress1.Text = address.Address1;
            txtAddress2.Text = address.Address2;
            txtCity.Text = address.City;
            txtState.Text = address.State;
            txtZipCode.Text = address.ZipCode;

            // The summary text comes from the address's own ToString.
            lblAddress.Text = address.ToString();
            // Disables OK for an invalid address; a later map click turns it back on.
            btnOK.Enabled = address.IsValid;
        }
        
        /// <summary>
        /// Move map a given location.
        /// </summary>
        private void MoveAndCenterMarker(PointLatLng point)
        {
            // The marker moves first and the view follows, so the marker ends up at the centre.
            addressMarker.Position = point;
            gMap.Position = point;
        }
        
        /// <summary>
        /// Handle value changes.
        /// </summary>
        private void txtLookupAddress_ValueChanged(object sender, EventArgs e)
        {
            // Search needs Address 1, City and State. Address 2 and the zip code may be empty.
            btnLookupAddress.Enabled  = ((txtAddress1.Text.Length > 0) && (txtCity.Text.Length > 0) && (txtState.Text.Length > 0));
        }
        
        /// <summary>
        /// Handle lookup address button click.
        /// </summary>
        private void btnLookupAddress_Click(object sender, EventArgs e)
        {
            LookupAddress();
        }

        /// <summary>
        /// Lookup address.
        /// </summary>
        private void LookupAddress()
        {
            // Sends the current text of all five fields, even when Address 2 or the zip code is
            // empty.
            var match = GeocodeHelper.FindLocation(this.ParentForm, txtAddress1.Text, txtAddress2.Text, txtCity.Text, txtState.Text, txtZipCode.Text,
                false, false);
            // A failed lookup leaves the address, the marker and the fields as they were.
            if (match.IsValid == true)
            {
                // Update address.
                address.Address1 = match.Address1;
                address.Address2 = match.Address2;
                address.City = match.City;
                address.State = match.State;
                address.ZipCode = match.ZipCode;
                // Copying IsValid lets RefreshAddress enable the OK button.
                address.IsValid = match.IsValid;
                // Taking the match's coordinates is what moves the marker to the found location in
                // the step below.
                address.Latitude = match.Latitude;
                address.Longitude = match.Longitude;
                
                // The marker and map move before the fields are refreshed, using the new
                // coordinates.
                MoveAndCenterMarker(address.Point);

                // Refresh address.
                RefreshAddress();
            }
        }

        /// <summary>
        /// Handle mouse down on the map control.
        /// </summary>
        private void gMap_MouseDown(object sender, MouseEventArgs e)
        {
            // Stored for the click-versus-drag test in gMap_MouseClick.
            mouseDownPoint = e.Location;
        }

        /// <summary>
        /// Handle enter on a lookup field.
        /// </summary>
        private void txtLookupAddress_Enter(object sender, EventArgs e)
        {
            // Selects Address 1 whichever control raised the event.
            txtAddress1.SelectAll();                                    // Select all text when user enters the field.
        }

        /// <summary>
        /// Handle key down inside a lookup field.
        /// </summary>
        private void txtLookupAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter needs only Address 1 to be non-empty, not City or State as the Search
            // button does.
            if ((e.KeyCode == Keys.Enter) && (txtAddress1.Text.Length > 0))
            {
                // KeyDown and Enter are wired only to txtAddress1, so pressing Enter in any other
                // field does not search.
                LookupAddress();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true. base.Dispose then
            // releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifyAddressForm));
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gMap = new GMapControl();
            this.trackZoom = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblZoom = new Infragistics.Win.Misc.UltraLabel();
            this.lblMapType = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnLookupAddress = new Infragistics.Win.Misc.UltraButton();
            this.cmbMapType = new MapTypeComboBox();
            this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMapType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(647, 527);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(566, 527);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gMap
            // 
            this.gMap.AllowDrop = true;
            this.gMap.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.gMap.Bearing = 0F;
            this.gMap.BorderStyle = BorderStyle.FixedSingle;
            this.gMap.CanDragMap = true;
            this.gMap.GrayScaleMode = false;
            this.gMap.LevelsKeepInMemmory = 5;
            this.gMap.Location = new System.Drawing.Point(3, 3);
            this.gMap.MarkersEnabled = true;
            this.gMap.MaxZoom = 17;
            this.gMap.MinZoom = 2;
            this.gMap.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
            this.gMap.Name = "gMap";
            this.gMap.NegativeMode = false;
            this.gMap.PolygonsEnabled = true;
            this.gMap.RetryLoadTile = 0;
            this.gMap.RoutesEnabled = true;
            this.gMap.ShowTileGridLines = false;
            this.gMap.Size = new System.Drawing.Size(728, 400);
            this.gMap.TabIndex = 10;
            this.gMap.Zoom = 2D;
            this.gMap.MouseClick += new MouseEventHandler(this.gMap_MouseClick);
            this.gMap.MouseDown += new MouseEventHandler(this.gMap_MouseDown);
            this.gMap.Click += new System.EventHandler(this.gMap_Click);
            // 
            // trackZoom
            // 
            this.trackZoom.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.trackZoom.Location = new System.Drawing.Point(101, 409);
            this.trackZoom.Name = "trackZoom";
            this.trackZoom.Size = new System.Drawing.Size(414, 29);
            this.trackZoom.TabIndex = 9;
            this.trackZoom.Value = 5;
            this.trackZoom.ValueObject = 5;
            this.trackZoom.ValueChanged += new System.EventHandler(this.trackZoom_ValueChanged);
            // 
            // lblZoom
            // 
            this.lblZoom.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lblZoom.Appearance = appearance1;
            this.lblZoom.Location = new System.Drawing.Point(50, 409);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(45, 23);
            this.lblZoom.TabIndex = 8;
            this.lblZoom.Text = "Zoom:";
            // 
            // lblMapType
            // 
            this.lblMapType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lblMapType.Appearance = appearance2;
            this.lblMapType.Location = new System.Drawing.Point(521, 409);
            this.lblMapType.Name = "lblMapType";
            this.lblMapType.Size = new System.Drawing.Size(60, 23);
            this.lblMapType.TabIndex = 7;
            this.lblMapType.Text = "Map type:";
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 12F;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance3.TextHAlignAsString = "Center";
            this.lblAddress.Appearance = appearance3;
            this.lblAddress.Location = new System.Drawing.Point(3, 527);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(557, 23);
            this.lblAddress.TabIndex = 10;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtAddress1.Location = new System.Drawing.Point(88, 454);
            this.txtAddress1.MaxLength = 50;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(225, 21);
            this.txtAddress1.TabIndex = 0;
            this.txtAddress1.ValueChanged += new System.EventHandler(this.txtLookupAddress_ValueChanged);
            this.txtAddress1.Enter += new System.EventHandler(this.txtLookupAddress_Enter);
            this.txtAddress1.KeyDown += new KeyEventHandler(this.txtLookupAddress_KeyDown);
            // 
            // lblAddress1
            // 
            this.lblAddress1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            appearance4.TextHAlignAsString = "Right";
            this.lblAddress1.Appearance = appearance4;
            this.lblAddress1.Location = new System.Drawing.Point(3, 458);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(79, 17);
            this.lblAddress1.TabIndex = 12;
            this.lblAddress1.Text = "Address 1:";
            // 
            // btnLookupAddress
            // 
            this.btnLookupAddress.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnLookupAddress.Enabled = false;
            this.btnLookupAddress.Location = new System.Drawing.Point(566, 480);
            this.btnLookupAddress.Name = "btnLookupAddress";
            this.btnLookupAddress.Size = new System.Drawing.Size(75, 23);
            this.btnLookupAddress.TabIndex = 5;
            this.btnLookupAddress.Text = "Search";
            this.btnLookupAddress.Click += new System.EventHandler(this.btnLookupAddress_Click);
            // 
            // cmbMapType
            // 
            this.cmbMapType.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmbMapType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbMapType.Location = new System.Drawing.Point(587, 409);
            this.cmbMapType.MapType = null;
            this.cmbMapType.Name = "cmbMapType";
            this.cmbMapType.Size = new System.Drawing.Size(144, 21);
            this.cmbMapType.TabIndex = 8;
            // 
            // lblAddress2
            // 
            this.lblAddress2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            appearance5.TextHAlignAsString = "Right";
            this.lblAddress2.Appearance = appearance5;
            this.lblAddress2.Location = new System.Drawing.Point(3, 485);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(79, 17);
            this.lblAddress2.TabIndex = 16;
            this.lblAddress2.Text = "Address 2:";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtAddress2.Location = new System.Drawing.Point(88, 481);
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(225, 21);
            this.txtAddress2.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(319, 458);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 17);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = "City:";
            // 
            // txtCity
            // 
            this.txtCity.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtCity.Location = new System.Drawing.Point(373, 454);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(177, 21);
            this.txtCity.TabIndex = 2;
            this.txtCity.ValueChanged += new System.EventHandler(this.txtLookupAddress_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(319, 485);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 17);
            this.ultraLabel2.TabIndex = 20;
            this.ultraLabel2.Text = "State:";
            // 
            // txtState
            // 
            this.txtState.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtState.Location = new System.Drawing.Point(373, 481);
            this.txtState.MaxLength = 2;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(39, 21);
            this.txtState.TabIndex = 3;
            this.txtState.ValueChanged += new System.EventHandler(this.txtLookupAddress_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(413, 485);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(57, 17);
            this.ultraLabel3.TabIndex = 22;
            this.ultraLabel3.Text = "Zip code:";
            // 
            // txtZipCode
            // 
            this.txtZipCode.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtZipCode.Location = new System.Drawing.Point(476, 481);
            this.txtZipCode.MaxLength = 10;
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(74, 21);
            this.txtZipCode.TabIndex = 4;
            // 
            // VerifyAddressForm
            // 
            this.ClientSize = new System.Drawing.Size(734, 562);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.cmbMapType);
            this.Controls.Add(this.btnLookupAddress);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.trackZoom);
            this.Controls.Add(this.lblZoom);
            this.Controls.Add(this.lblMapType);
            this.Controls.Add(this.gMap);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(750, 400);
            this.Name = "VerifyAddressForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Verify Address";
            this.Load += new System.EventHandler(this.GeocodeAddressResultsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMapType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
