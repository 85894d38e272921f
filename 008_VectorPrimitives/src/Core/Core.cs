/*
 * Holds the shared scene and scales a value by the frame render time divided by 1000.
 */
using System;

namespace Core
{
    [CoreModule]
    public class Core
    {
        public static TScene Scene;

        public static double ToRelative(double x)
        {
            return x * TCore.FrameRenderTime / 1000d;
        }
    }

    public class CoreModuleAttribute : Attribute
    {
    }
}
