using System.IO;
using Android.Graphics;
using Xamarin.Forms;

namespace Syrovex.Droid.Utils
{
    public static class CameraUtil
    {
        public static bool CheckIsTablet()
        {
            return Device.Idiom == TargetIdiom.Tablet;
        }

        /// <summary>
        /// Turns the picture by the given degrees and returns it as a JPEG, or null when it cannot
        /// be encoded.
        /// </summary>
        public static byte[] RotateImage(Bitmap bitmap, int rotation)
        {
            Matrix matrix = new Matrix();
            matrix.PostRotate(rotation);
            using (Bitmap rotated = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true))
            using (MemoryStream stream = new MemoryStream())
            {
                if (!rotated.Compress(Bitmap.CompressFormat.Jpeg, 100, stream))
                {
                    return null;
                }
                return stream.ToArray();
            }
        }
    }
}
