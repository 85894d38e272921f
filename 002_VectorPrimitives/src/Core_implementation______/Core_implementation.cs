/*
 * Shows a logo splash in a fixed-size 820×600 window, then creates a light-blue scene and makes it
 * the current one. RunEngine then hands control to TCore.Run. ShowLogoAndStartScene is the step
 * that assigns the scene, so it comes before RunEngine.
 */
using Structures;
using PABCSystem;
using Graphics;
using GraphABC;
using Styles;
using System.Drawing;
using Core;

namespace Core_implementation______
{

	[CoreImplementation]
	public class Core_implementation______
	{
		public static void ShowLogoAndStartScene()
		{
			// Drawing is locked so that the window setup below produces no partial frames; Redraw
			// then shows the finished logo at once.
			GraphABC.GraphABC.LockDrawing();
			GraphABC.GraphABC.SetWindowIsFixedSize(true);
			GraphABC.GraphABC.SetWindowCaption("Engine 5.2.3");
			GraphABC.GraphABC.SetWindowSize(820, 600);
			GraphABC.GraphABC.CenterWindow();
			// The picture is stretched to the window size that was just set.
			new Picture(@"Logo.png").Draw(0, 0, GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
			Graphics.Graphics.Redraw();
			// Blocks the calling thread for 3000 before the window becomes resizable and the scene
			// is created.
			PABCSystem.PABCSystem.Sleep(3000);
			GraphABC.GraphABC.SetWindowIsFixedSize(false);
			// Core.Scene and TCore.CurrentScene both reference this one new scene object.
			Core.Core.Scene = new TScene(Color.LightBlue);
			Core.TCore.CurrentScene = Core.Core.Scene;
		}

		public static void RunEngine()
		{
			TCore.Run();
		}

		static Core_implementation______()
		{
		}
	}

	public class CoreImplementationAttribute : System.Attribute
	{
	}
}
