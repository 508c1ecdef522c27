using System.Drawing;
using System.Drawing.Imaging;

namespace DentalNationalInsuranceDate
{
    public static class ImageTransparency
    {
        /// <summary>
        /// Returns a copy of the image drawn at the given opacity (0 = invisible, 1 = as it is).
        /// </summary>
        public static Image ChangeImageOpacity(Image image, float opacity)
        {
            Bitmap bmp = new Bitmap(image.Width, image.Height);
            ColorMatrix matrix = new ColorMatrix { Matrix33 = opacity };
            using (ImageAttributes attributes = new ImageAttributes())
            using (Graphics g = Graphics.FromImage(bmp))
            {
                attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                g.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return bmp;
        }
    }
}
