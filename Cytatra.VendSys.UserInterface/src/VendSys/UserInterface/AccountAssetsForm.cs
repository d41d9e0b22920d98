/*
 * Shows one account's assets in a read-only grid. On load it fetches a DataSet for the stored
 * account id through the ClientProxy singleton and binds it to the grid. The grid's layout event
 * then hides the ID columns, renames and sizes the columns. Double-clicking a row opens that
 * asset's form as a sibling MDI child, if the user has permission.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public class AccountAssetsForm : Form
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used.
        /// </summary>
        private int accountId;
        private IContainer components;
        private UltraGrid gridAssets;

        public AccountAssetsForm()
        {
            InitializeComponent();
        }
        
        public AccountAssetsForm(int accountId)
        {
            InitializeComponent();

            this.accountId = accountId;
        }
        
        private void AccountAssetsForm_Load(object sender, EventArgs e)
        {
            LoadAssets();
        }

       
        private void LoadAssets()
        {
            // Both the fetch and the binding run inside PerformOperation, which is passed the
            // form's cursor and the error text for a failed load.
            ClientProxy.Instance.PerformOperation(() =>
            {
                DataSet data = ClientProxy.Instance.GetAccountAssets(accountId);
                gridAssets.DataSource = data;
                gridAssets.DataMember = "";
            }, Cursor, Strings.ErrorLoadingAssets);
        }

        
        /// <summary>
        /// Changes only the first band; the Asset column is fixed to the width of its visible rows,
        /// then the whole grid is auto-sized.
        /// </summary>
        private void gridAssets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumn(band, "Asset", Strings.AssetColumn);
            GridHelper.RenameColumn(band, "Model", Strings.Model);
            GridHelper.RenameColumn(band, "Location", Strings.Location);
            GridHelper.SetColumnFixedWidth(band, "Asset", PerformAutoSizeType.VisibleRows, true);
            GridHelper.AutoSizeGrid(gridAssets, PerformAutoSizeType.VisibleRows);

        }

        private void gridAssets_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancelling every edit keeps the grid read-only, together with AllowUpdate set to
            // False.
            e.Cancel = true;
        }

        private void gridAssets_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Skips rows with no AssetId; the cast below expects the cell to hold a boxed int.
            if (e.Row != null && e.Row.Cells["AssetId"].Value != DBNull.Value && Security.HasPermission(Permission.ViewAssets))
            {
                AssetForm form = new AssetForm((int)e.Row.Cells["AssetId"].Value);
                // Gives the new form the same MDI parent, so it opens beside this one.
                form.MdiParent = MdiParent;
                form.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountAssetsForm));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.gridAssets = new UltraGrid();
            ((ISupportInitialize)this.gridAssets).BeginInit();
            this.SuspendLayout();
            // 
            // gridAssets
            // 
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.gridAssets.DisplayLayout.Appearance = appearance1;
            this.gridAssets.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.gridAssets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAssets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.gridAssets.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAssets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridAssets.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAssets.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.gridAssets.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.gridAssets.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridAssets.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.gridAssets.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.gridAssets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridAssets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridAssets.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridAssets.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.gridAssets.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridAssets.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridAssets.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridAssets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.gridAssets.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeGroupByRow = SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance12.BackColor = SystemColors.ControlLight;
            this.gridAssets.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridAssets.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridAssets.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            resources.ApplyResources(this.gridAssets, "gridAssets");
            this.gridAssets.Name = "gridAssets";
            this.gridAssets.InitializeLayout += new InitializeLayoutEventHandler(this.gridAssets_InitializeLayout);
            this.gridAssets.BeforeEnterEditMode += new CancelEventHandler(this.gridAssets_BeforeEnterEditMode);
            this.gridAssets.DoubleClickRow += new DoubleClickRowEventHandler(this.gridAssets_DoubleClickRow);
            // 
            // AccountAssetsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridAssets);
            this.Name = "AccountAssetsForm";
            this.Load += new EventHandler(this.AccountAssetsForm_Load);
            ((ISupportInitialize)this.gridAssets).EndInit();
            this.ResumeLayout(false);
        }
    }
}
