namespace Cytatra.VendSys.UserInterface
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Model;
    using Model.Promotions;
    using UserControls;
    using WebServiceProxy;

    /// <summary>
    /// <para>Defines the <see cref="PromotionForm" />.</para>
    /// </summary>
    public partial class PromotionForm : BaseDataForm
    {
        #region Events

        /// <summary>
        /// After a cell is updated.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridCategories_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Active")
            {
                bool anyActive = false;
                // The loop checks every category without stopping early; the result is the same as
                // stopping at the first active one.
                foreach (Promotion.ListItem listItem in SelectedPromotion.ProductCategories)
                {
                    // Check if any category is active
                    if (listItem.Active)
                    {
                        anyActive = true;
                    }
                }

                // Any active category disables the product, group, family and brand grids, so
                // category selection takes precedence. Only when the last category is unticked do
                // those grids become editable again. Their own Active ticks are left as they are.
                if (anyActive)
                {
                    gridProducts.Enabled = false;
                    gridGroups.Enabled = false;
                    gridFamilies.Enabled = false;
                    gridBrands.Enabled = false;
                }
                else
                {
                    gridProducts.Enabled = true;
                    gridGroups.Enabled = true;
                    gridFamilies.Enabled = true;
                    gridBrands.Enabled = true;
                }
            }

            // This runs for an update to any column, not only Active, so every cell change puts
            // the form into edit mode.
            this.EnterEditMode();
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridAccountGroups_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the Active checkbox column can be edited. Every other cell is refused before it
            // becomes active, which leaves the row data read-only.
            if (e.Cell.Column.Key != "Active")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridPromotions_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // The promotions list can never be edited in place. No cell in this grid is allowed to
            // become active.
            e.Cancel = true;
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridGroups_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Active")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridCategories_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Active")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridFamilies_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Active")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridBrands_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Active")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Active")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Occurs before a cell is activated for editing.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void gridAccounts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Active")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The Fixed Price field has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numFixedPrice_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Maximum Bonus has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numBonusMaximum_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Start Date has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The End date has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void dtpEndDate_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Description has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Active checkbox has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Can Be Combined checkbox has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void chkCanBeCombined_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Bonus Percent has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numBonusPercent_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Bonus Dollar Amount has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numBonusDollar_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Type 3 Minimum has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numTypeThreeMinimum_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Type 4 Minimum has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numTypeFourMinimum_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Type Four Bonus Percent has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numTypeFourBonusPercent_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Type Three Bonus Units has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void numTypeThreeBonusUnits_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// The Product Tab has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void tabProducts_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            {
                case "Product":
                    // Each tab's list is fetched and bound only the first time that tab is shown
                    // for the current promotion. A null list means it has not been loaded yet, and
                    // a non-null list is kept with its existing ticks.
                    if (SelectedPromotion.PromotionProducts == null)
                    {
                        SelectedPromotion.LoadProduct(ClientProxy.Instance.GetProducts(false, false, 0, false, true, true, false, false, false));
                        gridProducts.DataSource = SelectedPromotion.PromotionProducts;
                        // FireInitializeRow makes the grid raise InitializeRow again for the rows
                        // just bound, so per-row setup applies to the freshly loaded data.
                        gridProducts.Rows.Refresh(RefreshRow.FireInitializeRow);
                        gridProducts.Refresh();
                    }

                    // The sort combo is used only on the Product tab. The Group, Brand and Family
                    // tabs disable it.
                    cmbProductSort.Enabled = true;
                    break;
                case "Group":
                    if (SelectedPromotion.ProductGroups == null)
                    {
                        SelectedPromotion.LoadProductGroups(ClientProxy.Instance.GetProductGroups(false));
                        gridGroups.DataSource = SelectedPromotion.ProductGroups;
                        gridGroups.Rows.Refresh(RefreshRow.FireInitializeRow);
                        gridGroups.Refresh();
                    }

                    cmbProductSort.Enabled = false;
                    break;
                case "Brand":
                    if (SelectedPromotion.ProductBrands == null)
                    {
                        SelectedPromotion.LoadProductBrands(ClientProxy.Instance.GetBrands(false, false));
                        gridBrands.DataSource = SelectedPromotion.ProductBrands;
                        gridBrands.Rows.Refresh(RefreshRow.FireInitializeRow);
                        gridBrands.Refresh();
                    }

                    cmbProductSort.Enabled = false;
                    break;
                case "Family":
                    if (SelectedPromotion.ProductFamilies == null)
                    {
                        SelectedPromotion.LoadProductFamilies(ClientProxy.Instance.GetProductFamilies(false));
                        gridFamilies.DataSource = SelectedPromotion.ProductFamilies;
                        gridFamilies.Rows.Refresh(RefreshRow.FireInitializeRow);
                        gridFamilies.Refresh();
                    }

                    cmbProductSort.Enabled = false;
                    break;
                // Any other tab key changes nothing here, so cmbProductSort keeps whatever state
                // the previous tab left it in.
                default:
                    break;
            }
        }

        /// <summary>
        /// Promotion Type One has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void rdPromoTypeOne_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the radio being unchecked as well as the one being checked.
            // The guard makes only the newly selected type act.
            if (rdPromoTypeOne.Checked)
            {
                SelectedPromotion.PromotionTypeId = PromotionType.TypeOne;

                numBonusMaximum.Enabled = false;
                numBonusPercent.Enabled = true;
                numFixedPrice.Enabled = false;
                numBonusDollar.Enabled = false;
                numTypeThreeMinimum.Enabled = false;
                numTypeThreeBonusUnits.Enabled = false;
                numTypeFourBonusPercent.Enabled = false;
                numTypeFourMinimum.Enabled = false;
                lblPromoTypeThreeLink.Enabled = false;
                lblPromoTypeFourLink.Enabled = false;

                lblPromoTypeThreeBonusProducts.Text = string.Empty;
                lblPromoTypeFourBonusProducts.Text = string.Empty;

                // Type one has no bonus products, so any bonus selections of every kind are
                // unticked. A bonus list that is still null was never loaded and has nothing to
                // clear.
                if (SelectedPromotion.BonusPromotionProducts != null)
                {
                    // ToList collects the active items first, so the flags are changed only after
                    // the filter has finished.
                    foreach (Promotion.Product item in SelectedPromotion.BonusPromotionProducts.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductCategories != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductCategories.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductGroups != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductGroups.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductBrands != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductBrands.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductFamilies != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductFamilies.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                this.EnterEditMode();
            }
        }

        /// <summary>
        /// Promotion Type Two has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void rdPromoTypeTwo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdPromoTypeTwo.Checked)
            {
                SelectedPromotion.PromotionTypeId = PromotionType.TypeTwo;

                numBonusMaximum.Enabled = false;
                numBonusDollar.Enabled = true;
                numFixedPrice.Enabled = false;
                numBonusPercent.Enabled = false;
                numTypeThreeMinimum.Enabled = false;
                numTypeThreeBonusUnits.Enabled = false;
                numTypeFourBonusPercent.Enabled = false;
                numTypeFourMinimum.Enabled = false;
                lblPromoTypeThreeLink.Enabled = false;
                lblPromoTypeFourLink.Enabled = false;

                lblPromoTypeThreeBonusProducts.Text = string.Empty;
                lblPromoTypeFourBonusProducts.Text = string.Empty;

                // Type two has no bonus products either, so every loaded bonus selection is
                // unticked, as for types one and five.
                if (SelectedPromotion.BonusPromotionProducts != null)
                {
                    foreach (Promotion.Product item in SelectedPromotion.BonusPromotionProducts.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductCategories != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductCategories.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductGroups != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductGroups.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductBrands != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductBrands.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductFamilies != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductFamilies.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                this.EnterEditMode();
            }
        }

        /// <summary>
        /// Promotion Type Three has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void rdPromoTypeThree_CheckedChanged(object sender, EventArgs e)
        {
            // Types three and four keep any existing bonus selections, unlike types one, two and
            // five. The bonus maximum field is shared by both types.
            if (rdPromoTypeThree.Checked)
            {
                SelectedPromotion.PromotionTypeId = PromotionType.TypeThree;

                numTypeThreeMinimum.Enabled = true;
                numTypeThreeBonusUnits.Enabled = true;
                numBonusMaximum.Enabled = true;
                lblPromoTypeThreeLink.Enabled = true;
                numFixedPrice.Enabled = false;
                numTypeFourBonusPercent.Enabled = false;
                numTypeFourMinimum.Enabled = false;
                numBonusPercent.Enabled = false;
                numBonusDollar.Enabled = false;
                lblPromoTypeFourLink.Enabled = false;
                // Only the other bonus type's label is blanked, so the hint never shows for a type
                // that is not selected.
                lblPromoTypeFourBonusProducts.Text = string.Empty;

                // Only a hint is shown here. The actual bonus items are not listed on this label.
                if (SelectedPromotion.HasBonusProducts || SelectedPromotion.HasBonusProductGroups || SelectedPromotion.HasBonusProductFamilies || SelectedPromotion.HasBonusProductCategories || SelectedPromotion.HasBonusProductBrands)
                {
                    lblPromoTypeThreeBonusProducts.Text = "Choose products for details";
                }

                this.EnterEditMode();
            }
        }

        /// <summary>
        /// Promotion Type Four has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void rdPromoTypeFour_CheckedChanged(object sender, EventArgs e)
        {
            if (rdPromoTypeFour.Checked)
            {
                SelectedPromotion.PromotionTypeId = PromotionType.TypeFour;

                numBonusMaximum.Enabled = true;
                numTypeFourBonusPercent.Enabled = true;
                numTypeFourMinimum.Enabled = true;
                lblPromoTypeFourLink.Enabled = true;
                numFixedPrice.Enabled = false;
                numBonusPercent.Enabled = false;
                numBonusDollar.Enabled = false;
                numTypeThreeMinimum.Enabled = false;
                numTypeThreeBonusUnits.Enabled = false;
                lblPromoTypeThreeLink.Enabled = false;
                // Only the other bonus type's label is blanked, so the hint never shows for a type
                // that is not selected.
                lblPromoTypeThreeBonusProducts.Text = string.Empty;

                // The same check as type three. If any bonus selection exists, the hint moves to
                // the type four label.
                if (SelectedPromotion.HasBonusProducts || SelectedPromotion.HasBonusProductGroups || SelectedPromotion.HasBonusProductFamilies || SelectedPromotion.HasBonusProductCategories || SelectedPromotion.HasBonusProductBrands)
                {
                    lblPromoTypeFourBonusProducts.Text = "Choose products for details";
                }

                this.EnterEditMode();
            }
        }

        /// <summary>
        /// Promotion Type Five has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void rdPromoTypeFive_CheckedChanged(object sender, EventArgs e)
        {
            if (rdPromoTypeFive.Checked)
            {
                SelectedPromotion.PromotionTypeId = PromotionType.TypeFive;

                numFixedPrice.Enabled = true;
                numBonusMaximum.Enabled = false;
                numBonusDollar.Enabled = false;
                numBonusPercent.Enabled = false;
                numTypeThreeMinimum.Enabled = false;
                numTypeThreeBonusUnits.Enabled = false;
                numTypeFourBonusPercent.Enabled = false;
                numTypeFourMinimum.Enabled = false;
                lblPromoTypeThreeLink.Enabled = false;
                lblPromoTypeFourLink.Enabled = false;

                lblPromoTypeThreeBonusProducts.Text = string.Empty;
                lblPromoTypeFourBonusProducts.Text = string.Empty;

                // Type five uses only the fixed price, so every loaded bonus selection is
                // unticked, as for types one and two.
                if (SelectedPromotion.BonusPromotionProducts != null)
                {
                    foreach (Promotion.Product item in SelectedPromotion.BonusPromotionProducts.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductCategories != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductCategories.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductGroups != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductGroups.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductBrands != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductBrands.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                if (SelectedPromotion.BonusProductFamilies != null)
                {
                    foreach (Promotion.ListItem item in SelectedPromotion.BonusProductFamilies.Where(i => i.Active).ToList())
                    {
                        item.Active = false;
                    }
                }

                this.EnterEditMode();
            }
        }

        /// <summary>
        /// All Accounts has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void chkAllAccounts_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllAccounts.Checked)
            {
                // Disabling the tab only blocks further ticking. The Active flags are cleared by
                // the loops below.
                tabAccount.Enabled = false;

                // Accounts and account groups are cleared only when both lists have been loaded;
                // if either is still null, no Active flag is changed here and only the tab is
                // disabled.
                if (SelectedPromotion.PromotionAccounts != null && SelectedPromotion.PromotionAccountGroups != null)
                {
                    // Setting Active inside this loop changes each item's flag, not the list
                    // itself, so the lazy Where filter can keep running over the same collection.
                    foreach (Promotion.ListItem item in SelectedPromotion.PromotionAccounts.Where(i => i.Active))
                    {
                        item.Active = false;
                    }

                    foreach (Promotion.ListItem item in SelectedPromotion.PromotionAccountGroups.Where(i => i.Active))
                    {
                        item.Active = false;
                    }
                }
            }
            else
            {
                // A null list means it was never fetched for this promotion. It is loaded from the
                // service only the first time All Accounts is unchecked, and a later toggle keeps
                // the staff's earlier ticks.
                if (SelectedPromotion.PromotionAccounts == null)
                {
                    SelectedPromotion.LoadPromotionAccounts(ClientProxy.Instance.GetAccounts(false, false));
                    gridAccounts.DataSource = SelectedPromotion.PromotionAccounts;
                    gridAccounts.Rows.Refresh(RefreshRow.FireInitializeRow);
                    gridAccounts.Refresh();
                }

                if (SelectedPromotion.PromotionAccountGroups == null)
                {
                    SelectedPromotion.LoadPromotionAccountGroups(ClientProxy.Instance.GetAccountPricingGroups(false, false));
                    gridAccountGroups.DataSource = SelectedPromotion.PromotionAccountGroups;
                    gridAccountGroups.Rows.Refresh(RefreshRow.FireInitializeRow);
                    gridAccountGroups.Refresh();
                }

                // This runs after both account grids are bound, so it sees their current rows on
                // the first load as well as on later toggles.
                this.SetupAccountGridLocks();
                tabAccount.Enabled = true;
            }

            this.EnterEditMode();
        }

        /// <summary>
        /// The Include Inactive Promotions checkbox has changed.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The event arguments.</param>
        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Reloading the list does not call EnterEditMode, because changing this filter is not
            // an edit to the promotion. Any failure is reported through TryCatch with this
            // message, not thrown.
            ClientProxy.TryCatch(this.TryLoadPromotions, this.Cursor, "Error loading promotions");
        }
        #endregion Events
    }
}
