/*
 * Runs the frame loop and turns raw GraphABC input into typed events. The static constructor
 * points GraphABC's three mouse callbacks at SaveMouseData, which only records the last position
 * and button in _x, _y and _mb. Key callbacks, by contrast, raise keyboard events straight away.
 * While the window height is positive, each pass of Run raises predraw, draws CurrentScene,
 * replays the saved mouse state as down, up and move events, clears the button, raises postdraw
 * and redraws. CurrentScene must be set before Run is called, because Run calls Draw on it without
 * a null check.
 */
using System;
using Events;
using Graphics;
using GraphABC;
using PABCSystem;

namespace Core
{
    public abstract class TCore
    {
        public void TypeInit()
        {
            
        }
        
        public static TMouseEventHandler _onMouseDown;
        public static TMouseEventHandler _onMouseUp;
        public static TMouseEventHandler _onMouseMove;
        public static TKeyboardEventHandler _onKeyDown;
        public static TKeyboardEventHandler _onKeyUp;
        public static Action _onPredraw;
        public static Action _onPostdraw;
        internal static TScene _currentScene;
        internal static int _millisecondsDelta;

        /// <summary>
        /// Each event forwards add and remove to its public static delegate field, so handlers are
        /// shared by the whole program rather than held per instance.
        /// </summary>
        public static event TMouseEventHandler OnMouseDown { add { _onMouseDown += value; } remove { _onMouseDown -= value; } }
        public static event TMouseEventHandler OnMouseUp { add { _onMouseUp += value; } remove { _onMouseUp -= value; } }
        public static event TMouseEventHandler OnMouseMove { add { _onMouseMove += value; } remove { _onMouseMove -= value; } }
        public static event TKeyboardEventHandler OnKeyDown { add { _onKeyDown += value; } remove { _onKeyDown -= value; } }
        public static event TKeyboardEventHandler OnKeyUp { add { _onKeyUp += value; } remove { _onKeyUp -= value; } }
        public static event Action OnPredraw { add { _onPredraw += value; } remove { _onPredraw -= value; } }
        public static event Action OnPostdraw { add { _onPostdraw += value; } remove { _onPostdraw -= value; } }

        /// <summary>
        /// Only the values from the latest mouse callback before a frame survive, since each
        /// callback overwrites all three fields.
        /// </summary>
        internal static void SaveMouseData(int x, int y, int mb)
        {
            _x = x;
            _y = y;
            _mb = mb;
        }
        internal static GraphABCWindow GetWindow()
        {
            return GraphABC.GraphABC.Window();
        }
        internal static int _x;
        internal static int _y;
        internal static int _mb;
        /// <summary>
        /// Maps GraphABC button codes to a state: 1 is left, 2 is right, and any other code,
        /// including 0, gives MouseNone. The pressed flag picks between the Pressed and Released
        /// variants; for example, FromMb(false, 2) gives MouseRightReleased.
        /// </summary>
        internal static MouseButtonStateEnum FromMb(bool pressed, int mb)
        {
            MouseButtonStateEnum result = MouseButtonStateEnum.MouseNone;
            if (pressed)
            switch (mb)
            {
                case 1:
                    result = MouseButtonStateEnum.MouseLeftPressed;
                    break;
                case 2:
                    result = MouseButtonStateEnum.MouseRightPressed;
                    break;
            }
            else
            switch (mb)
            {
                case 1:
                    result = MouseButtonStateEnum.MouseLeftReleased;
                    break;
                case 2:
                    result = MouseButtonStateEnum.MouseRightReleased;
                    break;
            }
            return result;
        }
        /// <summary>
        /// A button value of 0 means no button, so no event is raised. Run passes the same saved
        /// button to both MouseDown and MouseUp, then clears it, so a click fires each once.
        /// </summary>
        internal static void MouseDown(int x, int y, int mb)
        {
            if (_onMouseDown != null && mb != 0) _onMouseDown(GetWindow(), new TMouseEventArgs(x, y, FromMb(true, mb)));
        }
        internal static void MouseUp(int x, int y, int mb)
        {
            if (_onMouseUp != null && mb != 0) _onMouseUp(GetWindow(), new TMouseEventArgs(x, y, FromMb(false, mb)));
        }
        /// <summary>
        /// Raised on every frame whether or not the mouse moved, using the saved position. The
        /// state is built with pressed set to true, so a button saved this frame reads as Pressed
        /// and no button reads as MouseNone.
        /// </summary>
        internal static void MouseMove(int x, int y, int mb)
        {
            if (_onMouseMove != null) _onMouseMove(GetWindow(), new TMouseEventArgs(x, y, FromMb(true, mb)));
        }
        /// <summary>
        /// Called directly by GraphABC's key callback, so keyboard events are not deferred to the
        /// frame loop the way mouse events are.
        /// </summary>
        internal static void KeyDown(int key)
        {
            if (_onKeyDown != null) _onKeyDown(GetWindow(), new TKeyboardEventArgs(key, KeyStateEnum.KeyPressed));
        }
        internal static void KeyUp(int key)
        {
            if (_onKeyUp != null) _onKeyUp(GetWindow(), new TKeyboardEventArgs(key, KeyStateEnum.KeyReleased));
        }
        public static TScene CurrentScene { get => _currentScene; set => _currentScene = value; }
        public static int FrameRenderTime { get => _millisecondsDelta; }
        /// <summary>
        /// Runs once, before any static member of TCore is first used, so input is hooked before
        /// Run starts.
        /// </summary>
        static TCore()
        {
            GraphABC.GraphABC.OnMouseDown = SaveMouseData;
            GraphABC.GraphABC.OnMouseUp = SaveMouseData;
            GraphABC.GraphABC.OnMouseMove = SaveMouseData;
            GraphABC.GraphABC.OnKeyDown = KeyDown;
            GraphABC.GraphABC.OnKeyUp = KeyUp;
        }
        
        /// <summary>
        /// Never returns. A zero window height skips drawing but still updates the frame time, so
        /// FrameRenderTime then measures an idle pass.
        /// </summary>
        internal static void Run()
        {
            while (true)
            {
                if (GraphABC.GraphABC.WindowHeight() > 0)
                {
                    if (_onPredraw != null) _onPredraw();
                    _currentScene.Draw();
                    MouseDown(_x, _y, _mb);
                    MouseUp(_x, _y, _mb);
                    MouseMove(_x, _y, _mb);
                    _mb = 0;
                    if (_onPostdraw != null) _onPostdraw();
                    GraphABC.GraphABC.Redraw();
                }
                // MillisecondsDelta returns the time since its previous call and moves its mark to
                // now, so this value is the length of one full pass.
                _millisecondsDelta = PABCSystem.PABCSystem.MillisecondsDelta();
            }
        }

        public TCore()
        {
            TypeInit();
        }
    }
}
