using System.Diagnostics.Tracing;
using System.Runtime.Loader;
using System.Windows;

namespace TrStreamServer;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}
