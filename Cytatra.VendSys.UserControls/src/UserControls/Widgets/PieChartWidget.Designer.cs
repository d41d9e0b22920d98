namespace Cytatra.VendSys.UserControls.Widgets
{
    partial class PieChartWidget
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance pieChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            this.pieChart = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.pieChart)).BeginInit();
            this.SuspendLayout();
            // 
            // pieChart
            // 
            this.pieChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            this.pieChart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.pieChart.Axis.PE = paintElement1;
            this.pieChart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.pieChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.pieChart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.pieChart.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.pieChart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.X.Labels.SeriesLabels.Visible = true;
            this.pieChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.X.Labels.Visible = true;
            this.pieChart.Axis.X.LineThickness = 1;
            this.pieChart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieChart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.X.MajorGridLines.Visible = true;
            this.pieChart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieChart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.X.MinorGridLines.Visible = false;
            this.pieChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.pieChart.Axis.X.Visible = true;
            this.pieChart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.pieChart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.X2.Labels.ItemFormatString = "";
            this.pieChart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.pieChart.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.pieChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.pieChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.X2.Labels.Visible = false;
            this.pieChart.Axis.X2.LineThickness = 1;
            this.pieChart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieChart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.X2.MajorGridLines.Visible = true;
            this.pieChart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieChart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.X2.MinorGridLines.Visible = false;
            this.pieChart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.pieChart.Axis.X2.Visible = false;
            this.pieChart.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.pieChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.pieChart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.pieChart.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.pieChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.pieChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Y.Labels.Visible = true;
            this.pieChart.Axis.Y.LineThickness = 1;
            this.pieChart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieChart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Y.MajorGridLines.Visible = true;
            this.pieChart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieChart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Y.MinorGridLines.Visible = false;
            this.pieChart.Axis.Y.TickmarkInterval = 10D;
            this.pieChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.pieChart.Axis.Y.Visible = true;
            this.pieChart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.pieChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Y2.Labels.ItemFormatString = "";
            this.pieChart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.pieChart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.pieChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.pieChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Y2.Labels.Visible = false;
            this.pieChart.Axis.Y2.LineThickness = 1;
            this.pieChart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieChart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Y2.MajorGridLines.Visible = true;
            this.pieChart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieChart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Y2.MinorGridLines.Visible = false;
            this.pieChart.Axis.Y2.TickmarkInterval = 10D;
            this.pieChart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.pieChart.Axis.Y2.Visible = false;
            this.pieChart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.pieChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Z.Labels.ItemFormatString = "";
            this.pieChart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.pieChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.pieChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Z.Labels.Visible = false;
            this.pieChart.Axis.Z.LineThickness = 1;
            this.pieChart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieChart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Z.MajorGridLines.Visible = true;
            this.pieChart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieChart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Z.MinorGridLines.Visible = false;
            this.pieChart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.pieChart.Axis.Z.Visible = false;
            this.pieChart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.pieChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Z2.Labels.ItemFormatString = "";
            this.pieChart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.pieChart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.pieChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.pieChart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.pieChart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.pieChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.pieChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.pieChart.Axis.Z2.Labels.Visible = false;
            this.pieChart.Axis.Z2.LineThickness = 1;
            this.pieChart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.pieChart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Z2.MajorGridLines.Visible = true;
            this.pieChart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.pieChart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.pieChart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.pieChart.Axis.Z2.MinorGridLines.Visible = false;
            this.pieChart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.pieChart.Axis.Z2.Visible = false;
            this.pieChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pieChart.ColorModel.AlphaLevel = ((byte)(150));
            this.pieChart.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.pieChart.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.pieChart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.pieChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pieChart.Effects.Effects.Add(gradientEffect1);
            this.pieChart.Location = new System.Drawing.Point(0, 0);
            this.pieChart.Name = "pieChart";
            pieChartAppearance1.Labels.FormatString = "<ITEM_LABEL> <PERCENT_VALUE:#0.00>%";
            this.pieChart.PieChart = pieChartAppearance1;
            this.pieChart.Size = new System.Drawing.Size(484, 302);
            this.pieChart.TabIndex = 0;
            this.pieChart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.pieChart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.pieChart.Visible = false;
            this.pieChart.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.pieChart_ChartDataClicked);
            // 
            // PieChartWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pieChart);
            this.Name = "PieChartWidget";
            this.Size = new System.Drawing.Size(484, 302);
            ((System.ComponentModel.ISupportInitialize)(this.pieChart)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinChart.UltraChart pieChart;
    }
}
