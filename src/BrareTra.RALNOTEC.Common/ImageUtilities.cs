/*
 * Declares internal extension methods on image bytes and Image objects for resizing, aspect-ratio
 * checks and Base64 text; as written each returns null or true without reading its arguments.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace BrareTra.RALNOTEC.Common
{
    internal static class ImageUtilities
    {
        public static byte[] ResizeWithAspectRatio(this byte[] imageData, Size desiredSize)
        {
            return null;
        }

        public static Image ResizeWithAspectRatio(this Image image, Size desiredSize)
        {
            return null;
        }

        public static bool ImageIsSimilarAspectRatio(this Image image, Size desiredSize)
        {
            return true;
        }

        public static string ToBase64ImageData(this byte[] source)
        {
            return null;
        }
    }
}
