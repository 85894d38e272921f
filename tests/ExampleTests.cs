/*
 * Runs each example program's setup on a fresh scene, then drives it with simulated presses,
 * pointer moves and keys through Engine. It checks the outcome by reading pixels of a newly drawn
 * frame or the example's public objects. The last two tests build a TPathVisualizer and
 * TInterpolator directly, with no window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core;
using Interpolators;
using Structures;
using VectorPrimitives;
using Xunit;

public class ExampleTests
{
    /// <summary>
    /// Each call draws a new frame before it reads the pixel, so it sees the scene as it is at that
    /// moment.
    /// </summary>
    static int Argb(int x, int y) { return Engine.Frame(x, y).ToArgb(); }
    /// <summary>
    /// Turns expected colours into ARGB ints, so the arrays compare by value with those that
    /// quarters builds.
    /// </summary>
    static int[] Argbs(params Color[] colors) { return colors.Select(c => c.ToArgb()).ToArray(); }

    [Fact]
    public void ChangingColorsSwapsTheColoursOnEachPress()
    {
        Engine.Fresh();
        ChangingColorsExample.Program.InitializeStyles();
        ChangingColorsExample.Program.CreateBoard();
        Assert.Equal((Color.Red.ToArgb(), Color.Yellow.ToArgb()), (Argb(15, 15), Argb(35, 15)));
        // The press at (500,500) is away from both probed squares. The two colours are expected to
        // swap.
        Engine.Press(500, 500);
        Assert.Equal((Color.Yellow.ToArgb(), Color.Red.ToArgb()), (Argb(15, 15), Argb(35, 15)));
    }

    [Fact]
    public void ChessBoardDrawsTheBoard()
    {
        Engine.Fresh();
        Core.Core.Scene.Add(new TLine(new TPoint(300, 300), new TSizeF(10, 10)) { BorderColor = Color.Green });
        ChessBoardExample.Program.CreateBoard();
        Assert.Equal(Color.DarkBlue.ToArgb(), Argb(10, 15));
        Assert.Equal(Color.Red.ToArgb(), Argb(15, 15));
        Assert.Equal(Color.Yellow.ToArgb(), Argb(15, 35));
        Assert.Equal(Color.Red.ToArgb(), Argb(205, 205));
        Assert.Equal(Color.LightBlue.ToArgb(), Argb(215, 215));
    }

    [Fact]
    public void ExampleFigureStyleResizesToThePointer()
    {
        Engine.Fresh();
        // Створити is the example's own setup method.
        ExampleFigureStyle.Program.Створити();
        Engine.Move(350, 260);
        Assert.Equal(new TSizeF(150, 60), ExampleFigureStyle.Program.P.Size);
        Assert.Equal(Color.Orange.ToArgb(), Argb(275, 200));
    }

    [Fact]
    public void ExamplePolygonResizesToThePointer()
    {
        Engine.Fresh();
        ExamplePolygon.Program.MainBody();
        Engine.Move(250, 330);
        Assert.Equal(new TSizeF(50, 130), ExamplePolygon.Program.P.Size);
        // (225,265) is expected inside the red fill, while (245,205) is expected to stay
        // background although it lies inside the 50 x 130 box's span.
        Assert.Equal(Color.Red.ToArgb(), Argb(225, 265));
        Assert.Equal(Color.LightBlue.ToArgb(), Argb(245, 205));
    }

    [Fact]
    public void MovingObjectMovesWithTheKeys()
    {
        Engine.Fresh();
        MovingObjectExample.Program.Run();
        // Fixes the frame time before the keys, so the distance each key moves R is known and the
        // end point (102,98) can be checked exactly.
        TCore._millisecondsDelta = 100;
        Engine.Key(Keys.D);
        Engine.Key(Keys.W);
        Engine.Key(Keys.Q);
        Assert.Equal(new TPoint(102, 98), MovingObjectExample.Program.R.Position);
    }

    [Fact]
    public void TestingSwitchesScenesAndHitsCircleOne()
    {
        Engine.Fresh();
        Testing.Program.RunProgram();
        // Space is expected to switch to the second scene, whose background reads Coral, and a
        // second Space returns to the main scene.
        Engine.Key(Keys.Space);
        Assert.Same(Testing.Program.SecondScene, TCore.CurrentScene);
        Assert.Equal(Color.Coral.ToArgb(), Argb(10, 10));
        Engine.Key(Keys.Space);
        Assert.Same(Core.Core.Scene, TCore.CurrentScene);
        Engine.Press(50, 50);
        // After the press, R1 is expected not to hold (50,50) but to hold (150,150).
        Assert.False(ExtensionMethods.ExtensionMethods.IsIn(Testing.Program.R1, new TPoint(50, 50)));
        Assert.True(ExtensionMethods.ExtensionMethods.IsIn(Testing.Program.R1, new TPoint(150, 150)));
    }

    [Fact]
    public void DrawingImageFollowsThePointerAndMirrors()
    {
        Engine.Fresh();
        DrawingImageExample.Program.Initialize();
        // Each quarter of the 20 x 20 picture gets its own colour, so any flip shows as a new
        // order of the four quarters.
        var picture = new GraphABC.Picture(20, 20);
        picture.graphics.FillRectangle(Brushes.Red, 0, 0, 10, 10);
        picture.graphics.FillRectangle(Brushes.Blue, 10, 0, 10, 10);
        picture.graphics.FillRectangle(Brushes.Green, 0, 10, 10, 10);
        picture.graphics.FillRectangle(Brushes.Yellow, 10, 10, 10, 10);
        DrawingImageExample.Program.Image.Image = picture;
        var asLoaded = Argbs(Color.Red, Color.Blue, Color.Green, Color.Yellow);
        // Quarters (top-left, top-right, bottom-left, bottom-right) seen at x0, x1 and y0, y1.
        Func<int, int, int, int, int[]> quarters = (x0, y0, x1, y1) => new[] { Argb(x0, y0), Argb(x1, y0), Argb(x0, y1), Argb(x1, y1) };
        Engine.Move(350, 420);
        // A size of 250 x 320 fits a corner at (100,100): 350−100 and 420−100. The probes at x 120
        // and 330 and y 120 and 400 then fall in the left and right halves and the top and bottom
        // halves.
        Assert.Equal(new TSizeF(250, 320), DrawingImageExample.Program.Image.Size);
        Assert.Equal(asLoaded, quarters(120, 120, 330, 400));
        Engine.Move(60, 300);
        // A pointer left of the corner swaps left and right (Blue, Red, Yellow, Green). The probes
        // at x 65 and 95 lie between 60 and 100.
        Assert.Equal(Argbs(Color.Blue, Color.Red, Color.Yellow, Color.Green), quarters(65, 120, 95, 280));
        Engine.Move(350, 60);
        // A pointer above the corner swaps top and bottom.
        Assert.Equal(Argbs(Color.Green, Color.Yellow, Color.Red, Color.Blue), quarters(120, 65, 330, 95));
        Engine.Move(60, 60);
        // A pointer left of and above the corner flips the image on both axes. (120,120) then
        // falls outside it and reads as background.
        Assert.Equal(Argbs(Color.Yellow, Color.Green, Color.Blue, Color.Red), quarters(65, 65, 95, 95));
        Assert.Equal(Color.LightBlue.ToArgb(), Argb(120, 120));
        Engine.Move(350, 420);
        // Moving back below and to the right of the corner is expected to give the unflipped order
        // again.
        Assert.Equal(asLoaded, quarters(120, 120, 330, 400));
    }

    [Fact]
    public void InterpolatorsPathRunsToThePointer()
    {
        Engine.Fresh();
        InterpolatorsExample.Program.CreateScene();
        Engine.Move(250, 400);
        var path = InterpolatorsExample.Program.InterpolatorVisualizer.Interpolator.FunctionValues().ToArray();
        // 51 points means indices 0..50 of the loop in FunctionValues, which runs to StepsCount
        // inclusive.
        Assert.Equal(51, path.Length);
        Assert.Equal(new TPoint(100, 100), path[0]);
        Assert.Equal(250, path[50].X, 6);
        Assert.Equal(400, path[50].Y, 6);
        // The straight line from (100,100) to (250,400) has slope 2. A point more than 1 below it
        // shows that the path bends away from the line.
        Assert.Contains(path, p => p.Y < 100 + (p.X - 100) * 2 - 1);
    }

    [Fact]
    public void PathVisualizerDefaultsToTheDiagonal()
    {
        var path = new TPathVisualizer(new TPoint(10, 20), new TSizeF(100, 50)).Interpolator.FunctionValues().ToArray();
        Assert.Equal(new TPoint(10, 20), path[0]);
        Assert.Equal(new TPoint(110, 70), path.Last());
        // With the defaults, each point's share of the way along X equals its share along Y to 9
        // digits, so the path lies on the box's diagonal from (10,20) to (110,70).
        Assert.All(path, p => Assert.Equal((p.X - 10) / 100, (p.Y - 20) / 50, 9));
    }

    [Fact]
    public void InterpolatorKeepsAndOrdersItsBounds()
    {
        var a = new TInterpolator(x => x, 10, 20, 5);
        var b = new TInterpolator(x => x, 20, 10, 5);
        // The step is the width over the step count: (20−10)/5 = 2.
        Assert.Equal((10.0, 20.0, 2.0), (a.Low, a.High, a.Step));
        // Bounds given in reverse order are expected to come back sorted.
        Assert.Equal((10.0, 20.0), (b.Low, b.High));
    }
}
