using System.Windows;
using System.Windows.Controls;

namespace WpfChartControl
{
    /// <summary>
    /// Logique d'interaction pour ChartControl.xaml
    /// </summary>
    public partial class ChartControl : UserControl
    {
        WinFormsChartControl chart = new WinFormsChartControl();
        public ChartControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates windowsFormsHost1; the WinForms chart
            // only shows once it is the host's child.
            windowsFormsHost1.Child = chart;
        }

        /// <summary>
        /// The chart (of Chart custom control type)
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart Chart
        {
            get { return chart.Chart; }
        }
    }
}
