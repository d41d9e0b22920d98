/*
 * Runs product searches and shows the results in a grid. Search sends the criteria, the
 * include-inactive checkbox state and the two filter flags fixed at construction to
 * ClientProxy.Instance.SearchProducts, then hands the result to DisplaySearchResults. The layout
 * handler renames and hides columns, adds a NutritionalGroupIcon column and sets widths. The row
 * handler then fills each row's picture from its image bytes and writes a Color into that added
 * column. ClearCache invalidates the "SearchProduct" query cache entry.
 */
using System;
using System.Drawing;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;

// ReSharper disable once CheckNamespace
namespace Cytatra.VendSys.UserInterface
{
    public class ProductSearchForm : BaseSearchForm
    {
        #region Fields

        /// <summary>
        /// These filter flags are set only by the parameterized constructor; the parameterless one
        /// leaves both false. They are sent unchanged with every search.
        /// </summary>
        private readonly bool onlyCommissary;
        private readonly bool onlyRecipe;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public ProductSearchForm()
        {
            InitializeComponent();
        }

        public ProductSearchForm(string searchCriteria, bool onlyCommissary = false, bool onlyRecipe = false)
            : base(searchCriteria)
        {
            InitializeComponent();
            this.onlyCommissary = onlyCommissary;
            this.onlyRecipe = onlyRecipe;
        }

        #endregion

        #region Override Methods

        protected override void Search(string searchCriteria)
        {
            // The inactive checkbox is read on each search, so changing it affects the next query
            // without rebuilding the form.
            var results = ClientProxy.Instance.SearchProducts(searchCriteria, this.chkIncludeInactive.Checked, this.onlyCommissary, this.onlyRecipe);

            this.DisplaySearchResults(results);
        }

        protected override void SearchGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.SearchGridInitializeLayout(sender, e);

            var band = e.Layout.Bands[0];
            // Two header lines give room for two-line captions such as the "Nutrition\nGroup"
            // caption added below.
            band.ColHeaderLines = 2;

            band.RenameColumn("Number", Strings.ProductNumberColumn);
            band.RenameColumn("Description", Strings.Description);
            band.RenameColumn("Active", Strings.ActiveColumn);
            band.RenameColumn("Group", Strings.Group);
            band.RenameColumn("Category", Strings.Category);
            band.RenameColumn("Default Price", Strings.DefaultPrice);
            band.RenameColumn("ProductImage", Strings.Image);
            band.RenameColumn("IsFitPickSelect", Strings.FitPickSelectColumn);
            band.RenameColumn("IsUsdaCompliant", Strings.USDACompliantColumn);
            // The raw color integer stays in the data but is hidden, because InitializeRow reads
            // it to fill the visible icon column.
            band.HideColumn("NutritionalGroupColor");
            band.HideColumn("Price");

            // The existence check keeps a repeated layout pass from adding the column a second
            // time.
            if (!band.Columns.Exists("NutritionalGroupIcon"))
            {
                var iconColumn = band.Columns.Add("NutritionalGroupIcon", "Nutrition\nGroup");
                // Typed as Color to match the values InitializeRow stores in this column.
                iconColumn.DataType = typeof(Color);
                iconColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                iconColumn.CellAppearance.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
                iconColumn.CellAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            }

            band.SetColumnFixedWidths();
            // The icon column gets 75 pixels and the image column 100 pixels. Description, Group
            // and Category get minimum widths instead, so they can grow.
            band.SetColumnFixedWidth("NutritionalGroupIcon", 75); 
            band.SetColumnMinWidth("Description", true);
            band.SetColumnMinWidth("Group", true);
            band.SetColumnMinWidth("Category", true);
            band.SetColumnFixedWidth("ProductImage", 100);
        }

        protected override void SearchGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.SearchGridInitializeRow(sender, e);

            var image = e.Row.Cells["ProductImage"];
            if (image.Value != null)
            {
                // Only array values are drawn; they are read as encoded image bytes.
                if (image.Value is Array)
                {
                    var imageByte = (byte[])image.Value;
                    image.Appearance.Image = Image.FromStream(new System.IO.MemoryStream(imageByte));
                    image.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    image.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                    image.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
                }
            }
            else
            {
                // A row without an image falls back to the band's default row height.
                image.Row.Height = image.Band.Override.DefaultRowHeight;
            }

            var iconColor = e.Row.Cells["NutritionalGroupColor"];
            // Both null and DBNull count as no color, so such rows keep an empty icon cell.
            // Otherwise the value must be an Int32 to pass the cast.
            if (iconColor.Value != null && iconColor.Value != DBNull.Value)
            {
                var color = ColorHelper.GetColorFromInt((Int32)iconColor.Value);
                e.Row.Cells["NutritionalGroupIcon"].Value = color;
            }
        }

        protected override void ClearCache()
        {
            // Clearing this key makes the next search fetch fresh product results.
            QueryCache.Invalidate("SearchProduct");
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; base.Dispose handles the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearchCriteria
            // 

            this.txtSearchCriteria.Size = new System.Drawing.Size(495, 20);
            // 
            // chkIncludeInactive
            // 
            this.chkIncludeInactive.Location = new System.Drawing.Point(585, 12);
            this.chkIncludeInactive.Size = new System.Drawing.Size(106, 20);
            // 
            // ProductSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Name = "ProductSearchForm";
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
