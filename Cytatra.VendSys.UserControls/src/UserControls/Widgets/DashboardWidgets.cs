using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Dashboard;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using ChartType = Infragistics.UltraChart.Shared.Styles.ChartType;

namespace Cytatra.VendSys.UserControls.Widgets
{
    /// <summary>
    /// The frame a dashboard shows one widget in: the widget's title above it (when ShowTitle),
    /// its border and background colours, and the widget filling the rest.
    /// </summary>
    public class WidgetContainer : UserControl
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };

        public BaseWidget Widget { get; private set; }

        public void AddWidget(BaseWidget widget)
        {
            Widget = widget;
            var model = widget.Model;
            widget.Dock = DockStyle.Fill;
            Controls.Add(widget);

            lblTitle.Visible = model.ShowTitle;
            lblTitle.Text = model.Title;
            lblTitle.BackColor = model.TitleColor;
            lblTitle.ForeColor = model.TitleFontColor;
            if (model.TitleFontSize.HasValue)
                lblTitle.Font = new Font(string.IsNullOrEmpty(model.FontName) ? Font.FontFamily.Name : model.FontName, model.TitleFontSize.Value, FontStyle.Bold);
            lblTitle.Height = lblTitle.Font.Height + 6;
            Controls.Add(lblTitle);

            BackColor = model.BackgroundColor;
            BorderStyle = model.ShowBorder ? BorderStyle.FixedSingle : BorderStyle.None;
            if (model.ShowBorder) Padding = new Padding(1);
            AutoScroll = model.AutoScroll;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Widget != null && Widget.Model.ShowBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Widget.Model.BorderColor, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Shows the widget query's first table as a list.</summary>
    public class GridWidget : BaseWidget
    {
        private readonly CustomListGrid grid = new CustomListGrid { Dock = DockStyle.Fill, ReadOnly = true };

        public GridWidget(DashboardWidgetModel model) : base(model)
        {
            Controls.Add(grid);
            grid.InitializeLayout += (s, e) =>
            {
                GridHelper.FormatGridColumns(grid);
                GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
            };
        }

        protected override void BindData(DataSet ds)
        {
            base.BindData(ds);
            grid.DataSource = ds.Tables[0];
        }
    }

    /// <summary>
    /// Shows the query's first value as a large number, in the low threshold colour at or below
    /// LowThreshold, the high threshold colour at or above HighThreshold, else the fore colour.
    /// </summary>
    public class NumberWidget : BaseWidget
    {
        private readonly Label lblNumber = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public NumberWidget(DashboardWidgetModel model) : base(model)
        {
            Controls.Add(lblNumber);
            lblNumber.Font = new Font(string.IsNullOrEmpty(model.FontName) ? lblNumber.Font.FontFamily.Name : model.FontName, model.FontSize ?? 24);
        }

        protected override void BindData(DataSet ds)
        {
            base.BindData(ds);
            var table = ds.Tables[0];
            object value = table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
            lblNumber.Text = value == null ? string.Empty : string.Format("{0:N0}", value);

            var color = Model.ForeColor;
            decimal number;
            if (value != null && decimal.TryParse(value.ToString(), out number))
            {
                if (Model.LowThreshold.HasValue && number <= Model.LowThreshold.Value) color = Model.LowThresholdColor;
                else if (Model.HighThreshold.HasValue && number >= Model.HighThreshold.Value) color = Model.HighThresholdColor;
            }
            lblNumber.ForeColor = color;
        }
    }

    /// <summary>Shows the query's first value as text.</summary>
    public class TextWidget : BaseWidget
    {
        private readonly Label lblText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public TextWidget(DashboardWidgetModel model) : base(model)
        {
            Controls.Add(lblText);
            lblText.ForeColor = model.ForeColor;
            if (!string.IsNullOrEmpty(model.FontName))
                lblText.Font = new Font(model.FontName, model.FontSize ?? 10);
        }

        protected override void BindData(DataSet ds)
        {
            base.BindData(ds);
            var table = ds.Tables[0];
            lblText.Text = table.Rows.Count > 0 && table.Columns.Count > 0 ? System.Convert.ToString(table.Rows[0][0]) : string.Empty;
        }
    }

    /// <summary>Shows the query's data as a line chart (3D when the widget asks for it).</summary>
    public class LineChartWidget : BaseWidget
    {
        private readonly UltraChart lineChart = new UltraChart { Dock = DockStyle.Fill, Visible = false };

        public LineChartWidget(DashboardWidgetModel model) : base(model)
        {
            Controls.Add(lineChart);
        }

        protected override void BindData(DataSet ds)
        {
            base.BindData(ds);
            lineChart.ChartType = Model.Use3DChart ? ChartType.LineChart3D : ChartType.LineChart;
            lineChart.BackColor = Model.BackgroundColor;
            lineChart.DataSource = ds;
            lineChart.DataBind();
            lineChart.Visible = true;
        }
    }
}
