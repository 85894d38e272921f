/*
 * Holds an empty class with an empty static constructor, tagged with the attribute declared next
 * to it, for the random objects module.
 */
using Structures;
using PABCSystem;
using GraphABC;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using RandomObjects;

namespace RandomObjects_implementation______
{
	[RandomObjectsImplementation]
	public class RandomObjects_implementation______
	{

		static RandomObjects_implementation______()
		{
		}
	}

	public class RandomObjectsImplementationAttribute : Attribute
	{
	}
}
