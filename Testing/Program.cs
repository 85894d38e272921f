/*
 * Sets up a two-scene graphics program. Main first runs the module initialization, then RunProgram
 * places an ellipse labeled "1" in the default scene and one labeled "2" in a new coral scene. Any
 * key press swaps the current scene between the two. A mouse press inside the first ellipse while
 * the default scene is shown halts the program. The handlers read R1 and SecondScene, which
 * RunProgram sets before subscribing them.
 */
using System;
using System.Drawing;
using static PABCExtensions.PABCExtensions;
using static PABCSystem.PABCSystem;
using ExtensionMethods;
using System.Resources;
using System.Windows.Forms;
using Events;
using Core;
using Structures;
using VectorPrimitives;

namespace Testing
{
	public class Program
	{
		public static TEllipseText R2;
		public static TEllipseText R1;
		public static TScene SecondScene;
		public static Boolean Initialized;
		
		[STAThread]
		public static void Main() 
		{
			InitializeModule();
			FinalizeModule();
			
			RunProgram();
			
			Core_implementation______.Core_implementation______.RunEngine();
			GraphABC_implementation______.GraphABC_implementation______.DoNothing();
			PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
		}
		
		/// <summary>
		/// Toggles by reference identity: when the default scene is current it switches to
		/// SecondScene, and any other current scene switches back to the default.
		/// </summary>
		public static void ChangeScene(Object sender, TKeyboardEventArgs e)
		{
			if (object.ReferenceEquals(TCore.CurrentScene, Core.Core.Scene))
				TCore.CurrentScene = SecondScene;
			else
				TCore.CurrentScene = Core.Core.Scene;
		}
		
		public static void CloseApplication(Object sender, TMouseEventArgs e)
		{
			// Clicks count only while the default scene is shown, since R1 lives there; clicks on
			// the second scene are ignored.
			if (object.ReferenceEquals(TCore.CurrentScene, Core.Core.Scene))
			{
				var point = new TPoint(e.X, e.Y);
				point.ResetCoordinates();
				if (ExtensionMethods.ExtensionMethods.IsIn(R1, point))
					Halt();
			}
		}
		
		public static void RunProgram()
		{
			SecondScene = new TScene(System.Drawing.Color.Coral);
			
			var position1 = new TPoint(100, 100);
			position1.ResetCoordinates();
			var size1 = new TSizeF(100, 100);
			size1.ResetDimensions();
			var position2 = new TPoint(100, 100);
			position2.ResetCoordinates();
			var size2 = new TSizeF(100, 100);
			size2.ResetDimensions();
			// Both ellipses get equal position and size values, one in each scene.
			R1 = new TEllipseText(position1, size1);
			R2 = new TEllipseText(position2, size2);
			
			R1.TextString = "1";
			R2.TextString = "2";
			Core.Core.Scene.Add(R1);
			SecondScene.Add(R2);
			TCore.OnKeyDown += ChangeScene;
			TCore.OnMouseDown += CloseApplication;
		}
		
		public static void InitializeModule()
		{
			// Repeated calls return early; the flag is set before the module initializers run.
			if (Initialized)
				return;
			Initialized = true;
			IsConsoleApplication = false;
			__CONFIG__.Add("locale", "ru");
			__CONFIG__.Add("full_locale", "ru-RU");
			PABCSystem_implementation______.PABCSystem_implementation______.__InitModule__();
			PABCExtensions_implementation______.PABCExtensions_implementation______.RunModuleInit();
			__RunMode_implementation______.__RunMode_implementation______.StartRunMode();
			GraphABCHelper_implementation______.GraphABCHelper_implementation______.__InitModule__();
			GraphABC_implementation______.GraphABC_implementation______.RunModuleInit();
			Core_implementation______.Core_implementation______.InitializeScene();
		}
		
		public static void FinalizeModule()
		{
		}
	}
}
