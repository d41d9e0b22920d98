using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserInterface
{
    public partial class PromotionForm : BaseDataForm
    {
        private void cmbProductSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbProductSort.SelectedIndex == 0)
            {
                UltraGridBand product = gridProducts.DisplayLayout.Bands[0];
                product.HideColumnIfExists("Category");
                product.HideColumnIfExists("Group");
                product.HideColumnIfExists("Brand");
                product.HideColumnIfExists("Family");
            }
            else if (cmbProductSort.SelectedIndex == 1)
            {
                UltraGridBand category = gridProducts.DisplayLayout.Bands[0];
                category.ShowColumnIfExists("Category");
                category.HideColumnIfExists("Group");
                category.HideColumnIfExists("Brand");
                category.HideColumnIfExists("Family");
            }
            else if (cmbProductSort.SelectedIndex == 2)
            {
                UltraGridBand group = gridProducts.DisplayLayout.Bands[0];
                group.HideColumnIfExists("Category");
                group.ShowColumnIfExists("Group");
                group.HideColumnIfExists("Brand");
                group.HideColumnIfExists("Family");
            }
            else if (cmbProductSort.SelectedIndex == 3)
            {
                UltraGridBand brand = gridProducts.DisplayLayout.Bands[0];
                brand.HideColumnIfExists("Category");
                brand.HideColumnIfExists("Group");
                brand.ShowColumnIfExists("Brand");
                brand.HideColumnIfExists("Family");
            }
            else if (cmbProductSort.SelectedIndex == 4)
            {
                UltraGridBand family = gridProducts.DisplayLayout.Bands[0];
                family.HideColumnIfExists("Category");
                family.HideColumnIfExists("Group");
                family.HideColumnIfExists("Brand");
                family.ShowColumnIfExists("Family");
            }
        }

        private void lblPromoTypeThreeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (PromotionProductSelectionForm productForm = new PromotionProductSelectionForm(SelectedPromotion))
            if (productForm.ShowDialog() == DialogResult.OK)
            {
                var st = new System.Text.StringBuilder();

                if (this.SelectedPromotion.BonusProductCategories != null)
                {
                    if (this.SelectedPromotion.BonusProductCategories.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var category in this.SelectedPromotion.BonusProductCategories.Where(a => a.Active))
                        {
                            st.Append(category.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusProductGroups != null)
                {
                    if (this.SelectedPromotion.BonusProductGroups.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var group in this.SelectedPromotion.BonusProductGroups.Where(a => a.Active))
                        {
                            st.Append(group.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusProductFamilies != null)
                {
                    if (this.SelectedPromotion.BonusProductFamilies.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var family in this.SelectedPromotion.BonusProductFamilies.Where(a => a.Active))
                        {
                            st.Append(family.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusProductBrands != null)
                {
                    if (this.SelectedPromotion.BonusProductBrands.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var brand in this.SelectedPromotion.BonusProductBrands.Where(a => a.Active))
                        {
                            st.Append(brand.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusPromotionProducts != null)
                {
                    if (this.SelectedPromotion.BonusPromotionProducts.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var product in this.SelectedPromotion.BonusPromotionProducts.Where(a => a.Active))
                        {
                            st.Append(product.Description);
                            st.Append(",");
                        }
                    }
                }

                if (st.Length > 1)
                {
                    st.Length--;
                }

                this.lblPromoTypeThreeBonusProducts.Text = st.ToString();

                this.EnterEditMode();
            }
        }

        private void lblPromoTypeFourLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (PromotionProductSelectionForm productForm = new PromotionProductSelectionForm(SelectedPromotion))
            if (productForm.ShowDialog() == DialogResult.OK)
            {
                var st = new System.Text.StringBuilder();

                if (this.SelectedPromotion.BonusProductCategories != null)
                {
                    if (this.SelectedPromotion.BonusProductCategories.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var category in this.SelectedPromotion.BonusProductCategories.Where(a => a.Active))
                        {
                            st.Append(category.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusProductGroups != null)
                {
                    if (this.SelectedPromotion.BonusProductGroups.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var group in this.SelectedPromotion.BonusProductGroups.Where(a => a.Active))
                        {
                            st.Append(group.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusProductFamilies != null)
                {
                    if (this.SelectedPromotion.BonusProductFamilies.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var family in this.SelectedPromotion.BonusProductFamilies.Where(a => a.Active))
                        {
                            st.Append(family.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusProductBrands != null)
                {
                    if (this.SelectedPromotion.BonusProductBrands.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var brand in this.SelectedPromotion.BonusProductBrands.Where(a => a.Active))
                        {
                            st.Append(brand.Description);
                            st.Append(",");
                        }
                    }
                }

                if (this.SelectedPromotion.BonusPromotionProducts != null)
                {
                    if (this.SelectedPromotion.BonusPromotionProducts.Where(a => a.Active).ToList().Count > 0)
                    {
                        foreach (var product in this.SelectedPromotion.BonusPromotionProducts.Where(a => a.Active))
                        {
                            st.Append(product.Description);
                            st.Append(",");
                        }
                    }
                }

                if (st.Length > 1)
                {
                    st.Length--;
                }

                this.lblPromoTypeFourBonusProducts.Text = st.ToString();

                this.EnterEditMode();
            }
        }

        private void SetupGridLocks(bool hasProducts, bool hasCategories, bool hasGroups, bool hasBrands, bool hasFamilies)
        {
            if (hasProducts)
            {
                this.tabProducts.SelectedTab = this.tabProducts.Tabs["Product"];
                this.gridFamilies.Enabled = false;
                this.gridBrands.Enabled = false;
                this.gridCategories.Enabled = false;
                this.gridGroups.Enabled = false;
                this.gridProducts.Enabled = true;
            }
            else if (hasCategories)
            {
                this.tabProducts.SelectedTab = this.tabProducts.Tabs["Category"];
                this.gridProducts.Enabled = false;
                this.gridFamilies.Enabled = false;
                this.gridBrands.Enabled = false;
                this.gridGroups.Enabled = false;
                this.gridCategories.Enabled = true;
            }
            else if (hasGroups)
            {
                this.tabProducts.SelectedTab = this.tabProducts.Tabs["Group"];
                this.gridProducts.Enabled = false;
                this.gridFamilies.Enabled = false;
                this.gridBrands.Enabled = false;
                this.gridCategories.Enabled = false;
                this.gridGroups.Enabled = true;
            }
            else if (hasBrands)
            {
                this.tabProducts.SelectedTab = this.tabProducts.Tabs["Brand"];
                this.gridProducts.Enabled = false;
                this.gridFamilies.Enabled = false;
                this.gridCategories.Enabled = false;
                this.gridGroups.Enabled = false;
                this.gridBrands.Enabled = true;
            }
            else if (hasFamilies)
            {
                this.tabProducts.SelectedTab = this.tabProducts.Tabs["Family"];
                this.gridProducts.Enabled = false;
                this.gridBrands.Enabled = false;
                this.gridCategories.Enabled = false;
                this.gridGroups.Enabled = false;
                this.gridFamilies.Enabled = true;
            }
            else
            {
                this.tabProducts.SelectedTab = this.tabProducts.Tabs["Category"];
                this.gridProducts.Enabled = true;
                this.gridBrands.Enabled = true;
                this.gridCategories.Enabled = true;
                this.gridGroups.Enabled = true;
                this.gridFamilies.Enabled = true;
            }
        }
        
        private void SetupAccountGridLocks()
        {
            if (this.SelectedPromotion.PromotionAccounts.Where(a => a.Active).Count() > 0)
            {
                this.tabAccount.SelectedTab = this.tabAccount.Tabs["Account"];
                this.gridAccounts.Enabled = true;
                this.gridAccountGroups.Enabled = false;
            }
            else if (this.SelectedPromotion.PromotionAccountGroups.Where(a => a.Active).Count() > 0)
            {
                this.tabAccount.SelectedTab = this.tabAccount.Tabs["AccountGroup"];
                this.gridAccounts.Enabled = false;
                this.gridAccountGroups.Enabled = true;
            }
            else
            {
                this.gridAccounts.Enabled = true;
                this.gridAccountGroups.Enabled = true;
            }
        }

        private void EnableControls(bool value)
        {
            this.rdPromoTypeOne.Enabled = value;
            this.rdPromoTypeTwo.Enabled = value;
            this.rdPromoTypeThree.Enabled = value;
            this.rdPromoTypeFour.Enabled = value;
            this.rdPromoTypeFive.Enabled = value;

            this.dtpStartDate.Enabled = value;
            this.dtpEndDate.Enabled = value;

            this.chkActive.Enabled = value;
            this.chkAllAccounts.Enabled = value;
            this.chkCanBeCombined.Enabled = value;

            this.txtDescription.Enabled = value;

            this.tabProducts.Enabled = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
