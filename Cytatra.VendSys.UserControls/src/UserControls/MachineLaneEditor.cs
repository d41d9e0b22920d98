/*
 * Edits one vending-machine lane: the public properties read and write the editor controls, and
 * each change handler sets a matching "Changed" flag and shows its green marker unless IsBinding
 * is true. The constructor sets IsBinding to true and nothing here clears it, so the caller loads
 * the values, calls Bind, then sets IsBinding to false to start tracking user edits. Bind fills a
 * checkbox list of physical columns from LaneColumns. Toggling a checkbox writes back into that
 * same DataTable. Product lookup is left to the host through OnProductSearchClicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Cytatra.VendSys.Core;
using MasterResources = Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserControls
{
    [DefaultEvent("OnProductSearchClicked")]
    public partial class MachineLaneEditor : UserControl
    {
        #region Fields
        /// <summary>
        /// Backing value for DefaultVendPrice; the set-default button copies it into Price.
        /// </summary>
        private decimal _defaultVendPrice;
        #endregion

        #region Events
        /// <summary>
        /// Raised with the current product text when the search button is clicked or Enter is
        /// pressed in the description box.
        /// </summary>
        [Browsable(true)]
        public event Action<string> OnProductSearchClicked;
        #endregion

        #region Public Properties
        public int? PhysicalColumns { get; set; }
        public int? LaneIndex { get; set; }
        public DataTable LaneColumns { get; set; }
        public int? ProductId { get; set; }
        public string Product { get; set; }
        public decimal DefaultVendPrice
        {
            get { return _defaultVendPrice; }
            set
            {
                _defaultVendPrice = value;
                // A zero default hides both the label and the button, so there is no way to apply
                // a zero default price.
                lblDefaultPrice.Visible = _defaultVendPrice != decimal.Zero;
                lblDefaultPrice.Text = string.Format(MasterResources.Strings.DefaultVendPrice, _defaultVendPrice);
                btnSetDefaultPrice.Visible = _defaultVendPrice != decimal.Zero;
            }
        }
        public string LaneCode
        {
            get { return lblLaneCode.Text; }
            set { lblLaneCode.Text = value; }
        }
        public string ProductDescription
        {
            get { return txtProductDescription.Text; }
            set 
            {
                txtProductDescription.Text = value;

                // Loading a description while binding must not count as a product change;
                // afterwards it also reveals the sell-through checkbox.
                if (!IsBinding)
                {
                    ProductChanged = true;
                    lblProductUpdated.Visible = true;
                    chkAllowSellThrough.Visible = true;
                }
            }
        }
        public bool ProductDescriptionFocused { get { return txtProductDescription.Focused; } }
        public decimal Price
        {
            get { return curPrice.Value; }
            set { curPrice.Value = value; }
        }
        public int Minimum
        {
            get { return (int)numMinimum.Value; }
            set { numMinimum.Value = value; }
        }
        public int Par
        {
            get { return (int)numPar.Value; }
            set { numPar.Value = value; }
        }
        public int Maximum
        {
            get { return (int)numMaximum.Value; }
            set { numMaximum.Value = value; }
        }
        public int CoilWidth
        {
            get { return (int)optCoilWidth.Value; }
            set { optCoilWidth.Value = value; }
        }
        public bool IsEnabled
        {
            get { return chkEnabled.Checked; }
            set { chkEnabled.Checked = value; }
        }
        public bool MenuItem
        {
            get { return chkMenuItem.Checked; }
            set { chkMenuItem.Checked = value; }
        }
        public bool IsMultiLanes { get { return LaneCode == MasterResources.Strings.Multi; } }
        /// <summary>
        /// A lane passes validation if a product is chosen, the lane is disabled, or it stands for
        /// several lanes.
        /// </summary>
        public bool IsValid { get { return ProductId.HasValue || !IsEnabled || IsMultiLanes; } }
        public bool AllowSellThrough { get { return chkAllowSellThrough.Checked; } set { chkAllowSellThrough.Checked = value; } }
        #endregion

        #region Public Status Properties
        /// <summary>
        /// These flags have private setters, and no code here sets them back to false, so they stay
        /// true for the life of the control.
        /// </summary>
        public bool ProductChanged { get; private set; }
        public bool PriceChanged { get; private set; }
        public bool MinimumChanged { get; private set; }
        public bool ParChanged { get; private set; }
        public bool MaximumChanged { get; private set; }
        public bool CoilWidthChanged { get; private set; }
        public bool IsEnabledChanged { get; private set; }
        public bool MenuItemChanged { get; private set; }
        public bool LaneColumnsChanged { get; private set; }
        public bool AllowSellThroughChanged { get; private set; }

        public bool IsBinding { get; set; }
        #endregion

        #region Extended Properties
        /// <summary>
        /// Carried for the host only; no code in this control reads or writes these values.
        /// </summary>
        public byte[] ProductImage { get; set; }
        public bool? IsFitPickSelect { get; set; }
        public bool? IsUsdaCompliant { get; set; }
        public int? NutritionalGroupColor { get; set; }
        public string NutritionGroup { get; set; }

        public string ProductClassId { get; set; }

        public int? CommissaryUnitId { get; set; }
        #endregion

        public MachineLaneEditor()
        {
            // Set before InitializeComponent so that designer-time value assignments do not mark
            // fields as changed.
            IsBinding = true;
            InitializeComponent();
        }

        #region UI Events
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FireProductSearchEvent();
        }
        private void FireProductSearchEvent()
        {
            // With no subscribers the search request is dropped.
            if (OnProductSearchClicked != null)
            {
                OnProductSearchClicked(ProductDescription);
            }
        }
        private void cmbPrice_ValueChanged(object sender, EventArgs e)
        {
            // The combo allows free typing, so Value may not be a decimal. Only a preset item
            // passes, and assigning Price fires curPrice_ValueChanged, which does the change
            // tracking.
            if (cmbPrice.Value is decimal)
            {
                Price = (decimal)cmbPrice.Value;
            }
        }

        private void cmbMinimum_ValueChanged(object sender, EventArgs e)
        {
            // The value -1 is a sentinel meaning "same as Par". For example, with Par at 8,
            // picking it sets Minimum to 8, not -1.
            if (cmbMinimum.Value is int)
            {
                //Allow the minimum to be set to what the par is
                if ((int)cmbMinimum.Value == -1)
                {
                    Minimum = Par;
                    return;
                }

                Minimum = (int)cmbMinimum.Value;
            }
        }

        private void cmbPar_ValueChanged(object sender, EventArgs e)
        {
            // As with minimum, -1 copies Maximum into Par. For example, Maximum 12 gives Par 12.
            if (cmbPar.Value is int)
            {
                //Allow the par to be set to what the maximum is
                if ((int)cmbPar.Value == -1)
                {
                    Par = Maximum;
                    return;
                }

                Par = (int)cmbPar.Value;
            }
        }

        private void txtProductDescription_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets a typed value replace the old one; the other Enter
            // handlers below do the same for their editors.
            txtProductDescription.SelectAll();
        }

        private void curPrice_Enter(object sender, EventArgs e)
        {
            curPrice.SelectAll();
        }
        private void numMinimum_Enter(object sender, EventArgs e)
        {
            numMinimum.SelectAll();
        }
        private void numPar_Enter(object sender, EventArgs e)
        {
            numPar.SelectAll();
        }

        private void numMaximum_Enter(object sender, EventArgs e)
        {
            numMaximum.SelectAll();
        }
        private void curPrice_ValueChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            SetPriceChanged();
        }

        private void SetPriceChanged()
        {
            PriceChanged = true;
            lblPriceUpdated.Visible = true;
        }

        private void numMinimum_ValueChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            MinimumChanged = true;
            lblMinimumUpdated.Visible = true;
        }

        private void numPar_ValueChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            ParChanged = true;
            lblParUpdated.Visible = true;
        }

        private void numMaximum_ValueChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            MaximumChanged = true;
            lblMaximumUpdated.Visible = true;
        }

        private void optCoilWidth_ValueChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            CoilWidthChanged = true;
            lblCoilWidthUpdated.Visible = true;
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            IsEnabledChanged = true;
            lblEnabledUpdated.Visible = true;
        }

        private void chkMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            MenuItemChanged = true;
            lblMenuItemUpdated.Visible = true;
        }

        private void txtProductDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FireProductSearchEvent();
                // Marking the key handled keeps Enter from being processed further by the text
                // box.
                e.Handled = true;
            }
        }

        private void MachineLaneEditor_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Public Methods
        public void Bind()
        {
            // BeginUpdate/EndUpdate batch the rebuild. Clearing also removes the placeholder items
            // set up in the designer.
            lstLaneColumns.BeginUpdate();

            lstLaneColumns.Items.Clear();

            // Without a lane index, a column count and the table, the column picker is hidden
            // entirely.
            if (LaneIndex.HasValue && PhysicalColumns.HasValue && LaneColumns != null)
            {
                lblPhysicalColumns.Visible = true;
                lstLaneColumns.Visible = true;

                // Items are numbered from 1, and each item's Value is the int column number that
                // the check handler casts back.
                for (int i = 1; i <= PhysicalColumns.Value; i++)
                {
                    var physicalColumnItem = lstLaneColumns.Items.Add(i.ToString(), i);

                    // A column is checked only if an active row exists for this lane. For example,
                    // LaneIndex 2 and i 3 give the filter "LaneIndex = 2 and PhysicalColumn = 3
                    // and Active = 1".
                    if (LaneColumns.Select(string.Format("LaneIndex = {0} and PhysicalColumn = {1} and Active = 1", LaneIndex, i)).Length > 0)
                    {
                        physicalColumnItem.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        physicalColumnItem.CheckState = CheckState.Unchecked;
                    }
                }
            }
            else
            {
                lblPhysicalColumns.Visible = false;
                lstLaneColumns.Visible = false;
            }

            lstLaneColumns.EndUpdate();
        }
        #endregion

        void lstLaneColumns_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            // Check states set during Bind are ignored here only while IsBinding is true.
            // Otherwise they would be written back into LaneColumns.
            if (!IsBinding)
            {
                var physicalColumnNumber = (int)e.Item.Value;
                var active = e.Item.CheckState == CheckState.Checked;

                if (LaneIndex.HasValue)
                {
                    // Unlike the Bind filter, this one ignores Active, so an inactive row is
                    // reused and flipped rather than duplicated.
                    var rows = LaneColumns.Select(string.Format("LaneIndex = {0} and PhysicalColumn = {1}", LaneIndex.Value, physicalColumnNumber));

                    if (rows.Length >= 1)
                    {
                        rows.First()["Active"] = active;
                    }
                    else
                    {
                        // The new row assumes LaneColumns has LaneIndex, PhysicalColumn and Active
                        // columns.
                        var newItem = LaneColumns.NewRow();
                        newItem["LaneIndex"] = LaneIndex.Value;
                        newItem["PhysicalColumn"] = physicalColumnNumber;
                        newItem["Active"] = active;

                        LaneColumns.Rows.Add(newItem);
                    }
                }

                // This flag is set even when LaneIndex is null and nothing was written.
                LaneColumnsChanged = true;
            }
        }

        private void chkAllowSellThrough_CheckedChanged(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                return;
            }

            // Unlike the other fields, there is no "updated" label for sell-through, only the
            // flag.
            AllowSellThroughChanged = true;
        }

        private void btnSetDefaultPrice_Click(object sender, EventArgs e)
        {
            Price = _defaultVendPrice;
            // Called explicitly because curPrice_ValueChanged does nothing while binding and may
            // not fire when the price already equals the default. This keeps the change recorded
            // in both cases.
            SetPriceChanged();
        }
    }
}
