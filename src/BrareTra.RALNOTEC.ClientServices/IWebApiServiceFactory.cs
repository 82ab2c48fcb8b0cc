namespace BrareTra.RALNOTEC.ClientServices
{
  public interface IWebApiServiceFactory
  {
    IReleaseWebApiService CreateReleaseService(string uri);

    ISecureWebApiService CreateSecureService(string uri);

    IServerWebApiService CreateServerService(string uri);

    ISpoolPrinterWebApiService CreateSpoolPrinterService(string uri);

    IRulesWebApiService CreateRulesService(string uri);
  }
}
