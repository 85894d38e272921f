/*
 * Bridges GraphABC input callbacks to its own static events and drives the render loop. The static
 * constructor points GraphABC's mouse and key callbacks at the internal MouseDown through KeyUp
 * methods. These wrap raw coordinates, button numbers and key codes into event args and invoke the
 * subscribed delegates, with the GraphABC window as sender. Run repeats one frame cycle: predraw,
 * scene draw, postdraw, TWriter refresh, then a locked Redraw, and afterwards it stores the frame
 * time.
 */
namespace Core
{
    using GraphABC;
    using PABCSystem;
    using System;
    using System.Threading;

    public abstract class TCore
    {
        /// <summary>
        /// Backing delegate for OnMouseDown; being public, it can also be assigned or invoked
        /// directly, not only through the event accessors.
        /// </summary>
        public static Events.TMouseEventHandler MouseDownHandler;

        public static Events.TMouseEventHandler MouseUpHandler;

        public static Events.TMouseEventHandler MouseMoveHandler;

        public static Events.TKeyboardEventHandler KeyDownHandler;

        public static Events.TKeyboardEventHandler KeyUpHandler;

        public static System.Action PredrawHandler;

        public static System.Action PostdrawHandler;

        public static event Events.TMouseEventHandler OnMouseDown
        {
            add { MouseDownHandler += value; }
            remove { MouseDownHandler -= value; }
        }

        public static event Events.TMouseEventHandler OnMouseUp
        {
            add { MouseUpHandler += value; }
            remove { MouseUpHandler -= value; }
        }

        public static event Events.TMouseEventHandler OnMouseMove
        {
            add { MouseMoveHandler += value; }
            remove { MouseMoveHandler -= value; }
        }

        public static event Events.TKeyboardEventHandler OnKeyDown
        {
            add { KeyDownHandler += value; }
            remove { KeyDownHandler -= value; }
        }

        public static event Events.TKeyboardEventHandler OnKeyUp
        {
            add { KeyUpHandler += value; }
            remove { KeyUpHandler -= value; }
        }

        public static event System.Action OnPredraw
        {
            add { PredrawHandler += value; }
            remove { PredrawHandler -= value; }
        }

        public static event System.Action OnPostdraw
        {
            add { PostdrawHandler += value; }
            remove { PostdrawHandler -= value; }
        }

        /// <summary>
        /// Scene drawn on every frame; it must be set before Run reaches a frame, since Draw is
        /// called on it without a check.
        /// </summary>
        internal static TScene _currentScene;

        /// <summary>
        /// Holds the value of MillisecondsDelta taken at the end of each loop pass and is exposed
        /// through FrameRenderTime.
        /// </summary>
        internal static int _millisecondsDelta;

        public TCore()
        {
            Initialize();
        }

        public void Initialize()
        {
        }

        internal static GraphABCWindow GetWindow()
        {
            return GraphABC.Window();
        }

        /// <summary>
        /// Button 1 maps to left and 2 to right; any other number, including 0, leaves MouseNone.
        /// Example: pressed false with mb 2 gives MouseRightReleased.
        /// </summary>
        internal static Events.MouseButtonStateEnum FromMb(bool pressed, int mb)
        {
            Events.MouseButtonStateEnum result = Events.MouseButtonStateEnum.MouseNone;
            if (pressed)
            {
                switch (mb)
                {
                    case 1:
                        result = Events.MouseButtonStateEnum.MouseLeftPressed;
                        break;
                    case 2:
                        result = Events.MouseButtonStateEnum.MouseRightPressed;
                        break;
                }
            }
            else
            {
                switch (mb)
                {
                    case 1:
                        result = Events.MouseButtonStateEnum.MouseLeftReleased;
                        break;
                    case 2:
                        result = Events.MouseButtonStateEnum.MouseRightReleased;
                        break;
                }
            }

            return result;
        }

        internal static void MouseDown(int x, int y, int mb)
        {
            // Button 0 is dropped here, but numbers other than 1 or 2 still reach subscribers as
            // MouseNone.
            if ((MouseDownHandler != null) & (mb != 0))
                MouseDownHandler(GetWindow(), new Events.TMouseEventArgs(x, y, FromMb(true, mb)));
        }

        internal static void MouseUp(int x, int y, int mb)
        {
            if ((MouseUpHandler != null) & (mb != 0))
                MouseUpHandler(GetWindow(), new Events.TMouseEventArgs(x, y, FromMb(false, mb)));
        }

        internal static void MouseMove(int x, int y, int mb)
        {
            // Moves are forwarded with no button check, so a move with mb 0 arrives as MouseNone
            // and a held button is reported as pressed.
            if (MouseMoveHandler != null)
                MouseMoveHandler(GetWindow(), new Events.TMouseEventArgs(x, y, FromMb(true, mb)));
        }

        internal static void KeyDown(int key)
        {
            if (KeyDownHandler != null)
                KeyDownHandler(GetWindow(), new Events.TKeyboardEventArgs(key, Events.KeyStateEnum.KeyPressed));
        }

        internal static void KeyUp(int key)
        {
            if (KeyUpHandler != null)
                KeyUpHandler(GetWindow(), new Events.TKeyboardEventArgs(key, Events.KeyStateEnum.KeyReleased));
        }

        public static TScene CurrentScene
        {
            get { return _currentScene; }
            set { _currentScene = value; }
        }

        public static int FrameRenderTime
        {
            get { return _millisecondsDelta; }
        }

        /// <summary>
        /// Runs once, before TCore is first used, and overwrites whatever was previously assigned
        /// to these five GraphABC callback fields.
        /// </summary>
        static TCore()
        {
            GraphABC.OnMouseDown = MouseDown;
            GraphABC.OnMouseUp = MouseUp;
            GraphABC.OnMouseMove = MouseMove;
            GraphABC.OnKeyDown = KeyDown;
            GraphABC.OnKeyUp = KeyUp;
        }

        /// <summary>
        /// The loop has no exit, so this call never returns normally.
        /// </summary>
        internal static void Run()
        {
            while (true)
            {
                // Frames are skipped while the window height is zero or less, but the frame time
                // below is still updated.
                if (GraphABC.WindowHeight() > 0)
                {
                    if (PredrawHandler != null)
                        PredrawHandler();
                    _currentScene.Draw();
                    if (PostdrawHandler != null)
                        PostdrawHandler();
                    TextWriter.TWriter.Refresh();
                    // Redraw runs while holding the monitor of the main form's first control, so
                    // any other code that locks the same object waits until the redraw finishes.
                    object realLock = GraphABC.MainForm().Controls[0];
                    Monitor.Enter(realLock);
                    try
                    {
                        GraphABC.Redraw();
                    }
                    finally
                    {
                        // Releasing in finally keeps the lock from staying held if Redraw throws.
                        Monitor.Exit(realLock);
                    }
                }

                // Read after the frame, so FrameRenderTime reports the most recent loop pass.
                _millisecondsDelta = PABCSystem.MillisecondsDelta();
            }
        }
    }
}
