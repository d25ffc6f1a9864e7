namespace SilverlightApplication20110612
{
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Strongly-typed subclass of WebContextBase for convenient access of
    /// the current WebContext for this specific application within user controls.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebContext"/>
        /// class.
        /// </summary>
        public WebContext()
        {
        }
        /// <summary>
        /// Gets the current WebContext instance.
        /// </summary>
        public static new WebContext Current
        {
            get
            {
                // The cast throws InvalidCastException if the current context was registered as a
                // different WebContextBase subclass. It returns null when no context is set.
                return ((WebContext)(WebContextBase.Current));
            }
        }
    }
}
