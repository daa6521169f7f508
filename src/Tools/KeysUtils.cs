/*
 * Maps a pressed key to the digit it shows, and treats the top-row and numeric-keypad digit keys
 * alike.
 */
using System.Windows.Forms;

namespace Belvidor.Tools
{
    public class KeysUtils
    {
        // Cast key number to real number
        public static ushort getValueFromKey(Keys key)
        {
            switch(key)
            {
                case Keys.D1:
                case Keys.NumPad1:
                    return 1;
                case Keys.D2:
                case Keys.NumPad2:
                    return 2;
                case Keys.D3:
                case Keys.NumPad3:
                    return 3;
                case Keys.D4:
                case Keys.NumPad4:
                    return 4;
                case Keys.D5:
                case Keys.NumPad5:
                    return 5;
                case Keys.D6:
                case Keys.NumPad6:
                    return 6;
                case Keys.D7:
                case Keys.NumPad7:
                    return 7;
                case Keys.D8:
                case Keys.NumPad8:
                    return 8;
                case Keys.D9:
                case Keys.NumPad9:
                    return 9;
                // Every other key falls back to zero, including D0 and NumPad0, so a caller cannot
                // tell a zero key from a non-digit. For example, Keys.NumPad7 gives 7, while
                // Keys.A and Keys.D0 both give 0.
                default:
                    return 0; // if not gives us safly value
            }
        }
    }
}
