using System.Windows;
using System.Windows.Controls;

namespace ZenriVel.Tray.ShowControl
{
	/// <summary>
	/// Interaction logic for PlayerLogView.xaml
	/// </summary>
	public partial class PlayerLogView : UserControl
    {
        public PlayerLogView()
        {
            // Builds the element tree declared in PlayerLogView.xaml; keep it first.
            InitializeComponent();
        }
    }
}
