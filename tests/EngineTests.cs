/*
 * Checks that the engine, started once by Engine's static constructor, opens the window, draws a
 * scene into the back buffer and passes the window's mouse and key events on to TCore's
 * subscribers. Each test first calls Engine.Fresh, so scenes and handlers left by other tests do
 * not change the result.
 */
using System.Drawing;
using System.Windows.Forms;
using Core;
using Events;
using Structures;
using VectorPrimitives;
using Xunit;
using Impl = GraphABC_implementation______.GraphABC_implementation______;

public class EngineTests
{
    [Fact]
    public void ModulesOpenTheWindowAndTheLightBlueScene()
    {
        Engine.Fresh();
        // The caption and the 820 x 600 client area are expected to be what
        // ChangingColorsExample.Program.InitializeEnvironment sets, since that is the start Engine
        // runs.
        Assert.Equal("Engine 5.2.3", GraphABC.GraphABC.MainForm().Text);
        Assert.Equal(new Size(820, 600), GraphABC.GraphABC.MainForm().ClientSize);
        Assert.Same(Core.Core.Scene, TCore.CurrentScene);
        Assert.Equal(Color.LightBlue, TCore.CurrentScene.Background);
    }

    [Fact]
    public void AFrameShowsTheBackgroundAndTheShapes()
    {
        Engine.Fresh();
        var r = new TRectangle(new TPoint(50, 50), new TSizeF(100, 60)) { FillColor = Color.Red, BorderColor = Color.Blue };
        Core.Core.Scene.Add(r);
        // The rectangle covers 50..150 by 50..110. So (10,10) lies outside it and shows the
        // background, (100,80) lies inside and shows the fill, and (50,80) lies on the left edge
        // and shows the border.
        Assert.Equal(Color.LightBlue.ToArgb(), Engine.Frame(10, 10).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), Engine.Frame(100, 80).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), Engine.Frame(50, 80).ToArgb());
        Core.Core.Scene.Remove(r);
        Assert.Equal(Color.LightBlue.ToArgb(), Engine.Frame(100, 80).ToArgb());
    }

    [Fact]
    public void WindowEventsReachTheSubscribers()
    {
        Engine.Fresh();
        TMouseEventArgs down = null, up = null;
        TKeyboardEventArgs key = null;
        object sender = null;
        TCore.OnMouseDown += (s, e) => { sender = s; down = e; };
        TCore.OnMouseUp += (s, e) => up = e;
        TCore.OnKeyDown += (s, e) => key = e;
        Engine.Press(30, 40);
        // A middle-button release follows the left one at the same point. The State check on up
        // then shows whether that release replaced the left one.
        Impl.DrawingControl.OnMouseUp(null, new MouseEventArgs(MouseButtons.Left, 1, 31, 41, 0));
        Impl.DrawingControl.OnMouseUp(null, new MouseEventArgs(MouseButtons.Middle, 1, 31, 41, 0));
        Engine.Key(Keys.W);
        // The test passes null as the sender, so the GraphABCWindow expected here must come from
        // the engine's forwarding.
        Assert.IsType<GraphABC.GraphABCWindow>(sender);
        Assert.Equal((30, 40, MouseButtonStateEnum.MouseLeftPressed), (down.X, down.Y, down.State));
        Assert.Equal((31, 41, MouseButtonStateEnum.MouseLeftReleased), (up.X, up.Y, up.State));
        Assert.Equal(((int)Keys.W, KeyStateEnum.KeyPressed), (key.Key, key.State));
    }
}
