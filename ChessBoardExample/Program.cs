/*
 * Sets up the runtime modules, builds one board with two alternating colours, adds it to the scene
 * and runs the engine. Main calls InitializeModules first, so the modules and scene are set up
 * before CreateBoard adds the board. The board colours each cell through CellStyleIndex, which
 * picks an entry of BoardStyles.
 */
using System;
using ChessBoardExample;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace ChessBoardExample
{
  public class Program
  {
    public static Styles.TStyle[] SpareStyles;

    public static Styles.TStyle[] BoardStyles;

    public static bool IsInitialized;

    /// <summary>
    /// Gives the parity of a + b, so neighbouring cells get different indices: (2,3) gives 1 and
    /// (2,4) gives 0. This holds for non-negative arguments.
    /// </summary>
    public static int CellStyleIndex(int a, int b)
    {
      return (a + b) % 2;
    }

    public static void CreateBoard()
    {
      Structures.TPoint position = new Structures.TPoint(10.0, 10.0);
      position.ResetCoordinates();
      Structures.TSizeF size = new Structures.TSizeF(200.0, 200.0);
      size.ResetDimensions();
      VectorPrimitives.TBoard board = new VectorPrimitives.TBoard(position, size);

      int oldLength = 0;
      if (BoardStyles != null)
        oldLength = BoardStyles.Length;

      const int count = 2;
      // Array.Resize makes a new two-slot array when BoardStyles is null, or trims or extends the
      // existing one.
      Array.Resize(ref BoardStyles, count);

      // Initializes only the slots added by the resize, from the old length up to 2.
      while (oldLength < count)
      {
        BoardStyles[oldLength].InitializeStyle();
        oldLength++;
      }

      // Index 0 (red) goes to cells with an even sum and index 1 (yellow) to cells with an odd
      // sum.
      Styles.TStyle red = new Styles.TStyle(Color.Red);
      red.InitializeStyle();
      BoardStyles[0] = red;

      Styles.TStyle yellow = new Styles.TStyle(Color.Yellow);
      yellow.InitializeStyle();
      BoardStyles[1] = yellow;

      board.Styles = PABCSystem.PABCSystem.Arr(BoardStyles);
      board.Rule = CellStyleIndex;
      Core.Core.Scene.Add(board);
    }

    public static void InitializeModules()
    {
      if (!IsInitialized)
      {
        // The flag is set before the module calls, so a repeated call does nothing.
        IsInitialized = true;
        PABCSystem.PABCSystem.IsConsoleApplication = false;
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
        PABCSystem_implementation______
          .PABCSystem_implementation______.__InitModule__();
        PABCExtensions_implementation______
          .PABCExtensions_implementation______.RunModuleInit();
        __RunMode_implementation______
          .__RunMode_implementation______.StartRunMode();
        GraphABCHelper_implementation______
          .GraphABCHelper_implementation______.__InitModule__();
        GraphABC_implementation______
          .GraphABC_implementation______.RunModuleInit();
        Core_implementation______.Core_implementation______
          .InitializeScene();
      }
    }

    public static void ProgramBody() { }

    [STAThread]
    public static void Main()
    {
      InitializeModules();
      ProgramBody();
      CreateBoard();
      Core_implementation______.Core_implementation______.RunEngine();
      GraphABC_implementation______
        .GraphABC_implementation______.DoNothing();
      PABCSystem_implementation______.PABCSystem_implementation______
        .__FinalizeModule__();
    }
  }
}
