namespace WelsaLin.Photos.Mark
{
    public class Merge
    {
        private System.Drawing.Image _image1;
        private System.Drawing.Image _image2;
        public Merge(System.Drawing.Image image1 = null, System.Drawing.Image image2 = null)
        {
            _image1 = image1;
            _image2 = image2;
        }
        public System.Drawing.Image merge(System.Drawing.Image image1 = null, System.Drawing.Image image2 = null)
        {
            if(image1 == null && _image1 == null)
            {
                return null;
            }
            if(image2 == null && _image2 == null)
            {
                return null;
            }
            System.Drawing.Bitmap merged = new System.Drawing.Bitmap(image1 ?? _image1);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(merged))
            {
                graphics.DrawImage(image2 ?? _image2, 0, 0, merged.Width, merged.Height);
            }
            return merged;
        }
    }
}
