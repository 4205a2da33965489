/*
 * Plots the function typed in the text box over the x range of the first chart area, drawing the
 * sampled points as a single fast line series. The parameters control is applied to that chart
 * area whenever it raises Changed, and again at the start of each graph.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RoslynEval;

namespace FunctionGrapher
{
	/// <summary>
	/// Interaction logic for FunctionGrapherControl.xaml
	/// </summary>
	public partial class FunctionGrapherControl : UserControl
	{
		public FunctionGrapherControl()
		{
			InitializeComponent();

			wpfChartParametersControl1.Changed += wpfChartParametersControl1_Changed;
		}

		/// <summary>
		/// Reapplies the parameters to the chart area without recomputing the points.
		/// </summary>
		void wpfChartParametersControl1_Changed()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = wpfChartControl1.Chart.ChartAreas[0];
			wpfChartParametersControl1.SetChartArea(chartArea);
		}

		private void btnGraph_Click_1(object sender, RoutedEventArgs e)
		{
			Graph();
		}

		public void Graph()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = this.wpfChartControl1.Chart.ChartAreas[0];
			chartArea.BackColor = System.Drawing.Color.AliceBlue;

			System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;

			// Applied before the axis range is read, so the sampled x range reflects whatever the
			// parameters control writes.
			this.wpfChartParametersControl1.SetChartArea(chartArea);

			double min = chartArea.AxisX.Minimum;
			double max = chartArea.AxisX.Maximum;

			Tensors.Interpolator interpolator = new Tensors.Interpolator(min, max, 99);

			List<double> xs = Tensors.Interpolator.Interpolate(interpolator).ToList();
			// Each x in xs gets the result at the same index in ys, and the next line pairs them
			// up by index.
			List<double> ys = RoslynEval.ScriptEval.Eval(this.txtFunction.Text, "x", xs.ToArray()).ToList();

			Functional.ActionMaps.MapTwoArrays<double, double>(xs, ys, (x, y) => series.Points.Add(new System.Windows.Forms.DataVisualization.Charting.DataPoint(x, y)));

			wpfChartControl1.Chart.Legends.Clear();
			// Clearing first means each graph replaces the previous curve rather than adding
			// another.
			wpfChartControl1.Chart.Series.Clear();
			wpfChartControl1.Chart.Series.Add(series);
			wpfChartControl1.Chart.ChartAreas[0] = chartArea;

			wpfChartControl1.Chart.Invalidate();
		}
	}
}
