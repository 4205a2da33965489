/*
 * Main window, whose two buttons open web pages by passing an address to Process.Start, which
 * hands it to the system's default handler.
 */
using System.Windows;
using System.Windows.Controls;

namespace FunctionGrapher
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		public MainWindow()
		{
			InitializeComponent();
		}

		private void btnHome_Click(object sender, RoutedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.grapher-home.example");
		}

		private void btnSourceCode_Click_1(object sender, RoutedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.grapher-home.example/functiongrapher.htm");
		}
	}
}
