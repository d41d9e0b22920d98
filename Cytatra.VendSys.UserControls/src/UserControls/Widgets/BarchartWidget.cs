/*
 * Shows a dashboard DataSet as a bar chart. The chart stays hidden until BindData binds the data,
 * then applies the model's 3D, background and font settings.
 */
using Cytatra.VendSys.Model.Dashboard;
using System.Data;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls.Widgets
{
    public partial class BarchartWidget : BaseWidget
    {
        /// <summary>
        /// Font last applied to the legend and axis labels, kept so it can be disposed when a later
        /// bind replaces it.
        /// </summary>
        private System.Drawing.Font _labelFont;

        public BarchartWidget() : base()
        {
            InitializeComponent();
        }

        public BarchartWidget(DashboardWidgetModel model) : base(model)
        {
            InitializeComponent();

            barChart.DataSource = null;
        }

        protected override void BindData(DataSet ds)
        {
            base.BindData(ds);

            barChart.DataSource = ds;
            barChart.DataBind();
            // The chart starts hidden, so it only appears once data is bound.
            barChart.Visible = true;

            if (Model.Use3DChart)
            {
                barChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart3D;
                barChart.Transform3D.XRotation = 5;
            }

            barChart.BackColor = Model.BackgroundColor;

            if (!string.IsNullOrEmpty(Model.FontName))
            {
                // A null FontSize falls back to 10 points.
                var font = new System.Drawing.Font(Model.FontName, Model.FontSize ?? 10);
                barChart.Legend.Font = font;
                barChart.Legend.FontColor = Model.ForeColor;
                barChart.Axis.X.Labels.Font = font;
                barChart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
                barChart.Axis.Y.Labels.Font = font;
                // The old font is disposed only after the new one has been assigned to every
                // label.
                if (_labelFont != null)
                    _labelFont.Dispose();
                _labelFont = font;
            }
        }
    }
}
