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
        public int EmbeddedId { get; }
        
        /// <summary>
        /// Creates new instance of an embedded class with the specified copier type
        /// </summary>
        /// <param name="copierType">PA Copier Type</param>
        /// <returns>EmbeddedProfile</returns>
        public static EmbeddedProfile Create(BrareTra.RALNOTEC.Models.PACopierType copierType) {
            return default(EmbeddedProfile);
        }
        
        /// <summary>
        /// Creates new instance of an embedded profile to the specified SolutionsPlus copier profile
        /// </summary>
        /// <param name="profile">Profile to Create From</param>
        /// <returns>EmbeddedProfile</returns>
        public static EmbeddedProfile Create(BrareTra.RALNOTEC.Models.CopierProfile profile) {
            return default(EmbeddedProfile);
        }
        
        /// <summary>
        /// Converts this model into a SolutionsPlus copier profile
        /// </summary>
        /// <returns>CopierProfile.</returns>
        public BrareTra.RALNOTEC.Models.CopierProfile ToProfile() {
            return default(BrareTra.RALNOTEC.Models.CopierProfile);
        }
        
        /// <summary>
        /// Validates the profile and its embedded configuration
        /// </summary>
        /// <returns>ValidateResult.</returns>
        public virtual BrareTra.RALNOTEC.Models.ValidateResult Validate() {
            return default(BrareTra.RALNOTEC.Models.ValidateResult);
        }
    }
}
