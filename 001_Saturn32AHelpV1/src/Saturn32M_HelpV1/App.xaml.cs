using System.Windows;

namespace Saturn32M_HelpV1
{
    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application
    {
    }
}
