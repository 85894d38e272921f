/*
 * Sets up a graphics program that draws a 200 by 200 board at (10, 10) whose cells take one of two
 * styles, red or yellow, by the parity of row plus column. Each mouse press swaps the two styles.
 * Main initializes the modules, builds the styles, creates the board and then calls RunEngine. The
 * board and the mouse handler both use the static Colors array.
 */
using System;
using System.Numerics;
using System.Drawing;
using System.Threading;
using VectorPrimitives;
using GraphABC;
using Events;
using System.Runtime.CompilerServices;
namespace ChangingColorsExample
{
  public class Program
  {
    public static VectorPrimitives.TBoard Board;
    public static Styles.TStyle[] StyleBuffer;
    public static Styles.TStyle[] Colors;
    /// <summary>
    /// Guards InitializeEnvironment, so a second call does nothing.
    /// </summary>
    public static bool isInitialized;
    [STAThread]
    public static void Main()
    {
      InitializeEnvironment();
      InitializeStyles();
      // Must follow InitializeStyles, because CreateBoard hands Colors to the board as its styles.
      CreateBoard();
      Core_implementation______.Core_implementation______.RunEngine();
      GraphABC_implementation______.GraphABC_implementation______.DoNothing();
      PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
    }
    /// <summary>
    /// Runs on every mouse press through OnMouseDown, exchanging entries 0 and 1 of Colors.
    /// </summary>
    public static void ChangeColors(object sender, Events.TMouseEventArgs e)
    {
      PABCSystem.PABCSystem.Swap(ref Colors[0], ref Colors[1]);
    }
    /// <summary>
    /// For non-negative inputs this gives 0 or 1: row 2 and column 3 give 1, row 2 and column 4
    /// give 0, so neighbouring cells alternate.
    /// </summary>
    public static int ComputeParity(int row, int column)
    {
      return (row + column) % 2;
    }
    public static void CreateBoard()
    { Structures.TPoint origin = new Structures.TPoint(10.0, 10.0); origin.ResetCoordinates(); Structures.TSizeF size = new Structures.TSizeF(200.0, 200.0); size.ResetDimensions(); Board = new VectorPrimitives.TBoard(origin, size); Board.Styles = Colors; Board.Rule = ComputeParity; Core.Core.Scene.Add(Board); Core.TCore.OnMouseDown += ChangeColors; }
    /// <summary>
    /// Sets a non-console run and a Russian locale before the module init calls, which run in a
    /// fixed sequence.
    /// </summary>
    public static void InitializeEnvironment()
    { if (!isInitialized) { isInitialized = true; PABCSystem.PABCSystem.IsConsoleApplication = false; PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru"); PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU"); PABCSystem_implementation______.PABCSystem_implementation______.__InitModule__(); PABCExtensions_implementation______.PABCExtensions_implementation______.RunModuleInit(); __RunMode_implementation______.__RunMode_implementation______.StartRunMode(); GraphABCHelper_implementation______.GraphABCHelper_implementation______.__InitModule__(); GraphABC_implementation______.GraphABC_implementation______.RunModuleInit(); Core_implementation______.Core_implementation______.InitializeScene(); } }
    /// <summary>
    /// Grows StyleBuffer to two entries and initializes only the newly added slots. Slot 0 is then
    /// set to red and slot 1 to yellow, and Colors is built from the buffer with Arr.
    /// </summary>
    public static void InitializeStyles()
    { int oldLength = 0; if (StyleBuffer != null) oldLength = StyleBuffer.Length; Array.Resize(ref StyleBuffer, 2); for (int i = oldLength; i < 2; ++i) { StyleBuffer[i].InitializeStyle(); } Styles.TStyle red = new Styles.TStyle(Color.Red); red.InitializeStyle(); StyleBuffer[0] = red; Styles.TStyle yellow = new Styles.TStyle(Color.Yellow); yellow.InitializeStyle(); StyleBuffer[1] = yellow; Colors = PABCSystem.PABCSystem.Arr(StyleBuffer); }
  }
}
