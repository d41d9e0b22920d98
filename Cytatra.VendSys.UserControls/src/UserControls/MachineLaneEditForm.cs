/*
 * Shows a dialog for editing one machine lane through an embedded MachineLaneEditor. The detailed
 * constructor seeds the editor from optional values. A product search raised inside the editor is
 * passed on to whoever handles OnProductSearch, and the returned row is copied into the editor.
 * Save or the Return key closes the dialog with OK only after ValidateLane passes. Callers then
 * read the edited values through Lane.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserControls
{
    public partial class MachineLaneEditForm : Form
    {
        public MachineLaneEditForm()
        {
            InitializeComponent();
        }

        public MachineLaneEditForm(int? physicalColumns,
                                   int? laneIndex,
                                   string laneCode,
                                   int? productId,
                                   string productDescription,
                                   decimal? price,
                                   int? minimum,
                                   int? par,
                                   int? maximum,
                                   int? coilWidth,
                                   bool? enabled,
                                   DataTable laneColumns,
                                   bool? allowSellThrough,
                                   bool? isFitPickSelect,
                                   bool? isUsdaCompliant,
                                   int? nutritionalGroupColor,
                                   string nutritionGroup,
                                   bool? menuItem,
                                   string productClassId,
                                   int? commissaryUnitId)
            : this()
        {
            // IsBinding stays true while the editor is seeded and is cleared only after every
            // value below has been applied. Bind runs after the column and product-class fields
            // are set but before the product, price and quantity values.
            laneEditor.IsBinding = true;
            laneEditor.PhysicalColumns = physicalColumns;
            laneEditor.LaneIndex = laneIndex;
            laneEditor.LaneColumns = laneColumns;
            laneEditor.IsFitPickSelect = isFitPickSelect;
            laneEditor.IsUsdaCompliant = isUsdaCompliant;
            laneEditor.NutritionalGroupColor = nutritionalGroupColor;
            laneEditor.NutritionGroup = nutritionGroup;
            laneEditor.ProductClassId = productClassId;
            laneEditor.CommissaryUnitId = commissaryUnitId;
            laneEditor.Bind();

            // Each optional argument is applied only when supplied, so a null leaves the designer
            // default in place, for example ProductDescription "(search)" or Par 0.
            if (productId != null)
            {
                this.laneEditor.ProductId = productId;
            }

            if (!string.IsNullOrEmpty(productDescription))
            {
                this.laneEditor.ProductDescription = productDescription;
                this.laneEditor.Product = productDescription;
            }

            if (price != null)
            {
                this.laneEditor.Price = (decimal)price;
            }

            if (minimum != null)
            {
                laneEditor.Minimum = (int)minimum;
            }

            if (maximum != null)
            {
                laneEditor.Maximum = (int)maximum;
            }

            if (par != null)
            {
                laneEditor.Par = (int)par;
            }

            if (coilWidth != null)
            {
                laneEditor.CoilWidth = (int)coilWidth;
            }

            if (enabled != null)
            {
                laneEditor.IsEnabled = (bool)enabled;
            }

            if (menuItem != null)
            {
                laneEditor.MenuItem = (bool)menuItem;
            }

            // An empty or null laneCode keeps the designer's "A1".
            if (!string.IsNullOrEmpty(laneCode))
            {
                laneEditor.LaneCode = laneCode;
            }

            if (allowSellThrough != null)
            {
                laneEditor.AllowSellThrough = (bool)allowSellThrough;
            }

            laneEditor.IsBinding = false;
        }

        #region Events

        /// <summary>
        /// Subscribers return the chosen product row, or null when nothing was picked. As with any
        /// multicast delegate, only the last handler's return value is used.
        /// </summary>
        public event ProductSearchEventHandler OnProductSearch;
        public delegate DataRow ProductSearchEventHandler(MachineLaneEditForm sender, string searchCriteria);

        /// <summary>
        /// Copies the returned row into the editor, writing the description to both
        /// ProductDescription and Product. A DBNull "Default Price" becomes 0 through
        /// GetValueOrDefault. The non-nullable Field&lt;int&gt; and Field&lt;bool&gt; reads throw
        /// if those columns hold DBNull. The row is ignored when there is no handler or it returns
        /// null.
        /// </summary>
        private void laneEditor_OnProductSearchClicked(string obj)
        {
            if (OnProductSearch != null)
            {
                var productFound = OnProductSearch(this, obj);

                if (productFound != null)
                {
                    this.laneEditor.ProductId = productFound.Field<int>("Id");
                    this.laneEditor.ProductDescription = productFound.Field<string>("Description");
                    this.laneEditor.Product = productFound.Field<string>("Description");
                    this.laneEditor.DefaultVendPrice = productFound.Field<decimal?>("Default Price").GetValueOrDefault();
                    this.laneEditor.ProductImage = productFound.Field<byte[]>("ProductImage");
                    this.laneEditor.IsFitPickSelect = productFound.Field<bool>("IsFitPickSelect");
                    this.laneEditor.IsUsdaCompliant = productFound.Field<bool>("IsUsdaCompliant");
                    this.laneEditor.NutritionalGroupColor = productFound.Field<int?>("NutritionalGroupColor");
                    this.laneEditor.ProductClassId = productFound.Field<string>("ProductClassId");
                    this.laneEditor.CommissaryUnitId = productFound.Field<int?>("CommissaryUnitId");
                }
            }
        }

        #endregion Events

        /// <summary>
        /// Exposes the editor object itself rather than a copy of its values, so the caller reads
        /// results from it after the dialog returns OK.
        /// </summary>
        public MachineLaneEditor Lane { get { return laneEditor; } }

        private void MachineLaneEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is ignored while the product description box has focus, so pressing Enter
            // there does not submit the dialog.
            if (e.KeyCode == Keys.Return && !laneEditor.ProductDescriptionFocused)
            {
                if (ValidateLane())
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        #region Form Behavior

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateLane())
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion Form Behavior

        #region Private Methods

        /// <summary>
        /// The editor's IsValid check runs first. For a single lane, two ordering rules follow: Par
        /// must not exceed Maximum, then Minimum must not exceed Par. Each rule is enforced only
        /// when one of its two values was changed. For example, with Par changed to 8 and Maximum
        /// at 6, the first rule fails and the method returns false. An inconsistent pair that
        /// nobody touched passes, and multi-lane edits skip both rules.
        /// </summary>
        private bool ValidateLane()
        {
            if (laneEditor.IsValid == false)
            {
                MessageBox.Show(this, Strings.EnabledLanesMustHaveProduct, Strings.ValidationError);
                return false;
            }

            // The quantity rules apply only when editing one lane; multi-lane edits return true
            // once IsValid passes.
            if (!laneEditor.IsMultiLanes)
            {
                if ((this.laneEditor.ParChanged || this.laneEditor.MaximumChanged) &&
                     (this.laneEditor.Par > this.laneEditor.Maximum))
                {
                    MessageBox.Show(this, Strings.ParCannotExceedCapacity, Strings.ValidationError);
                    return false;
                }

                if ((this.laneEditor.MinimumChanged || this.laneEditor.ParChanged) &&
                     (this.laneEditor.Minimum > this.laneEditor.Par))
                {
                    MessageBox.Show(this, Strings.MinimumCannotExceedPar, Strings.ValidationError);
                    return false;
                }
            }

            return true;
        }

        #endregion Private Methods
    }
}
