/*
 * Holds a copier profile: an integer id, a PACopierType, a display name and a byte array of
 * configuration. Validate reports missing required values. Validate reads only the id, type and
 * name; Config is carried but is not checked here.
 */
namespace BrareTra.RALNOTEC.Models
{
    public class CopierProfile : IModelValidate
    {
        private int copierProfileId;
        public int CopierProfileId
        {
            get => this.copierProfileId;
            set => this.copierProfileId = value;
        }

        private PACopierType copierType;
        public PACopierType CopierType
        {
            get => this.copierType;
            set => this.copierType = value;
        }

        private string copierProfileName;
        public string Name
        {
            get => this.copierProfileName;
            set => this.copierProfileName = value;
        }

        private byte[] config;
        public byte[] Config
        {
            get => this.config;
            set => this.config = value;
        }

        /// <summary>
        /// Each failed check adds its own entry to one ValidateResult. A profile with id 0, type
        /// Unknown and a null or empty name therefore gets three errors, and a complete profile
        /// gets a result with no entries added.
        /// </summary>
        public ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult();
            if (this.CopierProfileId == 0)
            {
                result.Add("Copier Profile Id", "Copier Profile Id", ValidateTopics.Have, ValidateStatus.Error, "");
            }
            if (this.CopierType == PACopierType.Unknown)
            {
                result.Add("Copier Type", "Copier Type", ValidateTopics.Have, ValidateStatus.Error, "");
            }
            if (string.IsNullOrEmpty(this.Name))
            {
                result.Add("Name", "Name", ValidateTopics.Have, ValidateStatus.Error, "");
            }
            return result;
        }
    }
}
