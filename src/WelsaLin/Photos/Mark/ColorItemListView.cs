/*
 * Pairs a display label with a color name: ToString supplies the label a list control shows, and
 * Color turns the stored name into a Color through Color.FromName on every read.
 */
using System.Drawing;

namespace WelsaLin.Photos.Mark
{
    public class ColorItemListView
    {
        private string _text;
        private string _value;

        public ColorItemListView(string text, string value)
        {
            _text = text;
            _value = value;
        }

        public Color Color
        {
            get
            {
                return Color.FromName(_value);
            }
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
