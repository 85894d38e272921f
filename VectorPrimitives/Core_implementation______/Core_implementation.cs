/*
 * Sets up the window and shows a logo for three seconds. It then makes the window resizable and
 * creates a light-blue scene that becomes the current scene. RunEngine passes control to
 * TCore.Run.
 */
using System;
using System.Drawing;

namespace Core_implementation______
{
    [CoreImplMarker]
    public class Core_implementation______
    {
        public static void InitializeScene()
        {
            // Drawing is locked first, so the logo appears all at once through the explicit Redraw
            // below instead of being painted piece by piece.
            GraphABC.GraphABC.LockDrawing();
            // The window stays fixed-size while the splash shows and becomes resizable again once
            // the pause ends.
            GraphABC.GraphABC.SetWindowIsFixedSize(true);
            GraphABC.GraphABC.SetWindowCaption("Engine 5.2.3");
            GraphABC.GraphABC.SetWindowSize(820, 600);
            GraphABC.GraphABC.CenterWindow();
            var img = new GraphABC.Picture("Logo.png");
            img.Draw(0, 0, GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
            Graphics.Graphics.Redraw();
            PABCSystem.PABCSystem.Sleep(3000);
            GraphABC.GraphABC.SetWindowIsFixedSize(false);
            // Core.Scene and TCore.CurrentScene both end up holding this same new scene instance.
            Core.Core.Scene = new Core.TScene(Color.LightBlue);
            Core.TCore.CurrentScene = Core.Core.Scene;
        }

        public static void RunEngine()
        {
            Core.TCore.Run();
        }

        static Core_implementation______()
        {
        }
    }

    public class CoreImplMarkerAttribute : Attribute
    {
    }
}
