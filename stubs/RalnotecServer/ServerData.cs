// Stand-in for the RALNOTEC print-management server's database: the in-memory state of the server
// stand-in (see RalnotecServer.cs), seeded from its JSON data file. Other files of this folder add
// their state as further properties of this partial class, seeded under the same names in data.json.
using BrareTra.PPC;
using BrareTra.RALNOTEC.ClientServices;
using BrareTra.RALNOTEC.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RalnotecServer
{
    /// <summary>
    /// The state of the server stand-in
    /// </summary>
    public partial class ServerData
    {
        public ServerData()
        {
            Users = new List<UserRecord>();
            Copiers = new List<Copier>();
            Queues = new List<ReleaseQueue>();
            CustomFields = new List<CustomField>();
            CustomFieldValues = new List<CustomFieldValue>();
            PaperSizes = new List<PricingPaperSize>();
            HeldJobs = new List<HeldJob>();
            TrustedServers = new List<Guid>();
            Settings = new CommonSettings();
        }

        /// <summary>
        /// The users, with their credentials and balances (User.Allowance) and restrictions (User.Restriction)
        /// </summary>
        public List<UserRecord> Users { get; set; }

        /// <summary>
        /// The copiers, by CopierKey and CopierType; ReleaseToQueueId names their release queue
        /// </summary>
        public List<Copier> Copiers { get; set; }

        /// <summary>
        /// The release queues
        /// </summary>
        public List<ReleaseQueue> Queues { get; set; }

        /// <summary>
        /// The custom fields
        /// </summary>
        public List<CustomField> CustomFields { get; set; }

        /// <summary>
        /// The values of the custom fields
        /// </summary>
        public List<CustomFieldValue> CustomFieldValues { get; set; }

        /// <summary>
        /// The paper sizes with their page costs
        /// </summary>
        public List<PricingPaperSize> PaperSizes { get; set; }

        /// <summary>
        /// The held secure jobs of the users
        /// </summary>
        public List<HeldJob> HeldJobs { get; set; }

        /// <summary>
        /// The servers that may authorize server to server
        /// </summary>
        public List<Guid> TrustedServers { get; set; }

        /// <summary>
        /// The settings of the server given to the copiers
        /// </summary>
        public CommonSettings Settings { get; set; }

        /// <summary>
        /// Reads the state from a data file
        /// </summary>
        public static ServerData Load(string dataFile)
        {
            return Serializer.Deserialize<ServerData>(File.ReadAllText(dataFile)) ?? new ServerData();
        }

        /// <summary>
        /// The user with the name (ignoring case), or null
        /// </summary>
        public UserRecord FindUser(string userName)
        {
            return Users.FirstOrDefault(u => string.Equals(u.User.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The user with the id, or null
        /// </summary>
        public UserRecord FindUser(int userId)
        {
            return Users.FirstOrDefault(u => u.User.UserId == userId);
        }
    }

    /// <summary>
    /// A user with the credentials the server checks
    /// </summary>
    public class UserRecord
    {
        /// <summary>
        /// The user as the server answers it (id, name, balances in Allowance, restrictions in Restriction)
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// The information of the user
        /// </summary>
        public UserInfo Info { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// The PIN that goes with the card
        /// </summary>
        public string Pin { get; set; }

        public string CardNumber { get; set; }

        public string BadgeId { get; set; }
    }

    /// <summary>
    /// A held secure job of a user
    /// </summary>
    public class HeldJob
    {
        public int UserId { get; set; }

        /// <summary>
        /// The code that releases the job at any copier
        /// </summary>
        public string ReleaseCode { get; set; }

        public SecureQueueJob Job { get; set; }
    }
}
