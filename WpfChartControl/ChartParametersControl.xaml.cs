using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.DataVisualization.Charting;

namespace WpfChartControl
{
    /// <summary>
    /// Logique d'interaction pour ChartParametersControl.xaml
    /// </summary>
    public partial class ChartParametersControl : UserControl
    {
        /// <summary>
        /// Each of the six boxes raises Changed when the user edits it.
        /// </summary>
        public ChartParametersControl()
        {
            InitializeComponent();
            upDownCenterX.Changed += upDownCenterX_Changed;
            upDownCenterY.Changed += upDownCenterY_Changed;
            upDownWidthX.Changed += upDownWidthX_Changed;
            upDownWidthY.Changed += upDownWidthY_Changed;
            intervalX.Changed += () => Changed();
            intervalY.Changed += () => Changed();
            // Widths go no lower than 0. WidthX and WidthY read a width of 0 as 1, since an axis whose
            // minimum equals its maximum can't be drawn.
            upDownWidthX.minimum = 0;
            upDownWidthY.minimum = 0;
        }
        /// <summary>
        /// applies the chosen parameters to his chart area
        /// </summary>
        /// <param name="chartArea"></param>
        public void SetChartArea(ChartArea chartArea)
        {
            // The axis runs from half a width below the centre to half a width above it. For
            // example, CenterX 5 and WidthX 4 give an X axis from 3 to 7.
            chartArea.AxisX.Minimum = CenterX - WidthX / 2;
            chartArea.AxisX.Maximum = CenterX + WidthX / 2;
            chartArea.AxisY.Minimum = CenterY - WidthY / 2;
            chartArea.AxisY.Maximum = CenterY + WidthY / 2;
            // These intervals set the axis tick spacing.
            chartArea.AxisX.Interval = IntervalX;
            chartArea.AxisY.Interval = IntervalY;
        }
        /// <summary>
        /// raised when something changes
        /// </summary>
        private void upDownWidthY_Changed()
        {
            Changed();
        }
        /// <summary>
        /// raised when something changes
        /// </summary>
        private void upDownWidthX_Changed()
        {
            Changed();
        }
        /// <summary>
        /// raised when something changes
        /// </summary>
        private void upDownCenterY_Changed()
        {
            Changed();
        }
        /// <summary>
        /// raised when something changes
        /// </summary>
        private void upDownCenterX_Changed()
        {
            Changed();
        }
        /// <summary>
        /// raised when something changes
        /// </summary>
        public event Action Changed;
        /// <summary>
        /// chosen horizontal center
        /// </summary>
        public double CenterX {
            // No copy is kept, so the value read is always what the box currently holds.
            get { return upDownCenterX.Value; }
            set { upDownCenterX.Value = value; }
        }
        /// <summary>
        /// chosen vertical center
        /// </summary>
        public double CenterY
        {
            get { return upDownCenterY.Value; }
            set { upDownCenterY.Value = value; }
        }
        /// <summary>
        /// chosen horizontal widths
        /// </summary>
        public double WidthX
        {
            get { return upDownWidthX.Value == 0 ? 1 : upDownWidthX.Value; }
            set { upDownWidthX.Value = value; }
        }
        /// <summary>
        /// chosen vertical widths
        /// </summary>
        public double WidthY
        {
            get { return upDownWidthY.Value == 0 ? 1 : upDownWidthY.Value; }
            set { upDownWidthY.Value = value; }
        }
        /// <summary>
        /// chosen tick intervals
        /// </summary>
        public double IntervalX
        {
            get { return intervalX.Value; }
            set { intervalX.Value = value; }
        }
        /// <summary>
        /// chosen tick intervals
        /// </summary>
        public double IntervalY
        {
            get { return intervalY.Value; }
            set { intervalY.Value = value; }
        }
    }
}
