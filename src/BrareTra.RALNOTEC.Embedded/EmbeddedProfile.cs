namespace BrareTra.RALNOTEC.Embedded {
    
    
    /// <summary>
    /// A class that represents a profile (account) for embedded copiers, printers, and scanners.
    /// </summary>
    public abstract class EmbeddedProfile : BrareTra.RALNOTEC.Models.IModelValidate, IEmbedded {
        /// <summary>
        /// Gets or sets the dats base record identifier.
        /// </summary>
        /// <value>The copier profile id.</value>
        public int CopierProfileId { get; set; }
        
        /// <summary>
        /// Gets or sets the name of this profile.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        
        /// <summary>
        /// Gets the embedded configuration.
        /// </summary>
        /// <value>The configuration.</value>
        public BrareTra.RALNOTEC.Embedded.EmbeddedConfiguration Configuration { get; protected set; }
        
        /// <summary>
        /// Gets the embedded identifier.
        /// </summary>
        /// <value>The embedded id.</value>
        public int EmbeddedId => this.CopierProfileId;
        
        /// <summary>
        /// Creates new instance of an embedded class with the specified copier type
        /// </summary>
        /// <param name="copierType">PA Copier Type</param>
        /// <returns>EmbeddedProfile</returns>
        public static EmbeddedProfile Create(BrareTra.RALNOTEC.Models.PACopierType copierType) {
            if (!EmbeddedCopier.IsTypeSupported(copierType)) throw new System.NotSupportedException(copierType + " is not supported by Embedded.");

            EmbeddedProfile retval;
            switch (copierType) {
                case BrareTra.RALNOTEC.Models.PACopierType.HPEmbedded:
                    retval = new HPEmbeddedProfile();
                    break;
                case BrareTra.RALNOTEC.Models.PACopierType.KyoceraEmbedded:
                    retval = new KyoceraEmbeddedProfile();
                    break;
                case BrareTra.RALNOTEC.Models.PACopierType.LexmarkEmbedded:
                    retval = new LexmarkEmbeddedProfile();
                    break;
                case BrareTra.RALNOTEC.Models.PACopierType.ObrefenEmbedded:
                    retval = new ObrefenEmbeddedProfile();
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(copierType));
            }

            retval.Configuration = EmbeddedConfiguration.Create(copierType);
            return retval;
        }
        
        /// <summary>
        /// Creates new instance of an embedded profile to the specified SolutionsPlus copier profile
        /// </summary>
        /// <param name="profile">Profile to Create From</param>
        /// <param name="mfpAdminPassword">The MFP admin password that an Obrefen configuration is encrypted with.</param>
        /// <returns>EmbeddedProfile</returns>
        public static EmbeddedProfile Create(BrareTra.RALNOTEC.Models.CopierProfile profile, string mfpAdminPassword = null) {
            var retval = Create(profile.CopierType);

            retval.CopierProfileId = profile.CopierProfileId;
            retval.Name = profile.Name;
            retval.Configuration = EmbeddedConfiguration.Create(profile.CopierType, mfpAdminPassword).Deserialize(profile.Config);

            return retval;
        }
        
        /// <summary>
        /// Converts this model into a SolutionsPlus copier profile
        /// </summary>
        /// <returns>CopierProfile.</returns>
        public BrareTra.RALNOTEC.Models.CopierProfile ToProfile() {
            return new BrareTra.RALNOTEC.Models.CopierProfile {
                CopierProfileId = this.CopierProfileId,
                CopierType = this.Configuration.Type,
                Name = this.Name,
                Config = this.Configuration.Serialize()
            };
        }
        
        /// <summary>
        /// Validates the profile and its embedded configuration
        /// </summary>
        /// <returns>ValidateResult.</returns>
        public virtual BrareTra.RALNOTEC.Models.ValidateResult Validate() {
            var retval = ModelValidator.Validate(this);

            if (this.Configuration != null) {
                var configResult = ModelValidator.Validate(this.Configuration);
                if (!configResult.Success) { retval.Combine(this.Name, configResult); }
            }

            return retval;
        }
    }
}
