using System.Collections.Generic;
using System.Linq;
using Logic;
using System.Windows.Forms.DataVisualization.Charting;

namespace WpfChartControl
{
    /// <summary>
    /// Static helpers that size a chart's axes from the data it plots.
    /// </summary>
    public class Misc
    {
        /// <summary>
        /// Changes the parameters of the chart to have an optimal display of the data
        /// </summary>
        /// <param name="independantsNodes">list of "x" nodes</param>
        /// <param name="valueNodes">list of "y" nodes</param>
        /// <param name="chartParametersControl">affected chartParametersControl</param>
        /// <param name="chart">affected chart</param>
        public static void FitGrid(List<double> independantsNodes, List<double> valueNodes, ChartParametersControl chartParametersControl, Chart chart)
        {
            // The X range comes from the first and last elements, so independantsNodes must be
            // non-empty and sorted ascending. An empty list throws, and a descending list gives a
            // negative width.
            double xMin = independantsNodes[0];
            double xMax = independantsNodes[independantsNodes.Count - 1];
            // Y values need not be ordered, so their whole range is scanned.
            double yMin = Doubles.Min(valueNodes);
            double yMax = Doubles.Max(valueNodes);
            chartParametersControl.CenterX = Doubles.Mid(xMin, xMax);
            chartParametersControl.CenterY = Doubles.Mid(yMin, yMax);
            chartParametersControl.WidthX = xMax - xMin;
            chartParametersControl.WidthY = yMax - yMin;
            // Only the first chart area is fitted, so the chart needs at least one.
            ChartArea chartArea = chart.ChartAreas[0];
            // For example, data with x from 2 to 10 gives centre 6 and width 8, so the axis runs
            // from 2 to 10. Intervals are left unchanged.
            chartArea.AxisX.Minimum = chartParametersControl.CenterX - chartParametersControl.WidthX / 2;
            chartArea.AxisX.Maximum = chartParametersControl.CenterX + chartParametersControl.WidthX / 2;
            chartArea.AxisY.Minimum = chartParametersControl.CenterY - chartParametersControl.WidthY / 2;
            chartArea.AxisY.Maximum = chartParametersControl.CenterY + chartParametersControl.WidthY / 2;
            chart.Invalidate();
        }
        /// <summary>
        /// Changes the parameters of the chart to have an optimal display of the data
        /// </summary>
        /// <param name="independantsNodes">list of "x" nodes</param>
        /// <param name="valueNodes">list of "y" nodes</param>
        /// <param name="chart">affected chart</param>
        public static void FitGrid(List<double> independantsNodes, List<double> valueNodes, Chart chart)
        {
            // This control only holds the computed values. As a WPF control, it must be created on
            // an STA thread.
            ChartParametersControl chartParametersControl = new ChartParametersControl();
            FitGrid(independantsNodes, valueNodes, chartParametersControl, chart);
        }
    }
}
