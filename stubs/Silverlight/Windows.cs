// Stand-in for Silverlight's runtime (System.Windows), which cannot be had here: a plain application and
// user control with the members that the client calls. XAML is not compiled here, so InitializeComponent
// stands in for the generated one and loads nothing. The plug-in stand-in (stubs/Plugin) starts the application.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    /// <summary>The plug-in that hosts the application; Source is the address the application came from.</summary>
    public class SilverlightHost
    {
        public Uri Source { get; set; }
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }
    }

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public UIElement RootVisual { get; set; }

        public event StartupEventHandler Startup;

        /// <summary>What the plug-in calls once the application is created: raises Startup.</summary>
        public void Start()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }

        protected void InitializeComponent()
        {
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        protected void InitializeComponent()
        {
        }
    }
}
