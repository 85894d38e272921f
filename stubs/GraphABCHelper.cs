// Stand-in for the GraphABCHelper unit of the graphics library, which no package registry
// serves: the text brush, the line pen and GetView, as GraphABC and Picture call them.
using System.Drawing;

namespace GraphABCHelper
{
    public class GraphABCHelper
    {
        public static SolidBrush _CurrentTextBrush;
        public static Pen _ColorLinePen;

        /// <summary>
        /// A new bitmap with the part r of bmp.
        /// </summary>
        public static Bitmap GetView(Bitmap bmp, Rectangle r)
        {
            return bmp.Clone(r, bmp.PixelFormat);
        }
    }
}

namespace GraphABCHelper_implementation______
{
    public class GraphABCHelper_implementation______
    {
        /// <summary>
        /// Module start; the helper's brush and pen are made by the form's start.
        /// </summary>
        public static void __InitModule__()
        {
        }
    }
}
