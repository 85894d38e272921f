/*
 * Sets up the engine window and its first scene, then hands control to the engine loop. SetupScene
 * locks drawing, fixes the window at 820 by 600 and centers it, shows a logo for three seconds,
 * allows resizing again and creates a light blue scene stored both as Core.Scene and as TCore's
 * current scene. RunScene must follow it, since it only calls TCore.Run.
 */
using System.Drawing;
using GraphABC;
using Graphics;
using PABCSystem;
using RandomObjects;
using Styles;
using System;
using TextWriter;
using VectorPrimitives;

namespace Core_implementation______
	{
	[@CoreImplementationAttribute]
	public class Core_implementation______
		{
		public static void SetupScene()
			{
			GraphABC.GraphABC.LockDrawing();
			GraphABC.GraphABC.SetWindowIsFixedSize(true);
			GraphABC.GraphABC.SetWindowCaption("Engine 5.2.3");
			GraphABC.GraphABC.SetWindowSize(820, 600);
			GraphABC.GraphABC.CenterWindow();

			// The picture is stretched to the full client area, whatever its own pixel size.
			new GraphABC.Picture("Logo.png").Draw(0, 0, GraphABC.GraphABC.WindowWidth(), GraphABC.GraphABC.WindowHeight());
			// Redraw is called explicitly after LockDrawing so that the logo is on screen before
			// the three-second Sleep.
			Graphics.Graphics.Redraw();
			PABCSystem.PABCSystem.Sleep(3000);

			GraphABC.GraphABC.SetWindowIsFixedSize(false);

			Core.Core.Scene = new Core.TScene(System.Drawing.Color.LightBlue);
			Core.TCore.CurrentScene = Core.Core.Scene;
			}

		public static void RunScene()
			{
			Core.TCore.Run();
			}

		static Core_implementation______()
			{
			}
		}

	public class CoreImplementationAttribute : System.Attribute
		{
		public CoreImplementationAttribute()
			{}
		}
	}
