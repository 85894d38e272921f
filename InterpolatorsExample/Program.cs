/*
 * Initializes the runtime modules once, builds a scene holding a path visualizer, then runs the
 * engine and finalizes afterwards. The path runs between two points and combines one interpolator
 * built on the identity function over 0 to 100 with one built on sine over 0 to 2π. While the
 * engine runs, each mouse move sets the path's second point to the cursor position.
 */
using System;
using Core;
using Interpolators;
using PABCSystem;
using Structures;
using VectorPrimitives;
using Events;

namespace InterpolatorsExample
{
  public class Program
  {
    /// <summary>
    /// Subdivision count passed to both interpolators.
    /// </summary>
    public const int Subdivisions = 50;

    /// <summary>
    /// Assigned in CreateScene and read by DrawCurve.
    /// </summary>
    public static TPathVisualizer InterpolatorVisualizer;
    
    /// <summary>
    /// Guards InitializeUnits so a repeated call does nothing.
    /// </summary>
    public static bool Initialized;

    [STAThread]
    public static void Main()
    {
      InitializeUnits();
      InitializeProgram();
      CreateScene();
      // The finalization calls below run only after RunEngine returns.
      Core_implementation______.Core_implementation______.RunEngine();
      GraphABC_implementation______.GraphABC_implementation______.DoNothing();
      PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
    }

    /// <summary>
    /// Mouse-move handler that sets the path's second point to the cursor, while the first point
    /// stays at (100, 100).
    /// </summary>
    public static void DrawCurve(object sender, TMouseEventArgs e)
    {
      TPoint p = new TPoint(e.X, e.Y);
      p.ResetCoordinates();
      InterpolatorVisualizer.Interpolator.Second = p;
    }

    public static double Identity(double x)
    {
      return x;
    }

    public static double Sine(double x)
    {
      return PABCSystem.PABCSystem.Sin(x);
    }

    public static void CreateScene()
    {
      TInterpolator interpolatorX = new TInterpolator(Identity, 0, 100, Subdivisions);
      // The range 0 to 2π covers one full sine period.
      TInterpolator interpolatorY = new TInterpolator(Sine, 0, 2.0 * Math.PI, Subdivisions);
      interpolatorX.HighY = 100;
      interpolatorY.LowY = 0.5;
      TPoint position = new TPoint(100, 100);
      position.ResetCoordinates();
      TSizeF size = new TSizeF(300, 300);
      size.ResetDimensions();
      InterpolatorVisualizer = new TPathVisualizer(position, size);
      TPoint first = new TPoint(100, 100);
      first.ResetCoordinates();
      TPoint second = new TPoint(300, 300);
      second.ResetCoordinates();
      InterpolatorVisualizer.Interpolator = new TPathInterpolator(first, second, interpolatorX, interpolatorY);
      Core.Core.Scene.Add(InterpolatorVisualizer);
      // Subscribed after InterpolatorVisualizer is assigned, so DrawCurve never finds it null.
      TCore.OnMouseMove += DrawCurve;
    }

    public static void InitializeUnits()
    {
      if (!Initialized)
      {
        Initialized = true;
        PABCSystem.PABCSystem.IsConsoleApplication = false;
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru"); 
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU"); 
        PABCSystem_implementation______.PABCSystem_implementation______.__InitModule__();
        PABCExtensions_implementation______.PABCExtensions_implementation______.RunModuleInit();
        __RunMode_implementation______.__RunMode_implementation______.StartRunMode();
        GraphABCHelper_implementation______.GraphABCHelper_implementation______.__InitModule__();
        GraphABC_implementation______.GraphABC_implementation______.RunModuleInit();
        Core_implementation______.Core_implementation______.InitializeScene();
      }
    }
    
    /// <summary>
    /// Empty hook called between module setup and scene creation.
    /// </summary>
    public static void InitializeProgram()
    {
    }
  }
}
