/*
 * Static runtime helpers tagged as a system module: shared input, output and configuration state,
 * byte-size computation for typed files, set membership, rounding and math wrappers, timing,
 * runtime initialization of managed variables, and program exit. Most methods are thin wrappers
 * over Math, Convert, Environment or Thread. The rest rely on PABCSystem_implementation______ for
 * message translation, array access, the timing mark and the number format provider.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;

namespace PABCSystem
{
[SystemModule] public class PABCSystem
{
	public const bool __IS_SYSTEM_MODULE = true;
	public const Double Pi = 3.141592653589793;
	public static string[] CommandLineArgs;
	public static Text output;
	public static Text input;
	public static IOSystem CurrentIOSystem;
	public static bool IsConsoleApplication;
	public static Int32 ExitCode = 0;
	public static System.Text.Encoding DefaultEncoding;
	
	public static void TypedFileInit(ref TypedFile f, Type ElementType)
	{
		f = new TypedFile(ElementType, 0, new int[0]);
	}
	
	/// <summary>
	/// Computes a byte size recursively. Primitives get fixed sizes, with Char and Boolean each
	/// counted as 1. A struct gets the sum of its public instance fields, because GetFields returns
	/// public fields only, and no padding is added. String counts as 0 and TypedSet as 32. For
	/// example, a struct with an Int32 and a Double field gives 4 + 8 = 12.
	/// </summary>
	public static Int32 RunTimeSizeOf(Type t)
	{
		Int32 res = 0;
		if (t.IsPrimitive || t.IsEnum)
			switch (Type.GetTypeCode(t))
			{
				case TypeCode.Boolean:
					res = 1;
					break;
				case TypeCode.Byte:
					res = 1;
					break;
				case TypeCode.Char:
					res = 1;
					break;
				case TypeCode.Decimal:
					res = Marshal.SizeOf(typeof(Decimal));
					break;
				case TypeCode.Double:
					res = 8;
					break;
				case TypeCode.Int16:
					res = 2;
					break;
				case TypeCode.Int32:
					res = 4;
					break;
				case TypeCode.Int64:
					res = 8;
					break;
				case TypeCode.SByte:
					res = 1;
					break;
				case TypeCode.Single:
					res = 4;
					break;
				case TypeCode.UInt64:
					res = 8;
					break;
				case TypeCode.UInt16:
					res = 2;
					break;
				case TypeCode.UInt32:
					res = 4;
					break;
				default:
					if (t.IsEnum) res = 4;
					break;
			}
		else if (t.IsValueType)
		{
			FieldInfo[] FI = t.GetFields();
			res = 0;
			for (int i = 0; i < FI.Length; ++i)
			{
				if (FI[i].IsStatic) continue;
				res += PABCSystem.RunTimeSizeOf(FI[i].FieldType);
			}
		}
		else if (t == typeof(string))
			res = 0;
		else if (t == typeof(TypedSet))
			res = 32;
		else
		{
			// Any other type needs a public NullBasedArray field, or an exception is thrown. An
			// instance is then created through its parameterless constructor so the array length
			// can be read, and the result is the element size times that length.
			FieldInfo fi = t.GetField("NullBasedArray");
			if (fi == null)
				throw new System.SystemException(PABCSystem_implementation______.PABCSystem_implementation______.GetTranslation("Bad Type in RunTimeSizeOf"));
			Object obj = Activator.CreateInstance(t);
			Array a = PABCSystem_implementation______.PABCSystem_implementation______.GetNullBasedArray(obj);
			Type et = a.GetType().GetElementType();
			res = PABCSystem.RunTimeSizeOf(et) * a.Length;
		}
		return res;
	}
	
    [System.Diagnostics.DebuggerStepThrough()]
    public static bool InSet(Object obj, TypedSet s)
    {
      bool typeMatches = true;
      
      return obj != null && typeMatches && s.Contains(obj);
    }
	
	/// <summary>
	/// Math.Round rounds halves to even: Round(2.5) is 2 and Round(3.5) is 4. Results outside the
	/// Int32 range throw an OverflowException from Convert.ToInt32.
	/// </summary>
	public static Int32 Round(Double x)
	{
		return Convert.ToInt32(Math.Round(x));
	}
	
	public static void Swap<T>(ref T a, ref T b)
	{
		T c = a;
		a = b;
		b = c;
	}
	
	/// <summary>
	/// Drops the fraction toward zero, so Trunc(-2.7) is -2; values outside the Int32 range throw
	/// an OverflowException.
	/// </summary>
	public static Int32 Trunc(Double x)
	{
		return Convert.ToInt32(Math.Truncate(x));
	}
	
	public static Double Abs(Double x)
	{
		return (Math.Abs(x));
	}
	
	public static Double Cos(Double x)
	{
		return (Math.Cos(x));
	}
	
	public static Double Sin(Double x)
	{
		return (Math.Sin(x));
	}
	
	public static bool IsUnix()
	{
		return (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX);
	}
	
	/// <summary>
	/// Returns the milliseconds since the previous call and moves the mark to now. Convert.ToInt32
	/// rounds any fractional milliseconds to the nearest whole number.
	/// </summary>
	public static Int32 MillisecondsDelta()
	{
		Int32 result = Convert.ToInt32((DateTime.Now - PABCSystem_implementation______.PABCSystem_implementation______.curr_time).TotalMilliseconds);
		PABCSystem_implementation______.PABCSystem_implementation______.curr_time = DateTime.Now;
		return result;
	}
	
	public static void Sleep(Int32 ms)
	{
		System.Threading.Thread.Sleep(ms);
	}
	
	public static System.Numerics.Complex Sin(System.Numerics.Complex c)
	{
		return System.Numerics.Complex.Sin(c);
	}
	
	public static System.Numerics.Complex Cos(System.Numerics.Complex c)
	{
		return System.Numerics.Complex.Cos(c);
	}
	
	/// <summary>
	/// kind selects the value. Kind 1 calls the public instance method named $Init$ on variable and
	/// returns variable; kind 2 returns an empty string; kind 3 a new TypedSet; kind 4 a new Text;
	/// kind 5 a new BinaryFile. Any other kind returns null, and kind 1 with a null variable
	/// throws.
	/// </summary>
	public static Object RuntimeInitialize(byte kind, Object variable)
	{
		Object result = null;
		switch (kind)
		{
			case 1:
				{
					variable.GetType().InvokeMember("$Init$", BindingFlags.InvokeMethod |
						BindingFlags.Instance | BindingFlags.Public, null, variable, null);
					result = variable;
					break;
				}
			case 2:
				result = "";
				break;
			case 3:
				result = new TypedSet();
				break;
			case 4:
				result = new Text();
				break;
			case 5:
				result = new BinaryFile();
				break;
		}
		return result;
	}
	
	/// <summary>
	/// Exits with the current ExitCode, which is 0 unless it has been changed.
	/// </summary>
	public static void Halt()
	{
		Halt(ExitCode);
	}
	
	public static void Halt(Int32 exitCode)
	{
		Environment.Exit(exitCode);
	}
	
	/// <summary>
	/// A null string counts as length 0 rather than throwing.
	/// </summary>
	public static Int32 Length(string s)
	{
		if (s != null)
			return s.Length;
		else
			return 0;
	}
	
	public static string _ObjectToString(Object o)
	{
		return PABCSystem_implementation______.PABCSystem_implementation______.StructuredObjectToString(o, 0);
	}
	
	/// <summary>
	/// Closes the output writer and the input reader only when each still has a base stream, so a
	/// stream that is already closed is not closed again.
	/// </summary>
	public static void __FinalizeModule__()
	{
		if (output.sw != null && output.sw.BaseStream != null)
			output.sw.Close();
		if (input.sr != null && input.sr.BaseStream != null)
			input.sr.Close();
	}
	
	public static Dictionary<string, Object> __CONFIG__ = new Dictionary<string, Object>();
	
	/// <summary>
	/// Formats with the provider held in nfi rather than the current culture.
	/// </summary>
	public static string Format(string formatstring, params Object[] pars)
	{
		return string.Format(PABCSystem_implementation______.PABCSystem_implementation______.nfi, formatstring, pars);
	}
}
}
