// Stand-in for the maker's ZenriVel.UI.Controls.AppWindow (its UI library cannot be had): the
// program's plain top-level window.
using System.Windows;

namespace ZenriVel.UI.Controls;

/// <summary>A top-level window of the program.</summary>
public class AppWindow : Window
{
}
