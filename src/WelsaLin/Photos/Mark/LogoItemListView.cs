/*
 * Pairs a display name with a logo bitmap: ToString gives the text a list control shows, and Image
 * hands back the bitmap given to the constructor.
 */
using System.Drawing;

namespace WelsaLin.Photos.Mark
{
    public class LogoItemListView
    {
        private string _name;
        private Bitmap _image;

        public LogoItemListView(string name, Bitmap image)
        {
            _name = name;
            _image = image;
        }

        public Bitmap Image
        {
            get
            {
                return _image;
            }
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
