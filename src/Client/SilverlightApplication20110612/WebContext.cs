/*
 * Gives the application a typed entry point to the shared web context by exposing the base class's
 * current instance as this type.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace SilverlightApplication20110612
{
    public sealed class WebContext : WebContextBase
    {
        #region Constructors
        
        public WebContext()
        {
        }
        
        #endregion

        #region Current

        /// <summary>
        /// Gets the WebContext for the presentation model.
        /// </summary>
        public new static WebContext Current
        {
            get
            {
                // The cast throws if the current instance is another WebContextBase subtype, and a
                // null instance comes back as null.
                return (WebContext) WebContextBase.Current;
            }
        }

        #endregion
    }
}
