/*
 * Holds one colour as three public integer channels, zero by default; nothing here limits their
 * range.
 */
namespace MowSaikSharp
{
    class Color_values
    {
        public int r;
        public int g;
        public int b;

        public Color_values()
        {
            r = 0;
            g = 0;
            b = 0;
        }
        public Color_values(int red, int green, int blue)
        {
            r = red;
            g = green;
            b = blue;
        }
    }
}
