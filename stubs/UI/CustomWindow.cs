// Stand-in for the application's UI library, which no registry serves: only the window base class
// that AboutView uses. AboutView supplies its own template, so a plain Window is all it needs.
using System.Windows;

namespace Photolemur.UI.Controls
{
    /// <summary>
    /// Window base class of the application's dialogs.
    /// </summary>
    public class CustomWindow : Window
    {
    }
}
