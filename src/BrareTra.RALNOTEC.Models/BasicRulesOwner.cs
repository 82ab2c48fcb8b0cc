using System;
using BrareTra.RALNOTEC.Embedded;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// Represents an owner of basic rules
    /// </summary>
    public class BasicRulesOwner
    {
        /// <summary>
        /// Gets or sets the date modified.
        /// </summary>
        /// <value>
        /// The date modified.
        /// </value>
        public DateTime DateModified { get; set; }
        /// <summary>
        /// Gets or sets the user modified.
        /// </summary>
        /// <value>
        /// The user modified.
        /// </value>
        public string UserModified { get; set; }

        /// <summary>
        /// Gets or sets the basic rules.
        /// </summary>
        /// <value>
        /// The basic rules.
        /// </value>
        public BasicRules BasicRules { get; set; }

        /// <summary>
        /// Gets or sets the type of copier the rules are for.
        /// </summary>
        public PACopierType Type { get; set; }

        /// <summary>
        /// Gets or sets the authentication type for the copier.
        /// </summary>
        public CopierAuthOption AuthOption { get; set; }

        /// <summary>
        /// Gets or sets the copier prompt settings.
        /// </summary>
        public PromptSettings PromptSettings { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to automatically release from reg ID.
        /// </summary>
        public bool ReleaseAuto { get; set; }

        /// <summary>
        /// Gets or sets the sort order of the release list.
        /// </summary>
        public ReleaseSortOption ReleaseListSort { get; set; }

        /// <summary>
        /// Gets or sets the access level of black and white copying.
        /// </summary>
        public AccessLevel BWPolicy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether network (domain) login is allowed as a fallback.
        /// </summary>
        public bool AllowNetworkLoginFallback { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether basic authentication requires a password.
        /// </summary>
        public bool RequirePassword { get; set; }

        /// <summary>
        /// Gets or sets the allowed network domains (pipe delimited).
        /// </summary>
        public string Domains { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether card registration is allowed.
        /// </summary>
        public bool AllowCardRegistration { get; set; }

        /// <summary>
        /// Gets or sets the black and white rate.
        /// </summary>
        public decimal BWRate { get; set; }

        /// <summary>
        /// Gets or sets the colour rate.
        /// </summary>
        public decimal ColourRate { get; set; }
    }
}
