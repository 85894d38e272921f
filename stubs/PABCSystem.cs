// Stand-in for the runtime's system unit implementation, which no package registry serves:
// the module start and finish and the members that PABCSystem, __RunMode and ExtensionMethods
// call, with the file types that PABCSystem names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PABCSystem
{
    /// <summary>
    /// A text file variable: its writer or reader, once opened.
    /// </summary>
    public class Text
    {
        public StreamWriter sw;
        public StreamReader sr;
    }

    public class TypedSet : HashSet<object>
    {
    }

    public class TypedFile
    {
        public Type ElementType;
        public int ElementSize;
        public int[] Offsets;

        public TypedFile(Type elementType, int elementSize, int[] offsets)
        {
            ElementType = elementType;
            ElementSize = elementSize;
            Offsets = offsets;
        }
    }

    public class BinaryFile
    {
    }
}

namespace PABCSystem_implementation______
{
    public class PABCSystem_implementation______
    {
        public static DateTime curr_time;
        public static NumberFormatInfo nfi;
        public static bool __from_dll;

        /// <summary>
        /// Module start: the program's arguments without the exe name, the time mark that
        /// MillisecondsDelta measures from, a culture-free number format and the standard files.
        /// </summary>
        public static void __InitModule__()
        {
            PABCSystem.PABCSystem.CommandLineArgs = Environment.GetCommandLineArgs().Skip(1).ToArray();
            curr_time = DateTime.Now;
            nfi = NumberFormatInfo.InvariantInfo;
            PABCSystem.PABCSystem.output = new PABCSystem.Text();
            PABCSystem.PABCSystem.input = new PABCSystem.Text();
        }

        public static void __FinalizeModule__()
        {
            PABCSystem.PABCSystem.__FinalizeModule__();
        }

        /// <summary>
        /// Messages have no translations here, so each stays as it is.
        /// </summary>
        public static string GetTranslation(string message)
        {
            return message;
        }

        public static Array GetNullBasedArray(object o)
        {
            return (Array)o.GetType().GetField("NullBasedArray").GetValue(o);
        }

        public static string StructuredObjectToString(object o, int depth)
        {
            return o == null ? "nil" : o.ToString();
        }

        /// <summary>
        /// Whether x lies from a to b, both ends included.
        /// </summary>
        public static bool Between(double x, double a, double b)
        {
            return a <= x && x <= b;
        }
    }
}
