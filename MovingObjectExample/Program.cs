/*
 * Starts a graphics program in which the W, A, S and D keys move an ellipse. Main first calls
 * Initialize to set up the runtime modules and the scene. Run then creates the ellipse, adds it to
 * the scene and hooks Move to key-down events before the engine is started. The shared static
 * field R links Run, which sets it, to Move, which reads and replaces its position.
 */
using System;
using PABCSystem;

using Core;
using Events;
using Structures;
using static PABCExtensions.PABCExtensions;
using static VectorPrimitives.TEllipseText;
using static Core.TCore;
using static System.Math;
namespace MovingObjectExample{
public class Program{
public const int Speed = 20;
public static VectorPrimitives.TEllipseText R;
/// <summary>
/// Makes Initialize run its setup once; any later call does nothing.
/// </summary>
public static bool Initialized = false;

[STAThread]
public static void Main()
{
Initialize();
Run();
Core_implementation______.Core_implementation______.RunEngine();
GraphABC_implementation______.GraphABC_implementation______.DoNothing();
PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
}

public static void Move(object sender, Events.TKeyboardEventArgs e)
{
// The step is scaled through ToRelative by the frame time, so Speed is a distance per second
// whatever the frame rate.
var d = Core.Core.ToRelative(Speed);
// Keys other than these four leave the position unchanged.
switch (e.Key){
case 'W' : R.Position = new Structures.TPoint(R.Position.X, R.Position.Y - d); break;
case 'S' : R.Position = new Structures.TPoint(R.Position.X, R.Position.Y + d); break;
case 'A' : R.Position = new Structures.TPoint(R.Position.X - d, R.Position.Y); break;
case 'D' : R.Position = new Structures.TPoint(R.Position.X + d, R.Position.Y); break;
}
}


public static void Run()
{
R=new VectorPrimitives.TEllipseText(new Structures.TPoint(100, 100), new Structures.TSizeF(100, 100));
Core.Core.Scene.Add(R);
// R is assigned above before Move is subscribed, so Move always finds it set.
Core.TCore.OnKeyDown += Move;
}

public static void Initialize()
{
	if (!Initialized)
	{
		Initialized = true;
		PABCSystem.PABCSystem.IsConsoleApplication = false;
		PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru"); PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
		PABCSystem_implementation______.PABCSystem_implementation______.__InitModule__();
		PABCExtensions_implementation______.PABCExtensions_implementation______.RunModuleInit();
		__RunMode_implementation______.__RunMode_implementation______.StartRunMode();
		GraphABCHelper_implementation______.GraphABCHelper_implementation______.__InitModule__();
		GraphABC_implementation______.GraphABC_implementation______.RunModuleInit();
		// Scene setup happens here, so Initialize must come before Run adds R to Core.Core.Scene.
		Core_implementation______.Core_implementation______.InitializeScene();
	}
}
}
}
