/*
 * Defines key and mouse-button state enums and the delegate signatures for mouse and keyboard
 * handlers.
 */
namespace Events
{
    public enum KeyStateEnum {KeyPressed, KeyReleased}
    /// <summary>
    /// MouseNone is the first member, so it is the default value of this enum.
    /// </summary>
    public enum MouseButtonStateEnum { MouseNone, MouseLeftPressed, MouseLeftReleased, MouseRightPressed, MouseRightReleased }
    public delegate void TMouseEventHandler(object sender, TMouseEventArgs e);
    public delegate void TKeyboardEventHandler(object sender, TKeyboardEventArgs e);
}
