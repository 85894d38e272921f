/*
 * Starts the engine. SetupScene locks drawing, captions the window, sets it to 820×600 and centers
 * it, draws Logo.png stretched to the window and pauses for 3000 ms. It then creates a light blue
 * scene and stores it as both Core.Scene and TCore.CurrentScene. RunEngine hands control to
 * TCore.Run.
 */
using System;
using PABCSystem;

using Structures;
using Main;
using Events;
using VectorPrimitives;
using Core;
using ExtensionMethods;
using Graphics;
using Styles;
using Interpolators;

namespace Core_implementation______
{
    [CoreRuntime]
    public class Core_implementation______
    {
        public static void SetupScene()
        {
            GraphABC.GraphABC.LockDrawing();
            GraphABC.GraphABC.SetWindowCaption("Engine 5");
            GraphABC.GraphABC.SetWindowSize(820, 600);
            GraphABC.GraphABC.CenterWindow();
            
            var logo = new GraphABC.Picture("Logo.png");
            logo.Draw(0, 0, GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
            
            // With drawing locked, the logo stays off screen until this redraw.
            Graphics.Graphics.Redraw();
            PABCSystem.PABCSystem.Sleep(3000);
            
            Core.Core.Scene = new Core.TScene(System.Drawing.Color.LightBlue);
            Core.TCore.CurrentScene = Core.Core.Scene;
        }
        
        public static void RunEngine()
        {
            Core.TCore.Run();
        }
    }

    public class CoreRuntimeAttribute : Attribute
    {
    }
}
