/*
 * Builds a scene holding one hatched diamond polygon, runs the engine, and resizes the polygon on
 * mouse moves so its far corner follows the cursor. Main calls Init first, which ends by
 * initializing the scene, then Setup, then Створити, which adds the polygon to the scene. The
 * static fields A and P are shared between Створити and the mouse handler.
 */
using System;
using System.Drawing;
using VectorPrimitives;
using Structures;
using Core;
using Events;

namespace ExampleFigureStyle
{
    public class Program
    {
        public static TRelativePoint[] A;
        public static TPolygon P;
        public static bool Initialized = false;
        
        [STAThread]
        public static void Main()
        {
            Init();
            Setup();
            Створити();
            Core_implementation______.Core_implementation______.RunEngine();
            GraphABC_implementation______.GraphABC_implementation______.DoNothing();
            PABCSystem_implementation______.PABCSystem_implementation______.__FinalizeModule__();
        }

        public static void ChangeSize(object sender, TMouseEventArgs e)
        {
            // Size is the cursor offset from Position: with Position (200, 200) and the cursor at
            // (350, 260), the size becomes 150 by 60, and a cursor left of or above Position gives
            // a negative width or height.
            P.Size = new TSizeF(e.X - P.Position.X, e.Y - P.Position.Y);
        }
        
        public static void Створити()
        {
            const int N = 5;
            var OldLength = A == null ? 0 : A.Length;
            Array.Resize(ref A, N);
            
            // Array.Resize keeps existing elements, so only new slots get fresh points; on the
            // first call all five are created.
            for (var I = OldLength; I <= N - 1; I++)
                A[I] = new TRelativePoint();
            
            // These four points are the edge midpoints of a 0–100 square, forming a diamond; A[4]
            // keeps its constructor values.
            A[0].X = 50;
            A[0].Y = 0;
            
            A[1].X = 100;
            A[1].Y = 50;
            
            A[2].X = 50;
            A[2].Y = 100;
            
            A[3].X = 0;
            A[3].Y = 50;
            
            P = new TPolygon(A, new TPoint(200, 200), new TSizeF(100, 100));
            P.BorderColor = Color.Orange;
            P.BorderStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            P.FillColor = Color.Red;
            P.IsSolid = false;
            P.FillStyle = System.Drawing.Drawing2D.HatchStyle.Cross;
            Core.Core.Scene.Add(P);
            // The handler is attached only after P is assigned.
            TCore.OnMouseMove += ChangeSize;
        }
        
        public static void Init()
        {
            // The flag turns repeated calls into no-ops.
            if (!Initialized)
            {
                Initialized = true;
                PABCSystem.PABCSystem.IsConsoleApplication = false;
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", @"ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", @"ru-RU");
                PABCSystem_implementation______.PABCSystem_implementation______.__InitModule__();
                PABCExtensions_implementation______.PABCExtensions_implementation______.RunModuleInit();
                __RunMode_implementation______.__RunMode_implementation______.StartRunMode();
                GraphABCHelper_implementation______.GraphABCHelper_implementation______.__InitModule__();
                GraphABC_implementation______.GraphABC_implementation______.RunModuleInit();
                Core_implementation______.Core_implementation______.InitializeScene();
            }
        }
        
        public static void Setup()
        {}
        
    }
}
