/*
 * Contract for a console-style input and output backend. It covers peeking at and reading single
 * characters, reading values of each primitive type or a string into a ref parameter, ending an
 * input line, and writing objects, raw pointers and line breaks.
 */
namespace PABCSystem
{
    public interface IOSystem
    {
        int PeekChar();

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

        /// <summary>
        /// Declared unsafe because it takes a raw pointer, so implementations must be compiled with
        /// unsafe code allowed.
        /// </summary>
        unsafe void write(void* p);

        void writeln();
    }
}
