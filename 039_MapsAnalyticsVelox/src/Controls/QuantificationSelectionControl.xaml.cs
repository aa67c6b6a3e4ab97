/*
 * Code-behind for a WPF user control; its constructor only loads the content defined in XAML.
 */
using System.Windows.Controls;
using Maps.Analytics.Velox.External;

namespace Maps.Analytics.Velox.Controls
{
    public partial class QuantificationSelectionControl : UserControl
    {
        public QuantificationSelectionControl()
        {
            this.InitializeComponent();
        }

    }
}
