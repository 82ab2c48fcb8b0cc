/*
 * Creates the web API clients behind the IWebApiServiceFactory interface, so callers depend only
 * on the interfaces. Each method builds a new client for the URI it is given, on every call.
 * Nothing is cached or shared, so two calls with the same URI give two separate instances.
 */
namespace BrareTra.RALNOTEC.ClientServices
{
    public class WebApiServiceFactory : IWebApiServiceFactory
    {
        public IReleaseWebApiService CreateReleaseService(string uri)
        {
            return new ReleaseWebApiService(uri);
        }

        public ISecureWebApiService CreateSecureService(string uri)
        {
            return new SecureWebApiService(uri);
        }

        public IServerWebApiService CreateServerService(string uri)
        {
            return new ServerWebApiService(uri);
        }

        public ISpoolPrinterWebApiService CreateSpoolPrinterService(string uri)
        {
            return new SpoolPrinterWebApiService(uri);
        }

        public ICopierWebApiService CreateCopierService(string uri)
        {
            return new CopierWebApiService(uri);
        }

        public IRulesWebApiService CreateRulesService(string uri)
        {
            return new RulesWebApiService(uri);
        }
    }
}
