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

        public ValidateResult Validate()
        {
            ValidateResult validateResult1 = new ValidateResult();
            if (this.CopierProfileId == 0)
            {
                validateResult1.Add("Copier Profile Id", "Copier Profile Id", ValidateTopics.Have, ValidateStatus.Error, "");
            }
            if (this.CopierType == PACopierType.Unknown)
            {
                validateResult1.Add("Copier Type", "Copier Type", ValidateTopics.Have, ValidateStatus.Error, "");
            }
            if (string.IsNullOrEmpty(this.Name))
            {
                validateResult1.Add("Name", "Name", ValidateTopics.Have, ValidateStatus.Error, "");
            }
            return validateResult1;
        }
    }
}
