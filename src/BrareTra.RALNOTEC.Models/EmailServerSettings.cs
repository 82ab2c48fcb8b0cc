using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

namespace BrareTra.RALNOTEC.Models
{
    public class EmailServerSettings : IModelValidate
    {
        /// <summary>
        /// Comma seperated string of email addresses
        /// </summary>
        public string EmailAddressNotifications
        {
            get { return _emailAddressNotifications; }
            set { _emailAddressNotifications = value; }
        }

        /// <summary>
        /// Email to send from
        /// </summary>
        public string EmailAddressSystem
        {
            get { return _emailAddressSystem; }
            set { _emailAddressSystem = value; }
        }

        /// <summary>
        /// IP or hostname for the email server
        /// </summary>
        public string EmailServer
        {
            get { return _emailServer; }
            set { _emailServer = value; }
        }

        /// <summary>
        /// Port for the email server
        /// </summary>
        public ushort EmailServerPort
        {
            get { return _emailServerPort; }
            set { _emailServerPort = value; }
        }

        /// <summary>
        /// Email server login[blank is fine]
        /// </summary>
        public string EmailServerLogin
        {
            get { return _emailServerLogin; }
            set { _emailServerLogin = value; }
        }

        /// <summary>
        /// Email server password [blank is fine]
        /// </summary>
        public string EmailServerPassword
        {
            get { return _emailServerPassword; }
            set { _emailServerPassword = value; }
        }

        /// <summary>
        /// Does the email server require SSL?
        /// </summary>
        public bool EmailServerRequiresSSL
        {
            get { return _emailServerRequiresSSL; }
            set { _emailServerRequiresSSL = value; }
        }

        /// <summary>
        /// URL customer can use to access the system.
        /// For eg. from their console to access the web application.
        /// Remember to check the trailing slash.
        /// IP addresses are more reliable then server names.
        /// </summary>
        public string EmailSystemUrl
        {
            get { return _emailSystemUrl; }
            set { _emailSystemUrl = value; }
        }

        string _emailAddressNotifications;
        string _emailAddressSystem;
        string _emailServer;
        ushort _emailServerPort;
        string _emailServerLogin;
        string _emailServerPassword;
        bool _emailServerRequiresSSL;
        string _emailSystemUrl;

        /// <summary>
        /// Create a deep copy of this class
        /// </summary>
        /// <returns></returns>
        public EmailServerSettings Copy()
        {
            return (EmailServerSettings)MemberwiseClone();
        }

        /// <summary>
        /// Splits the notification addresses into a list
        /// </summary>
        public List<string> NotificationsToList()
        {
            if (string.IsNullOrWhiteSpace(EmailAddressNotifications))
                return new List<string>();

            return EmailAddressNotifications
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(address => address.Trim())
                .Where(address => address.Length > 0)
                .ToList();
        }

        /// <summary>
        /// Checks that the e-mail addresses given are well formed
        /// </summary>
        public ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult();
            if (!string.IsNullOrWhiteSpace(EmailAddressSystem) && !IsEmailAddress(EmailAddressSystem))
                result.Add("EmailAddressSystem", "System Email Address", ValidateTopics.Be, ValidateStatus.Error, EmailAddressSystem);
            foreach (string address in NotificationsToList().Where(a => !IsEmailAddress(a)))
                result.Add("EmailAddressNotifications", "Notification Email Address", ValidateTopics.Be, ValidateStatus.Error, address);
            return result;
        }

        /// <summary>
        /// Checks that the settings can send e-mail
        /// </summary>
        public ValidateResult ValidateForSend()
        {
            ValidateResult result = Validate();
            if (string.IsNullOrWhiteSpace(EmailServer))
                result.Add("EmailServer", "Email Server", ValidateTopics.Have, ValidateStatus.Error);
            if (EmailServerPort == 0)
                result.Add("EmailServerPort", "Email Server Port", ValidateTopics.Be, ValidateStatus.Error, "0");
            if (string.IsNullOrWhiteSpace(EmailAddressSystem))
                result.Add("EmailAddressSystem", "System Email Address", ValidateTopics.Have, ValidateStatus.Error);
            if (NotificationsToList().Count == 0)
                result.Add("EmailAddressNotifications", "Notification Email Address", ValidateTopics.Have, ValidateStatus.Error);
            return result;
        }

        static bool IsEmailAddress(string address)
        {
            try
            {
                return new MailAddress(address).Address == address.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
