/*
 * An empty user control: its constructor only calls InitializeComponent to load its XAML.
 */
using System.Windows.Controls;

namespace SilverlightApplication20110612
{
    public partial class SilverlightControl1 : UserControl
    {
        public SilverlightControl1()
        {
            InitializeComponent();
        }
    }
}
