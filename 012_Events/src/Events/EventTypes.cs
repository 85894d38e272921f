using System.Windows.Forms;

namespace Events
{
	///<summary>
	///<para>Перечень возможных состояний нажатия клавиши.</para>
	///</summary> 
	public enum KeyStateEnum	{ KeyPressed, KeyReleased }
	///<summary>
	///<para>MouseButtonStateEnum - перечень возможных состояний нажатия кнопок мыши.</para>
	///</summary>
	public enum MouseButtonStateEnum { MouseNone, MouseLeftPressed, MouseLeftReleased, MouseRightPressed, MouseRightReleased }
}
