/*
 * Shows a picture that the mouse resizes. Main runs one-time module setup, then Initialize creates
 * the image, adds it to the scene and hooks ChangeSize to mouse moves, before the engine runs. The
 * static Image field is set by Initialize and resized by ChangeSize.
 */
using System;
using PABCSystem;
using GraphABC;
using Events;
using System.Drawing;
using Core_implementation______;
using GraphABC_implementation______;
using PABCSystem_implementation______;

namespace DrawingImageExample
{
  public class Program
  {
    public static VectorPrimitives.TImage Image;
    
    /// <summary>
    /// Size becomes the cursor's offset from the image's position: position (100,100) and cursor
    /// (350,250) give 250 by 150, and a cursor left of or above the position gives a negative
    /// component.
    /// </summary>
    public static void ChangeSize(object sender, Events.TMouseEventArgs e)
    {
      Image.Size = new Structures.TSizeF(e.X - Image.Position.X, e.Y - Image.Position.Y);
    }
    
    public static void Initialize()
    {
      Image = new VectorPrimitives.TImage(new Structures.TPoint(100, 100), new Structures.TSizeF(200, 300));
      Image.Image = new Picture("Logo.png");
      Core.Core.Scene.Add(Image);
      Core.TCore.OnMouseMove += ChangeSize;    
    }

    [STAThread]
    public static void Main()
    {
      // Setup runs first, so InitializeScene has run before Initialize adds the image.
      DefInit();
      DefInitialize();
      Initialize();
      Core_implementation______.Core_implementation______.RunEngine();
      GraphABC_implementation______.GraphABC_implementation______.DoNothing();
      PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
    }
    public static bool Initialized = false;
    public static void DefInit()
    {
      // The flag makes later calls do nothing.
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
    
    public static void DefInitialize()
    {
    }
  }
}
