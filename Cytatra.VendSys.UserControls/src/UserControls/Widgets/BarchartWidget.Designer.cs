namespace Cytatra.VendSys.UserControls.Widgets
{
    partial class BarchartWidget
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.barChart = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.barChart)).BeginInit();
            this.SuspendLayout();
            // 
            // barChart
            // 
            this.barChart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.barChart.Axis.X.Extent = 35;
            this.barChart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.barChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.barChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.barChart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.barChart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.barChart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.X.Labels.SeriesLabels.Visible = true;
            this.barChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.X.Labels.Visible = true;
            this.barChart.Axis.X.LineThickness = 1;
            this.barChart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.barChart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.X.MajorGridLines.Visible = true;
            this.barChart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.barChart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.X.MinorGridLines.Visible = false;
            this.barChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.barChart.Axis.X.Visible = true;
            this.barChart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.barChart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.barChart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.barChart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.barChart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.barChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.barChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.X2.Labels.Visible = false;
            this.barChart.Axis.X2.LineThickness = 1;
            this.barChart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.barChart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.X2.MajorGridLines.Visible = true;
            this.barChart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.barChart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.X2.MinorGridLines.Visible = false;
            this.barChart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.barChart.Axis.X2.Visible = false;
            this.barChart.Axis.Y.Extent = 35;
            this.barChart.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.barChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.barChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.barChart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.barChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.barChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.barChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Y.Labels.Visible = true;
            this.barChart.Axis.Y.LineThickness = 1;
            this.barChart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.barChart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Y.MajorGridLines.Visible = true;
            this.barChart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.barChart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Y.MinorGridLines.Visible = false;
            this.barChart.Axis.Y.TickmarkInterval = 40;
            this.barChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.barChart.Axis.Y.Visible = true;
            this.barChart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.barChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.barChart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.barChart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.barChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.barChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.barChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Y2.Labels.Visible = false;
            this.barChart.Axis.Y2.LineThickness = 1;
            this.barChart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.barChart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Y2.MajorGridLines.Visible = true;
            this.barChart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.barChart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Y2.MinorGridLines.Visible = false;
            this.barChart.Axis.Y2.TickmarkInterval = 40;
            this.barChart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.barChart.Axis.Y2.Visible = false;
            this.barChart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.barChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.barChart.Axis.Z.Labels.ItemFormatString = "";
            this.barChart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.barChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.barChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Z.Labels.Visible = true;
            this.barChart.Axis.Z.LineThickness = 1;
            this.barChart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.barChart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Z.MajorGridLines.Visible = true;
            this.barChart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.barChart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Z.MinorGridLines.Visible = false;
            this.barChart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.barChart.Axis.Z.Visible = false;
            this.barChart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.barChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.barChart.Axis.Z2.Labels.ItemFormatString = "";
            this.barChart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.barChart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.barChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.barChart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.barChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.barChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.barChart.Axis.Z2.Labels.Visible = false;
            this.barChart.Axis.Z2.LineThickness = 1;
            this.barChart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.barChart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Z2.MajorGridLines.Visible = true;
            this.barChart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.barChart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.barChart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.barChart.Axis.Z2.MinorGridLines.Visible = false;
            this.barChart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.barChart.Axis.Z2.Visible = false;
            this.barChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.barChart.ColorModel.AlphaLevel = ((byte)(150));
            this.barChart.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.barChart.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.barChart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearGradient;
            this.barChart.Dock = System.Windows.Forms.DockStyle.Fill;
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            this.barChart.Effects.Effects.Add(gradientEffect1);
            this.barChart.Legend.Font = new System.Drawing.Font("Calibri", 7F);
            this.barChart.Legend.SpanPercentage = 15;
            this.barChart.Legend.Visible = true;
            this.barChart.Location = new System.Drawing.Point(0, 0);
            this.barChart.Name = "barChart";
            this.barChart.Size = new System.Drawing.Size(484, 350);
            this.barChart.TabIndex = 0;
            this.barChart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.barChart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.barChart.Tooltips.TooltipControl = null;
            this.barChart.Visible = false;
            // 
            // BarchartWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barChart);
            this.Name = "BarchartWidget";
            this.Size = new System.Drawing.Size(484, 350);
            ((System.ComponentModel.ISupportInitialize)(this.barChart)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinChart.UltraChart barChart;
    }
}
