using System.Windows;

namespace FunctionGrapher
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{

	}
}
