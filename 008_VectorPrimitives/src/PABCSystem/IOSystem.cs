/*
 * Contract for a text I/O back end: peek and read_symbol inspect or take one character, typed read
 * overloads fill a ref variable, and write and writeln produce output.
 */
namespace PABCSystem
{
    public unsafe interface IOSystem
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
        /// <summary>
        /// This void* overload is the reason the interface is declared unsafe.
        /// </summary>
        void write(void* p);
        void writeln();
    }
}
