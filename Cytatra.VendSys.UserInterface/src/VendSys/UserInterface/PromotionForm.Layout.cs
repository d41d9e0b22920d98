/*
 * Builds the promotion screen's controls in code and wires each to its handler in the other part
 * of the class. The promotion-type inputs sit on 32-pixel rows inside the group box, placed by
 * helpers that add them to that box, so the box must be created before those helpers run. Tab
 * pages come from AddTab and grids from NewGrid.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// The promotion screen's controls: the promotion list on the left, its details and type on
    /// the right, the product and account selections below. Laid out in code.
    /// </summary>
    public partial class PromotionForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ClientSize = new Size(1000, 570);
            this.SuspendLayout();
            this.Name = "PromotionForm";
            this.Text = "Promotions";
            this.Load += PromotionForm_Load;

            // Promotion list
            this.chkIncludeInactive = new CheckBox { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(8, 32), AutoSize = true };
            this.chkIncludeInactive.CheckedChanged += chkIncludeInactive_CheckedChanged;
            this.gridPromotions = NewGrid("gridPromotions", new Point(8, 56), new Size(300, 464));
            this.gridPromotions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridPromotions.InitializeLayout += gridPromotions_InitializeLayout;
            this.gridPromotions.AfterRowActivate += gridPromotions_AfterRowActivate;
            this.gridPromotions.ClickCell += gridPromotions_ClickCell;
            this.gridPromotions.BeforeCellActivate += gridPromotions_BeforeCellActivate;
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.gridPromotions);

            // Details
            this.lblDescription = new Label { Name = "lblDescription", Text = "Description:", Location = new Point(320, 35), AutoSize = true };
            this.txtDescription = new TextBox { Name = "txtDescription", Location = new Point(410, 32), Size = new Size(330, 20) };
            this.txtDescription.TextChanged += txtDescription_TextChanged;
            this.chkActive = new CheckBox { Name = "chkActive", Text = "Active", Location = new Point(755, 32), AutoSize = true };
            this.chkActive.CheckedChanged += chkActive_CheckedChanged;
            this.chkCanBeCombined = new CheckBox { Name = "chkCanBeCombined", Text = "Can be combined with other promotions", Location = new Point(755, 58), AutoSize = true };
            this.chkCanBeCombined.CheckedChanged += chkCanBeCombined_CheckedChanged;
            this.lblDate = new UltraLabel { Name = "lblDate", Text = "Valid from:", Location = new Point(320, 61), AutoSize = true };
            this.dtpStartDate = new CustomDateTimeEditor { Name = "dtpStartDate", Location = new Point(410, 58) };
            this.dtpStartDate.ValueChanged += dtpStartDate_ValueChanged;
            this.ultraLabel1 = new UltraLabel { Name = "ultraLabel1", Text = "to", Location = new Point(505, 61), AutoSize = true };
            this.dtpEndDate = new CustomDateTimeEditor { Name = "dtpEndDate", Location = new Point(530, 58) };
            this.dtpEndDate.ValueChanged += dtpEndDate_ValueChanged;
            this.Controls.AddRange(new Control[] { this.lblDescription, this.txtDescription, this.chkActive, this.chkCanBeCombined,
                this.lblDate, this.dtpStartDate, this.ultraLabel1, this.dtpEndDate });

            // Promotion type: one row per type, its inputs beside it
            this.grpPromoType = new GroupBox { Name = "grpPromoType", Text = "Promotion type", Location = new Point(320, 88), Size = new Size(670, 190) };
            this.rdPromoTypeOne = TypeButton("rdPromoTypeOne", "Percent off", 0);
            this.rdPromoTypeOne.CheckedChanged += rdPromoTypeOne_CheckedChanged;
            this.numBonusPercent = Number("numBonusPercent", 170, 0);
            this.numBonusPercent.ValueChanged += numBonusPercent_ValueChanged;
            this.lblMaxPt1 = TypeLabel("lblMaxPt1", "% off", 255, 0);
            this.rdPromoTypeTwo = TypeButton("rdPromoTypeTwo", "Amount off", 1);
            this.rdPromoTypeTwo.CheckedChanged += rdPromoTypeTwo_CheckedChanged;
            this.lblTypeTwoGet = TypeLabel("lblTypeTwoGet", "Get", 130, 1);
            this.numBonusDollar = Number("numBonusDollar", 170, 1);
            this.numBonusDollar.ValueChanged += numBonusDollar_ValueChanged;
            this.lblTypeTwoFree = TypeLabel("lblTypeTwoFree", "off", 255, 1);
            this.lblType2PerUnit = TypeLabel("lblType2PerUnit", "per unit", 285, 1);
            this.rdPromoTypeThree = TypeButton("rdPromoTypeThree", "Buy units, get units", 2);
            this.rdPromoTypeThree.CheckedChanged += rdPromoTypeThree_CheckedChanged;
            this.numTypeThreeMinimum = Number("numTypeThreeMinimum", 170, 2);
            this.numTypeThreeMinimum.ValueChanged += numTypeThreeMinimum_ValueChanged;
            this.numTypeThreeBonusUnits = Number("numTypeThreeBonusUnits", 255, 2);
            this.numTypeThreeBonusUnits.ValueChanged += numTypeThreeBonusUnits_ValueChanged;
            this.lblPromoTypeThreeLink = new LinkLabel { Name = "lblPromoTypeThreeLink", Text = "Bonus products...", Location = new Point(340, 23 + 2 * 32), AutoSize = true };
            this.lblPromoTypeThreeLink.LinkClicked += lblPromoTypeThreeLink_LinkClicked;
            this.lblPromoTypeThreeBonusProducts = TypeLabel("lblPromoTypeThreeBonusProducts", "", 450, 2);
            this.rdPromoTypeFour = TypeButton("rdPromoTypeFour", "Buy units, get % off", 3);
            this.rdPromoTypeFour.CheckedChanged += rdPromoTypeFour_CheckedChanged;
            this.numTypeFourMinimum = Number("numTypeFourMinimum", 170, 3);
            this.numTypeFourMinimum.ValueChanged += numTypeFourMinimum_ValueChanged;
            this.lblTypeFourGet = TypeLabel("lblTypeFourGet", "get", 235, 3);
            this.numTypeFourBonusPercent = Number("numTypeFourBonusPercent", 255, 3);
            this.numTypeFourBonusPercent.ValueChanged += numTypeFourBonusPercent_ValueChanged;
            this.lblTypeFourPercent = TypeLabel("lblTypeFourPercent", "%", 320, 3);
            this.lblPromoTypeFourLink = new LinkLabel { Name = "lblPromoTypeFourLink", Text = "Bonus products...", Location = new Point(340, 23 + 3 * 32), AutoSize = true };
            this.lblPromoTypeFourLink.LinkClicked += lblPromoTypeFourLink_LinkClicked;
            this.lblPromoTypeFourBonusProducts = TypeLabel("lblPromoTypeFourBonusProducts", "", 450, 3);
            this.rdPromoTypeFive = TypeButton("rdPromoTypeFive", "Fixed price", 4);
            this.rdPromoTypeFive.CheckedChanged += rdPromoTypeFive_CheckedChanged;
            this.numFixedPrice = Number("numFixedPrice", 170, 4);
            this.numFixedPrice.ValueChanged += numFixedPrice_ValueChanged;
            this.lblType5PerUnit = TypeLabel("lblType5PerUnit", "per unit", 255, 4);
            this.lblMaxPt2 = TypeLabel("lblMaxPt2", "Maximum bonus:", 450, 4);
            this.numBonusMaximum = Number("numBonusMaximum", 560, 4);
            this.numBonusMaximum.ValueChanged += numBonusMaximum_ValueChanged;
            this.grpPromoType.Controls.AddRange(new Control[] { this.lblPromoTypeThreeLink, this.lblPromoTypeFourLink });
            this.Controls.Add(this.grpPromoType);

            // Products the promotion applies to, by category, product, group, brand or family
            this.tabProducts = new UltraTabControl { Name = "tabProducts", Location = new Point(320, 286), Size = new Size(420, 234) };
            this.tabProducts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage { Name = "ultraTabSharedControlsPage1" };
            this.tabProducts.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.gridCategories = NewGrid("gridCategories");
            this.gridCategories.InitializeLayout += gridCategories_InitializeLayout;
            this.gridCategories.AfterCellUpdate += gridCategories_AfterCellUpdate;
            this.gridCategories.BeforeCellActivate += gridCategories_BeforeCellActivate;
            this.gridProducts = NewGrid("gridProducts");
            this.gridProducts.InitializeLayout += gridProducts_InitializeLayout;
            this.gridProducts.BeforeCellActivate += gridProducts_BeforeCellActivate;
            this.cmbProductSort = new ComboBox { Name = "cmbProductSort", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
            this.cmbProductSort.Items.AddRange(new object[] { "Product", "Category", "Group", "Brand", "Family" });
            this.cmbProductSort.SelectedIndexChanged += cmbProductSort_SelectedIndexChanged;
            this.gridGroups = NewGrid("gridGroups");
            this.gridGroups.InitializeLayout += gridGroups_InitializeLayout;
            this.gridGroups.BeforeCellActivate += gridGroups_BeforeCellActivate;
            this.gridBrands = NewGrid("gridBrands");
            this.gridBrands.InitializeLayout += gridBrands_InitializeLayout;
            this.gridBrands.BeforeCellActivate += gridBrands_BeforeCellActivate;
            this.gridFamilies = NewGrid("gridFamilies");
            this.gridFamilies.InitializeLayout += gridFamilies_InitializeLayout;
            this.gridFamilies.BeforeCellActivate += gridFamilies_BeforeCellActivate;
            this.ultraTabPageControl1 = AddTab(this.tabProducts, "ultraTabPageControl1", "Category", "Categories", this.gridCategories);
            this.ultraTabPageControl2 = AddTab(this.tabProducts, "ultraTabPageControl2", "Product", "Products", this.gridProducts, this.cmbProductSort);
            this.ultraTabPageControl3 = AddTab(this.tabProducts, "ultraTabPageControl3", "Group", "Groups", this.gridGroups);
            this.ultraTabPageControl4 = AddTab(this.tabProducts, "ultraTabPageControl4", "Brand", "Brands", this.gridBrands);
            this.ultraTabPageControl5 = AddTab(this.tabProducts, "ultraTabPageControl5", "Family", "Families", this.gridFamilies);
            this.tabProducts.SelectedTabChanged += tabProducts_SelectedTabChanged;
            this.Controls.Add(this.tabProducts);

            // Accounts the promotion applies to
            this.chkAllAccounts = new CheckBox { Name = "chkAllAccounts", Text = "All accounts", Location = new Point(750, 286), AutoSize = true };
            this.chkAllAccounts.CheckedChanged += chkAllAccounts_CheckedChanged;
            this.tabAccount = new UltraTabControl { Name = "tabAccount", Location = new Point(750, 310), Size = new Size(240, 210) };
            this.tabAccount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraTabSharedControlsPage2 = new UltraTabSharedControlsPage { Name = "ultraTabSharedControlsPage2" };
            this.tabAccount.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.gridAccounts = NewGrid("gridAccounts");
            this.gridAccounts.InitializeLayout += gridAccounts_InitializeLayout;
            this.gridAccounts.BeforeCellActivate += gridAccounts_BeforeCellActivate;
            this.gridAccountGroups = NewGrid("gridAccountGroups");
            this.gridAccountGroups.InitializeLayout += gridAccountGroups_InitializeLayout;
            this.gridAccountGroups.BeforeCellActivate += gridAccountGroups_BeforeCellActivate;
            this.ultraTabPageControl6 = AddTab(this.tabAccount, "ultraTabPageControl6", "Account", "Accounts", this.gridAccounts);
            this.ultraTabPageControl7 = AddTab(this.tabAccount, "ultraTabPageControl7", "AccountGroup", "Account Groups", this.gridAccountGroups);
            this.Controls.Add(this.chkAllAccounts);
            this.Controls.Add(this.tabAccount);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A default (empty) size means the grid fills its parent, as on the tab pages; otherwise
        /// it gets the fixed location and size given, as the promotion list does.
        /// </summary>
        private static CustomListGrid NewGrid(string name, Point location = default, Size size = default)
        {
            var grid = new CustomListGrid { Name = name };
            if (size.IsEmpty)
                grid.Dock = DockStyle.Fill;
            else
            {
                grid.Location = location;
                grid.Size = size;
            }
            return grid;
        }

        /// <summary>
        /// On the Product page the grid is added before the sort combo; WinForms docks later-added
        /// controls first, so the combo takes the top strip and the grid fills the rest.
        /// </summary>
        private static UltraTabPageControl AddTab(UltraTabControl tabControl, string pageName, string key, string text, params Control[] controls)
        {
            var page = new UltraTabPageControl { Name = pageName };
            page.Controls.AddRange(controls);
            var tab = new UltraTab { Key = key, Text = text, TabPage = page };
            ((Control)tabControl).Controls.Add(page);
            tabControl.Tabs.AddRange(new[] { tab });
            return page;
        }

        /// <summary>
        /// Row offsets keep each row's controls aligned: for row 2 the button is at y=84, its
        /// editors at y=86 and its labels at y=89.
        /// </summary>
        private RadioButton TypeButton(string name, string text, int row)
        {
            var button = new RadioButton { Name = name, Text = text, Location = new Point(10, 20 + row * 32), Size = new Size(150, 24) };
            this.grpPromoType.Controls.Add(button);
            return button;
        }

        private UltraNumericEditor Number(string name, int x, int row)
        {
            var editor = new UltraNumericEditor { Name = name, Location = new Point(x, 22 + row * 32), Size = new Size(60, 20) };
            this.grpPromoType.Controls.Add(editor);
            return editor;
        }

        private UltraLabel TypeLabel(string name, string text, int x, int row)
        {
            var label = new UltraLabel { Name = name, Text = text, Location = new Point(x, 25 + row * 32), AutoSize = true };
            this.grpPromoType.Controls.Add(label);
            return label;
        }
    }
}
