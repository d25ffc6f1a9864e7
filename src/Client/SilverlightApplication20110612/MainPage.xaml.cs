/*
 * Wires the page to a view model backed by a new school domain context, whose data load starts
 * during construction.
 */
using System.Windows;
using System.Windows.Controls;
using SilverlightApplication20110612.ViewModel;
using SilverlightApplication20110612.Web;

namespace SilverlightApplication20110612
{
    public partial class MainPage : UserControl
    {
        private MainPageVM vm;

        public MainPage()
        {
            InitializeComponent();

            DomainServiceSchool context = new DomainServiceSchool();
            vm = new ViewModel.MainPageVM(context);
            // Bindings in the XAML resolve against the view model from here on.
            DataContext = vm;
        }

    }
}
