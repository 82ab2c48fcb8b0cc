namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// Represents card credentials
    /// </summary>
    public class CardCredentials
    {
        #region Fields

        /// <summary>
        /// Data and Password are stored exactly as given, with no null, empty or format check here.
        /// </summary>
        private string _data;
        private string _password;
        /// <summary>
        /// With no initializer, this field starts false on every new instance.
        /// </summary>
        private bool _dataEncoded;

        #endregion

        /// <summary>
        /// Gets or sets the data on the card (site code and card number, or just card number)
        /// </summary>
        public string Data { get { return this._data; } set { this._data = value; } }

        /// <summary>
        /// Gets or sets the card's password
        /// </summary>
        public string Password { get { return this._password; } set { this._password = value; } }

        /// <summary>
        /// Defines whether the data has been encoded or not. If false (default value) encoding is peformed
        /// </summary>
        public bool DataEncoded { get { return this._dataEncoded; } set { this._dataEncoded = value; } }
    }
}
