/*
 * Declares an input/output contract: peeking at and reading single characters, typed reads that
 * store into a ref argument, line reading, and writing of objects, pointers and line breaks.
 * Because one write overload takes a void pointer, this declaration and every implementer compile
 * only when unsafe code is allowed.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Numerics;
using GraphABC;

namespace PABCSystem
{
	public interface IOSystem
	{
		int peek();
		char read_symbol();
		void read(ref int x);
		void read(ref double x);
		void read(ref char x);
		void read(ref string x);
		void read(ref byte x);
		void read(ref sbyte x);
		void read(ref short x);
		void read(ref ushort x);
		void read(ref uint x);
		void read(ref long x);
		void read(ref ulong x);
		void read(ref float x);
		void read(ref bool x);
		void readln();
		void write(object obj);
		unsafe void write(void* p);
		void writeln();
	}
}
