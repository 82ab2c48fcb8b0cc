using System.Windows.Forms;

namespace BrareTra.RALNOTEC.Models
{
    public class EmailLogo
    {
        public const int MaxWidth = 190;
        public const int MaxHeight = 50;

        public EmailLogo()
        {
        }

        public EmailLogo(byte[] logoData)
        {
            _logoData = logoData;
        }

        /// <summary>
        /// Logo bytes.
        /// </summary>
        public byte[] LogoData
        {
            get { return _logoData; }
        }

        /// <summary>
        /// True when no logo of its own is set, so the default logo is used
        /// </summary>
        public bool IsDefault
        {
            get { return _logoData == null || _logoData.Length == 0; }
        }

        readonly byte[] _logoData;
    }
}
