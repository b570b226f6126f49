// Stand-in for the RIA client framework's WebContextBase: the application context, reachable through Current.
namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    public abstract class WebContextBase
    {
        private static WebContextBase current;

        protected WebContextBase()
        {
            current = this;
        }

        public static WebContextBase Current => current ?? throw new InvalidOperationException("No WebContext has been created.");
    }
}
