/*
 * Shows a dashboard widget's data set as a pie chart, switching to a 3D pie when the model asks
 * for one and taking the background, legend and slice-label styling from the model. The chart
 * stays hidden until the first BindData call, and one Font object is shared by the legend and the
 * labels.
 */
namespace Cytatra.VendSys.UserControls.Widgets
{
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.UltraChart.Shared.Events;
    using Infragistics.UltraChart.Shared.Styles;

    using Cytatra.VendSys.Model.Dashboard;

    public partial class PieChartWidget : BaseWidget
    {
        public PieChartWidget()
        {
            this.InitializeComponent();
        }

        public PieChartWidget(DashboardWidgetModel model)
            : base(model)
        {
            this.InitializeComponent();

            this.pieChart.DataSource = null;
        }

        protected override void BindData(DataSet ds)
        {
            base.BindData(ds);

            this.pieChart.DataSource = ds;
            this.pieChart.DataBind();

            this.pieChart.Visible = true;

            // Label styling goes to whichever appearance matches the active chart type, so the 3D
            // branch swaps it out.
            var pieChartAppearance = this.pieChart.PieChart;

            if (this.Model.Use3DChart)
            {
                this.pieChart.ChartType = ChartType.PieChart3D;
                this.pieChart.Transform3D.XRotation = 45;
                this.pieChart.PieChart3D.RadiusFactor = 200;

                pieChartAppearance = this.pieChart.PieChart3D;
            }

            this.pieChart.BackColor = this.Model.BackgroundColor;

            if (!string.IsNullOrEmpty(this.Model.FontName))
            {
                // A missing size falls back to 10 points.
                var font = new Font(this.Model.FontName, this.Model.FontSize ?? 10);

                this.pieChart.Legend.Font = font;
                this.pieChart.Legend.FontColor = this.Model.ForeColor;

                pieChartAppearance.Labels.Font = font;
                pieChartAppearance.Labels.FontColor = this.Model.ForeColor;

                // The previous font is disposed only after the legend and labels have been
                // switched to the new one.
                if (this.boundFont != null)
                {
                    this.boundFont.Dispose();
                }

                this.boundFont = font;
            }
        }

        /// <summary>
        /// Holds the last font handed to the chart, so the next bind can dispose it.
        /// </summary>
        private Font boundFont;

        private void pieChart_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
        }
    }
}
