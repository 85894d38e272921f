/*
 * Shows a logo splash, then creates the scene. The window is locked to 820x600, the picture is
 * stretched to fill it and redrawn, and the window becomes resizable again afterwards. A
 * light-blue TScene is then stored for TCore. RunEngine only delegates to TCore.Run.
 */
using System;
using System.Numerics;
using PABCSystem;

namespace Core_implementation______
{
	///<summary>
	///<para>Core_implementation______ - это вспомогательная библиотека ЦП среды в PascalABC.</para>
	///</summary>
	[CoreImplementationAttribute]
	public class Core_implementation______
	{
		public static void ShowLogoAndInitScene()
		{
			GraphABC.GraphABC.LockDrawing();
			GraphABC.GraphABC.SetWindowIsFixedSize(true);
			
			GraphABC.GraphABC.SetWindowCaption("Engine 5.2.3");
			
			GraphABC.GraphABC.SetWindowSize(820, 600);
			GraphABC.GraphABC.CenterWindow();
			GraphABC.Picture picture = new GraphABC.Picture("Logo.png");
			
			picture.Draw(0, 0, GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
			
			Graphics.Graphics.Redraw();
			// The logo stays on screen for 3000 ms before the window is made resizable again.
			PABCSystem.PABCSystem.Sleep(3000);
			
			GraphABC.GraphABC.SetWindowIsFixedSize(false);
			
			// One TScene instance is stored in both Core.Scene and TCore.CurrentScene, so both
			// names refer to the same scene.
			Core.Core.Scene = new Core.TScene(System.Drawing.Color.LightBlue);
			
			Core.TCore.CurrentScene = Core.Core.Scene;
		} // #end ShowLogoAndInitScene

		public static void RunEngine()
		{
			Core.TCore.Run();
		} // #end RunEngine
	} // #end Core_implementation______

	public class CoreImplementationAttribute : System.Attribute
	{
		public CoreImplementationAttribute()
		{
		}
	}
}
