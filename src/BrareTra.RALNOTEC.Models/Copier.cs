using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using BrareTra.RALNOTEC.Embedded;

namespace BrareTra.RALNOTEC.Models
{
    /// <summary>
    /// Represents a Copier entity.
    /// </summary>
    public class Copier : Device, IModelValidate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Copier"/> class.
        /// </summary>
        public Copier()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Copier"/> class of the given type.
        /// </summary>
        /// <param name="copierType">The type of the copier.</param>
        public Copier(PACopierType copierType)
        {
            this.CopierType = copierType;
        }

        /// <summary>
        /// Gets or sets the reportasprinterid.
        /// </summary>
        /// <value>
        /// The reportasprinterid.
        /// </value>
        public int? ReportAsPrinterId { get; set; }
        /// <summary>
        /// Gets or sets the reportasuserid.
        /// </summary>
        /// <value>
        /// The reportasuserid.
        /// </value>
        public int? ReportAsUserId { get; set; }

        /// <summary>
        /// Gets or sets the copierprofileid.
        /// </summary>
        /// <value>
        /// The copierprofileid.
        /// </value>
        public int? CopierProfileId { get; set; }
        /// <summary>
        /// Gets or sets the copierkey.
        /// </summary>
        /// <value>
        /// The copierkey.
        /// </value>
        public string CopierKey { get; set; }
        /// <summary>
        /// Gets or sets the parentkey.
        /// </summary>
        /// <value>
        /// The parentkey.
        /// </value>
        public string ParentKey { get; set; }

        /// <summary>
        /// Gets or sets the releasetoqueueid.
        /// </summary>
        /// <value>
        /// The releasetoqueueid.
        /// </value>
        public int? ReleaseToQueueId { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the type of the copier.
        /// </summary>
        /// <value>
        /// The type of the copier.
        /// </value>
        public PACopierType CopierType { get; set; }

        /// <summary>
        /// Gets or sets the config format version.
        /// </summary>
        /// <value>
        /// The config format version.
        /// </value>
        public int ConfigFormatVersion { get; set; }

        /// <summary>
        /// Gets or sets the config.
        /// </summary>
        /// <value>
        /// The config.
        /// </value>
        public CopierConfiguration Config { get; set; }

        public bool IsEmbedded
        {
            get
            {
                return (this.CopierType == PACopierType.HTTPCopier || this.CopierType == PACopierType.SnmpCopier);
            }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public ValidateResult Validate()
        {
            var errors = new List<ValidationError>();

            return new ValidateResult
            {
                Result = ValidationResult.Success,
                Errors = errors
            };
        }
    }
}
