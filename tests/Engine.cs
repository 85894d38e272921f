using System.Drawing;
using System.Windows.Forms;
using Core;
using Impl = GraphABC_implementation______.GraphABC_implementation______;

/// <summary>
/// The engine started once for all tests, as ChangingColorsExample starts it, and the window's
/// own control to press, move and type on.
/// </summary>
public static class Engine
{
    static Engine()
    {
        ChangingColorsExample.Program.InitializeEnvironment();
    }

    /// <summary>
    /// A new main scene on LightBlue with no subscribers, as a program finds it after the starts.
    /// </summary>
    public static void Fresh()
    {
        Core.Core.Scene = new TScene(Color.LightBlue);
        TCore.CurrentScene = Core.Core.Scene;
        TCore.MouseDownHandler = TCore.MouseUpHandler = TCore.MouseMoveHandler = null;
        TCore.KeyDownHandler = TCore.KeyUpHandler = null;
    }

    /// <summary>
    /// Draws a frame of the current scene and reads a pixel of the back buffer.
    /// </summary>
    public static Color Frame(int x, int y)
    {
        TCore.CurrentScene.Draw();
        return Impl.BackBitmap.GetPixel(x, y);
    }

    public static void Press(int x, int y) { Impl.DrawingControl.OnMouseDown(null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
    public static void Move(int x, int y) { Impl.DrawingControl.OnMouseMove(null, new MouseEventArgs(MouseButtons.None, 0, x, y, 0)); }
    public static void Key(Keys key) { Impl.DrawingControl.OnKeyDown(null, new KeyEventArgs(key)); }
}
