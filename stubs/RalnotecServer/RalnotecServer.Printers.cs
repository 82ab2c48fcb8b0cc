// Stand-in for the RALNOTEC REST API's printer resources (the address kept in the registry value
// RALNOTEC_REST_API_URL; here <base>rest/): list, get by name and search the Windows printers, each with
// or without the user name and session of the caller; see RalnotecServer.cs.
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace RalnotecServer
{
    public partial class RalnotecServer
    {
        /// <summary>
        /// The REST API's address under the base address
        /// </summary>
        public string RestAddress { get { return BaseAddress + "rest/"; } }

        [Route("GET", "rest/GetPrintersBasic")]
        [Route("GET", "rest/GetPrintersBasic/{user}/{session}")]
        private ApiReply GetPrinters(ApiRequest request)
        {
            return Rows(Data.SpoolPrinters.ToArray(), Data.SpoolPrinters.Count, false);
        }

        [Route("GET", "rest/GetPrinter/{name}")]
        [Route("GET", "rest/GetPrinter/{user}/{session}/{name}")]
        private ApiReply GetPrinter(ApiRequest request)
        {
            var printer = Data.SpoolPrinters.FirstOrDefault(p => string.Equals(p.Name, request["name"], StringComparison.OrdinalIgnoreCase));
            return printer == null ? Fail(HttpStatusCode.NotFound, "No printer " + request["name"] + ".") : Rows(printer, 1, false);
        }

        /// <summary>
        /// The printers whose name, host, location or share name holds the search text, sorted by a column
        /// ("asc" or "desc") and paged (page index from 0)
        /// </summary>
        [Route("GET", "rest/SearchPrinters/{search}/{sortColumn}/{sortOrder}/{page}/{pageSize}")]
        [Route("GET", "rest/SearchPrinters/{user}/{session}/{search}/{sortColumn}/{sortOrder}/{page}/{pageSize}")]
        private ApiReply SearchPrinters(ApiRequest request)
        {
            var search = request["search"];
            var found = Data.SpoolPrinters.Where(p => new[] { p.Name, p.Host, p.Location, p.ShareName }
                .Any(v => v != null && v.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0));

            var column = typeof(SpoolPrinterRecord).GetProperty(request["sortColumn"] ?? string.Empty,
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)
                ?? typeof(SpoolPrinterRecord).GetProperty("Name");
            found = string.Equals(request["sortOrder"], "desc", StringComparison.OrdinalIgnoreCase)
                ? found.OrderByDescending(p => column.GetValue(p, null))
                : found.OrderBy(p => column.GetValue(p, null));

            var all = found.ToList();
            var page = request.Int("page");
            var pageSize = request.Int("pageSize") > 0 ? request.Int("pageSize") : Math.Max(all.Count, 1);
            var rows = all.Skip(page * pageSize).Take(pageSize).ToArray();
            return Rows(rows, all.Count, (page + 1) * pageSize < all.Count);
        }

        private static ApiReply Rows<T>(T rows, int rowCount, bool hasMoreRows)
        {
            return Json(new APIResult<T> { Data = rows, ROW_COUNT = rowCount, HAS_MORE_ROWS = hasMoreRows, Code = ResultCode.OK });
        }
    }
}
