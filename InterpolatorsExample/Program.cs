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
    public const int Subdivisions = 50;

    public static TPathVisualizer InterpolatorVisualizer;
    
    public static bool Initialized;

    [STAThread]
    public static void Main()
    {
      // Units are set up before the scene is built, because CreateScene adds to Core.Core.Scene
      // and attaches to TCore.OnMouseMove.
      InitializeUnits();
      InitializeProgram();
      CreateScene();
      Core_implementation______.Core_implementation______.RunEngine();
      GraphABC_implementation______.GraphABC_implementation______.DoNothing();
      PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
    }

    public static void DrawCurve(object sender, TMouseEventArgs e)
    {
      TPathInterpolator cont = InterpolatorVisualizer.Interpolator;
      TPoint p = new TPoint(e.X, e.Y);
      p.ResetCoordinates();
      // Each mouse move replaces the end point, so the path always runs from its fixed start to
      // the latest pointer position.
      cont.Second = p;
    }

    public static double Identity(double x)
    {
      double x1 = x;
      return x1;
    }

    public static double Sine(double x)
    {
      double x1 = x;
      return PABCSystem.PABCSystem.Sin(x1);
    }

    public static void CreateScene()
    {
      Tuple<TInterpolator, TInterpolator> _ = Tuple.Create(
new TInterpolator(Identity, 0, 100, 50),
new TInterpolator(Sine, 0, (2.0 * 3.1415926535897931), 50));
      TInterpolator InterpolatorZ = _.Item1;
      TInterpolator InterpolatorT = _.Item2;
      InterpolatorZ.HighY = 100;
      InterpolatorT.LowY = 0.5;
      TPoint RV = new TPoint(100, 100);
      RV.ResetCoordinates();
      TPoint ZT = RV;
      TSizeF RV1 = new TSizeF(300, 300);
      RV1.ResetDimensions();
      InterpolatorVisualizer = new TPathVisualizer(ZT, RV1);
      TPoint RV2 = new TPoint(100, 100);
      RV2.ResetCoordinates();
      TPoint zt = RV2;
      TPoint RV3 = new TPoint(300, 300);
      RV3.ResetCoordinates();
      InterpolatorVisualizer.Interpolator = new TPathInterpolator(zt, RV3, InterpolatorZ, InterpolatorT);
      Core.Core.Scene.Add(InterpolatorVisualizer);
      // DrawCurve reads InterpolatorVisualizer.Interpolator, so the handler is attached only after
      // both are assigned.
      TCore.OnMouseMove += DrawCurve;
    }

    public static void InitializeUnits()
    {
      // The flag makes repeated calls do nothing, so the setup below runs once.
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
    
    public static void InitializeProgram()
    {
    }
  }
}
