/*
 * Builds a diamond-shaped red polygon at (200, 200) with a 100 by 100 size, adds it to the scene,
 * and resizes it on each mouse move so its size equals the pointer's offset from its position.
 * Main runs unit setup, the empty module setup and MainBody in that order, and only then calls
 * RunEngine and module finalization. State flows through the static fields A and P.
 */
using System;
using PABCSystem;
using PABCExtensions;
using GraphABCHelper;
using GraphABC;
using Core;
using GraphABC_implementation______;
using Core_implementation______;
using PABCSystem_implementation______;
using PABCExtensions_implementation______;
using __RunMode_implementation______;
using GraphABCHelper_implementation______;
namespace ExamplePolygon
{
  public class Program
  {
    public static Structures.TRelativePoint[] A;
    
    /// <summary>
    /// Shared by MainBody, which assigns it, and ChangeSize, which reads it on each mouse move.
    /// </summary>
    public static VectorPrimitives.TPolygon P;
    
    public static bool isInitialized;
    
    [STAThread]
    public static void Main()
    {
      InitializeUnits();
      InitializeModule();
      MainBody();
      Core_implementation______.Core_implementation______.RunEngine();
      GraphABC_implementation______.GraphABC_implementation______.DoNothing();
      PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
    }
    
    public static void ChangeSize(object sender, Events.TMouseEventArgs e)
    {
      // Size is the pointer minus the polygon position, e.g. a pointer at (350, 260) gives 150 by
      // 60; a pointer left of or above (200, 200) gives negative values.
      Structures.TSizeF size = new Structures.TSizeF(e.X - P.Position.X, e.Y - P.Position.Y);
      size.ResetDimensions();
      P.Size = size;
    }
    
    public static void MainBody()
    {
      int index = 0;
      if (A != null)
        index = A.Length;
      // Only elements from the old length onward go through ResetRelativePoint, so existing
      // entries are kept; the fifth element gets no coordinates below.
      Array.Resize(ref A, 5);
      while (index < A.Length)
      {
        A[index].ResetRelativePoint();
        index++;
      }
      // The four vertices (50,0), (100,50), (50,100) and (0,50) lie within the 100 by 100 size
      // given below.
      A[0].X = 50;
      A[0].Y = 0;
      A[1].X = 100;
      A[1].Y = 50;
      A[2].X = 50;
      A[2].Y = 100;
      A[3].X = 0;
      A[3].Y = 50;
      Structures.TPoint position = new Structures.TPoint(200d, 200d);
      position.ResetCoordinates();
      Structures.TSizeF size = new Structures.TSizeF(100d, 100d);
      size.ResetDimensions();
      P = new VectorPrimitives.TPolygon(A, position, size);
      P.FillColor = System.Drawing.Color.Red;
      Core.Core.Scene.Add(P);
      // Registered after P is assigned, so ChangeSize does not see a null P from this path.
      Core.TCore.OnMouseMove += ChangeSize;
    }
    
    public static void InitializeUnits()
    {
      if (!isInitialized)
      {
        // Set before the setup calls, so a repeated call skips them and the config keys are not
        // added twice.
        isInitialized = true;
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
    
    public static void InitializeModule()
    {
    }
  }
}
