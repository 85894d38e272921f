/*
 * Holds a static scene reference shared by other code and scales values by the frame render time.
 */
using System;

namespace Core
{
    [CoreMarker]
    public class Core
    {
        public static TScene Scene;

        /// <summary>
        /// Multiplies x by TCore.FrameRenderTime and divides by 1000; for example, x = 300 with
        /// FrameRenderTime 20 gives 6.
        /// </summary>
        public static double ToRelative(double x)
        {
            return x * TCore.FrameRenderTime / 1000.0;
        }

        static Core()
        {
        }
    }

    public class CoreMarkerAttribute : Attribute
    {
    }
}
