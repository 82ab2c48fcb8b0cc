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

        public bool IsDefault
        {
            get { return true; }
        }

        readonly byte[] _logoData;
    }
}
