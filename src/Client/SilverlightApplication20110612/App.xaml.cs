using System.Windows;

namespace SilverlightApplication20110612
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            // The WebContext lives as long as the application, and is then WebContext.Current.
            this.ApplicationLifetimeObjects.Add(new WebContext());
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }
    }
}
