using Newtonsoft.Json;
using BrareTra.Common.Utils;
using BrareTra.RALNOTEC.Common;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Provides web API access to the BrareTra 7 system
    /// for Spool Printers definitions and their settings.
    /// </summary>
    public class SpoolPrinterWebApiService : BaseAPIService, ISpoolPrinterWebApiService
    {
        public SpoolPrinterWebApiService(string uri) : base(uri)
        {
        }

        /// <summary>
        /// Retrieves a list of all Spool Printers from BrareTra 7 server.
        /// </summary>
        /// <returns>Task object representing the returned APIResult object.</returns>
        public async Task<APIResult<List<SpoolPrinter>>> GetPrintersAsync()
        {
            const bool getBasic = true;
            string appUrl = PARegistry.GetString(RegistryEntry.RALNOTEC_REST_API_URL);

            if ((appUrl != null) && (appUrl != "") || (getBasic))
            {
                // Pass in user name and session if present.
                string session = ApiHelpers.SessionHandler.SessionCredentialVar;
                if (session.IsNullOrEmpty() || (PAApp.VIEWER == null))
                {
                    appUrl = appUrl + "GetPrintersBasic";
                }
                else
                {
                    appUrl = appUrl + "GetPrintersBasic/" + PAApp.ENV_USERNAME + "/" + session;
                }
            }

            var webApiService = GetWebApiService(appUrl, false);
            APIResult<RALNOTEC_WINDOWS_PRINTER[]> result = await webApiService.GetAsync<APIResult<RALNOTEC_WINDOWS_PRINTER[]>>(new MediaTypeHeaderValue("application/json"));
            var mapper = new SpoolPrinterMapper();
            var mappedList = mapper.MapToModel(result.Data);
            return new APIResult<List<SpoolPrinter>>(result.ROW_COUNT, result.HAS_MORE_ROWS, result.Code, mappedList);
        }

        /// <summary>
        /// This method returns detailed information about a specific Spool Printer
        /// Windows printer configured for BrareTra 7 data collection.
        /// </summary>
        /// <param name="spoolPrinterName">Name of the Spool Printer device.</param>
        /// <returns>APIResult of type SpoolPrinter defining the spool printer device selected.</returns>
        public async Task<APIResult<SpoolPrinter>> GetPrinterInfoAsync(string spoolPrinterName)
        {
            string appUrl = PARegistry.GetString(RegistryEntry.RALNOTEC_REST_API_URL);

            if ((appUrl != null) && (appUrl != ""))
            {
                // Pass in user name and session if present.
                string session = ApiHelpers.SessionHandler.SessionCredentialVar;
                if (session.IsNullOrEmpty() || (PAApp.VIEWER == null))
                {
                    appUrl = appUrl + "GetPrinter/";
                }
                else
                {
                    appUrl = appUrl + "GetPrinter/" + PAApp.ENV_USERNAME + "/" + session + "/";
                }
            }

            var webApiService = GetWebApiService(appUrl, false);
            APIResult<RALNOTEC_WINDOWS_PRINTER> result = await webApiService.GetAsync<APIResult<RALNOTEC_WINDOWS_PRINTER>>(spoolPrinterName, new MediaTypeHeaderValue("application/json"));
            var mapper = new SpoolPrinterMapper();
            var mappedRow = mapper.MapToModel(result.Data);
            return new APIResult<SpoolPrinter>(result.ROW_COUNT, result.HAS_MORE_ROWS, result.Code, mappedRow);
        }

        /// <summary>
        /// This method retrieves only basic information about Spool Printers based on a supplied query criteria.
        /// </summary>
        /// <param name="criteria"><see cref="SpoolPrinterSearchCriteria" /> object.</param>
        /// <returns>APIResult of type SpoolPrinterSearchResult providing results for the supplied
        /// search criteria.</returns>
        public async Task<APIResult<SpoolPrinterSearchResult>> SearchPrintersAsync(SpoolPrinterSearchCriteria criteria)
        {
            string appUrl = PARegistry.GetString(RegistryEntry.RALNOTEC_REST_API_URL);

            if ((appUrl != null) && (appUrl != ""))
            {
                // Pass in user name and session if present.
                string session = ApiHelpers.SessionHandler.SessionCredentialVar;
                if (session.IsNullOrEmpty() || (PAApp.VIEWER == null))
                {
                    appUrl = appUrl + "SearchPrinters/" + Uri.EscapeDataString(criteria.SearchString) + "/";
                }
                else
                {
                    appUrl = appUrl + "SearchPrinters/" + PAApp.ENV_USERNAME + "/" + session + "/" + Uri.EscapeDataString(criteria.SearchString) + "/";
                }
            }

            appUrl = appUrl + criteria.PagingInfo.SortColumn + "/" + criteria.PagingInfo.SortDirection + "/" + criteria.PagingInfo.PageIndex.ToString() + "/" + criteria.PagingInfo.PageSize.ToString();

            var webApiService = GetWebApiService(appUrl, false);
            APIResult<RALNOTEC_WINDOWS_PRINTER_BASIC[]> result = await webApiService.GetAsync<APIResult<RALNOTEC_WINDOWS_PRINTER_BASIC[]>>(new MediaTypeHeaderValue("application/json"));
            var mapper = new SpoolPrinterMapper();
            var mappedList = mapper.MapToModel(result.Data);
            var resultPrinters = new SpoolPrinterSearchResult(mappedList, criteria.PagingInfo.SortColumn, criteria.PagingInfo.SortDirection, criteria.PagingInfo.PageIndex, criteria.PagingInfo.PageSize, criteria.SearchString);
            return new APIResult<SpoolPrinterSearchResult>(result.ROW_COUNT, result.HAS_MORE_ROWS, result.Code, resultPrinters);
        }
    }
}
