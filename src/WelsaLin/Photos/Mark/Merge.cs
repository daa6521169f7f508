/*
 * Overlays one image on another: merge copies the base image into a new Bitmap and draws the
 * overlay stretched to the copy's full size, so the result always keeps the base image's
 * dimensions. Arguments passed to merge take precedence over those stored by the constructor, and
 * if either side resolves to null the method returns null.
 */
using System.Drawing;

namespace WelsaLin.Photos.Mark
{
    public class Merge
    {
        private Image _image1;
        private Image _image2;
        public Merge(Image image1 = null, Image image2 = null)
        {
            _image1 = image1;
            _image2 = image2;
        }
        public Image merge(Image image1 = null, Image image2 = null)
        {
            if(image1 == null && _image1 == null)
            {
                return null;
            }
            if(image2 == null && _image2 == null)
            {
                return null;
            }
            Bitmap merged = new Bitmap(image1 ?? _image1);
            using (Graphics graphics = Graphics.FromImage(merged))
            {
                graphics.DrawImage(image2 ?? _image2, 0, 0, merged.Width, merged.Height);
            }
            return merged;
        }
    }
}
