/*
 * Hosts one Windows Forms Chart, docked to fill the control, with a chart area, legend and series
 * linked by name, and hands that chart out through the Chart property so callers can set it up
 * directly.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Forms.DataVisualization.Charting;

namespace WpfChartControl 
{
    public class WinFormsChartControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.ComponentModel.IContainer components = null;


        public WinFormsChartControl()
        {
            InitializeComponent();
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart Chart
        {
            get { return chart1; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The series finds its area and legend by the names "ChartArea1" and "Legend1", so
        /// renaming either one means renaming it here too.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(150, 150);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // WinFormsChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "WinFormsChartControl";
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
