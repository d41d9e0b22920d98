/*
 * Edits one dashboard widget's settings by binding the form's editors to a DashboardWidgetModel.
 * Assigning Value stores the model and rebinds every editor and the parameter grid through Binder.
 * On Load, outside the designer, the widget and type combos and both font-size lists are filled
 * inside ClientProxy.TryCatch, which is given the cursor and a resource error message. Callers
 * call EndCurrentEdit to flush pending editor and grid changes before they use Value.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Dashboard;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;

namespace Cytatra.VendSys.UserControls
{
    public partial class DashboardWidget : UserControl
    {
        #region Instance Data
        /// <summary>
        /// The <see cref="DashboardWidgetModel"/> being edited.
        /// </summary>
        private DashboardWidgetModel model;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a new instance of the <see cref="DashboardWidget"/> class.
        /// </summary>
        public DashboardWidget()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets or sets the <see cref="DashboardWidgetModel"/>.
        /// </summary>
        public DashboardWidgetModel Value
        {
            get { return model; }

            set
            {
                // A null assignment is ignored, so the previous model and its bindings stay in
                // place; the getter returns null until a non-null model is first assigned.
                if (value != null)
                {
                    model = value;
                    // Runs on every assignment, so each new model replaces the earlier bindings on
                    // all editors.
                    DataBind();
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Binds the widget to the <see cref="DashboardWidgetModel"/>.
        /// </summary>
        private void DataBind()
        {
            // Bind the property grids.
            Binder.BindComboEditor(cmbWidget, model, "WidgetId");
            Binder.BindComboEditor(cmbWidgetType, model, "WidgetTypeId");

            // Bind the properties.
            Binder.BindTextEditor(txtTitle, model, "Title");
            Binder.BindColorDialog(cpTitleColor, model, "TitleColor");
            Binder.BindColorDialog(cpTitleFontColor, model, "TitleFontColor");
            Binder.BindComboEditor(cmbTitleFontSize, model, "TitleFontSize");
            // The designer limits column and row to 1–99 and height to 1–9999, and all three are
            // nullable, hence the nullable binding that lets an empty editor pass through.
            Binder.BindNumericEditorNullable(numCol, model, "Col");
            Binder.BindNumericEditorNullable(numRow, model, "Row");
            Binder.BindNumericEditorNullable(numHeight, model, "Height");
            Binder.BindTextEditor(txtXAxisName, model, "XAxisName");
            Binder.BindTextEditor(txtYAxisName, model, "YAxisName");

            // Both thresholds are decimal editors masked to two decimal places and are also
            // nullable.
            Binder.BindNumericEditorNullable(numLowThreshold, model, "LowThreshold");
            Binder.BindNumericEditorNullable(numHighThreshold, model, "HighThreshold");
            Binder.BindColorDialog(cpLowThreshold, model, "LowThresholdColor");
            Binder.BindColorDialog(cpHighThreshold, model, "HighThresholdColor");

            Binder.BindColorDialog(cpForeColor, model, "ForeColor");
            Binder.BindColorDialog(cpBackgroundColor, model, "BackgroundColor");

            Binder.BindFontNameEditor(fontBody, model, "FontName");
            Binder.BindComboEditor(cmbFontSize, model, "FontSize");

            // Bound without null support, unlike the other numeric editors; the designer keeps
            // this editor between 60 and 86400 seconds, with 60 as the default.
            Binder.BindNumericEditor(numRefreshFrequency, model, "RefreshFrequencySeconds");
            Binder.BindCheckEditor(chkAutoScroll, model, "AutoScroll");
            Binder.BindCheckEditor(chkShowTitle, model, "ShowTitle");
            Binder.BindCheckEditor(chkUse3DCharts, model, "Use3DChart");
            Binder.BindCheckEditor(chkAutoFitHeight, model, "AutoFitHeight");
            Binder.BindCheckEditor(chkShowBorder, model, "ShowBorder");
            Binder.BindColorDialog(cpBorderColor, model, "BorderColor");

            // Bind the parameter grid.
            Binder.BindGrid(gridParameters, model.Parameters, new[] { "Name", "Value" });
        }

        private void DashboardWidget_Load(object sender, EventArgs e)
        {
            // The check keeps the designer surface from calling the server when it hosts the
            // control.
            if (!DesignMode)
                ClientProxy.TryCatch(LoadCombos, Cursor, Strings.ErrorLoadingWidgetTypes);
        }

        /// <summary>
        /// Ends an edit on the server model data.
        /// </summary>
        public void EndCurrentEdit()
        {
            // The grid's active row is committed first, so an in-progress parameter edit reaches
            // the Parameters list before Binder ends the remaining edits.
            gridParameters.PerformAction(UltraGridAction.CommitRow);
            Binder.EndCurrentEdits(BindingContext);
        }

        private void LoadCombos()
        {
            // Load the widget types.
            cmbWidget.Load(false);
            cmbWidgetType.Load();

            // Clear the font size editors.
            cmbTitleFontSize.Clear();
            // The lists are cleared before they are filled, so a repeated load does not duplicate
            // the sizes.
            cmbFontSize.Clear();

            // Load the font sizes.
            for (var i = 6; i < 72; i += 2)
            {
                // Each item's value is the int size and its display text is the number; the loop
                // adds 33 sizes, from 6 through 70 in steps of 2.
                cmbTitleFontSize.Items.Add(i, i.ToString());
                cmbFontSize.Items.Add(i, i.ToString());
            }
        }

        private void cmbWidget_ValueChanged(object sender, EventArgs e)
        {
            // Copies the selected widget's display text into the model's Name, so the stored name
            // follows the chosen widget.
            model.Name = cmbWidget.Text;
        }

        private void txtTitle_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numCol_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numRow_ValueChanged(object sender, EventArgs e)
        {

        }

        private void gridParameters_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void gridParameters_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }
        #endregion
    }
}
