using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ParameterControls
{
    /// <summary>
    /// Number box with an up and a down button that add 1 and take 1.
    /// </summary>
    public partial class UpDown : UserControl
    {
        double value;

        public UpDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// smallest value the user may enter
        /// </summary>
        public double minimum = double.MinValue;

        /// <summary>
        /// raised after each change made by the user, not when code sets Value
        /// </summary>
        public event Action Changed;

        /// <summary>
        /// value shown in the box
        /// </summary>
        public double Value
        {
            get { return value; }
            set
            {
                this.value = value;
                txtValue.Text = value.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// takes what the user entered, raised to minimum, and raises Changed when it differs
        /// </summary>
        void Enter(double entered)
        {
            double old = value;
            Value = Math.Max(entered, minimum);
            if (Value != old && Changed != null)
            {
                Changed();
            }
        }

        /// <summary>
        /// a typed number counts; other text is refused and the box shows Value again
        /// </summary>
        void EnterText()
        {
            double entered;
            if (double.TryParse(txtValue.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out entered))
            {
                Enter(entered);
            }
            else
            {
                Value = value;
            }
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            Enter(value + 1);
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            Enter(value - 1);
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                EnterText();
            }
        }

        private void txtValue_LostFocus(object sender, RoutedEventArgs e)
        {
            EnterText();
        }
    }
}
