/*
 * Empty abstract base that TMouseEventArgs derives from; it holds no data.
 */
using System.Windows.Forms;

using Structures;
using GraphABC;
using PABCSystem;
using System.Numerics;



using VectorPrimitives;
using Core;
using Styles;
using Events;

using Interpolators;



namespace Events
{
	public abstract class TEventArgs
	{
	}
}
