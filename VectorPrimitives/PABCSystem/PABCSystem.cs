/*
 * Static runtime support: thin wrappers over Math, Thread and Environment, process exit, a
 * reflection-based size calculation, initialisation of variables by a kind code, formatting, and
 * closing of the standard text files. State is shared through static fields. Halt() reads
 * ExitCode, __FinalizeModule__ closes output and input, and MillisecondsDelta keeps its last
 * reading in curr_time, so each call measures from the previous one.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;

namespace PABCSystem
{
	using PABCSystem_implementation______;
	
	[ModuleMarker]
	public class PABCSystem
	{
		#region объявления
		
		public const bool __IS_SYSTEM_MODULE = true;
		public static string[] CommandLineArgs;
		public static Text output;
		public static Text input;
		public static IOSystem CurrentIOSystem;
		public static bool IsConsoleApplication;
		
		public static Action<Exception> ExecuteBeforeProcessTerminateIn__Mode;
		public static int ExitCode;
		public static System.Text.Encoding DefaultEncoding;
		public static Dictionary<string, object> __CONFIG__;
		
		#endregion
		static PABCSystem()
		{
			ExitCode = 0;
			__CONFIG__ = new Dictionary<string, object>();
		}
		public static void TypedFileInit(ref TypedFile f, Type ElementType)
		{
			f = new TypedFile(ElementType, 0, new int[] {  });
		}
		/// <summary>
		/// Returns a byte count worked out from the type's shape, not its real memory layout.
		/// Primitives use a fixed table, and structs add up their public instance fields with no
		/// padding, so a struct of one public int and one public double gives 12; strings count 0.
		/// </summary>
		public static int RunTimeSizeOf(Type t)
		{
			int res = 0;
			// Массивы здесь не учитываются
			if (t.IsPrimitive || t.IsEnum)
			{
				// For an enum, GetTypeCode gives the underlying type, so an int-based enum falls
				// in the Int32 case and yields 4.
				switch (Type.GetTypeCode(t))
				{
					case TypeCode.SByte: 
					{
						res = 1;
						break;
					}
					case TypeCode.Byte: 
					{
						res = 1;
						break;
					}
					case TypeCode.Boolean: 
					{
						res = 1;
						break;
					}
					case TypeCode.Decimal: 
					{
						res = System.Runtime.InteropServices.Marshal.SizeOf(typeof(decimal));
						break;
					}
					case TypeCode.Double: 
					{
						res = 8;
						break;
					}
					case TypeCode.Int16: 
					{
						res = 2;
						break;
					}
					case TypeCode.Int32: 
					{
						res = 4;
						break;
					}
					case TypeCode.Int64: 
					{
						res = 8;
						break;
					}
					case TypeCode.UInt16: 
					{
						res = 2;
						break;
					}
					case TypeCode.UInt64: 
					{
						res = 8;
						break;
					}
					case TypeCode.UInt32: 
					{
						res = 4;
						break;
					}
					case TypeCode.Char: 
					{
						res = 1;
						break;
					}
					case TypeCode.Single: 
					{
						res = 4;
						break;
					}
					default: 
					{
						if (t.IsEnum)
							res = 4;
						break;
					}
				}
			}
			else
				if (t.IsValueType)
			{
				var ss = t.GetFields();
				res = 0;
				for (int i = 0; i < ss.Length; ++i)
				{
					if (!ss[i].IsStatic)
						res += RunTimeSizeOf(ss[i].FieldType);
				}
			}
			else
				if (t == typeof(string))
				res = 0;
			else
				if (t == typeof( TypedSet))
			{
				res = 32;
			}
			else
			{
				//поиск массивоподобных типов
				var nullBasedArrayField = t.GetField("NullBasedArray");
				if (nullBasedArrayField == null)
					throw new System.SystemException(PABCSystem_implementation______.GetTranslation("Bad Type in RunTimeSizeOf"));
				var o = Activator.CreateInstance(t);
				var arr = PABCSystem_implementation______.GetNullBasedArray(o);				
				var elType = arr.GetType().GetElementType();
				res = RunTimeSizeOf(elType) * arr.Length;
			}
			return res;
		}
		[DebuggerStepThrough]
		public static bool InSet(object obj, TypedSet s)
		{
			// A null object is never in the set, and Contains is then not called.
			return  obj != null && s.Contains(obj);
		}
		public static int Round(double x)
		{
			// Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4; values outside the
			// int range make Convert.ToInt32 throw.
			return System.Convert.ToInt32(Math.Round(x));
		}
		public static void Swap<T>(ref T a, ref T b)
		{
			var t = a;
			a = b;
			b = t;
		}
		public static int Trunc(double x)
		{
			// Truncation goes toward zero, so -2.7 gives -2.
			return System.Convert.ToInt32(Math.Truncate(x));
		}
		public static double Abs(double x)
		{
			return Math.Abs(x);
		}
		public static double Cos(double x)
		{
			return Math.Cos(x);
		}
		public static double Sin(double x)
		{
			return Math.Sin(x);
		}
		public static int Succ(int x)
		{
			return x + 1;
		}
		public static bool IsUnix()
		{
			return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
		}
		public static int MillisecondsDelta()
		{
			// Returns the milliseconds since the previous call and stores the current time as the
			// new reference point.
			int res = System.Convert.ToInt32((DateTime.Now - PABCSystem_implementation______.curr_time).TotalMilliseconds);
			PABCSystem_implementation______.curr_time = DateTime.Now;
			return res;
		}
		public static void Sleep(int ms)
		{
			Thread.Sleep(ms);
		}
		/// <summary>
		/// A random double from 0 up to, but not including, 1.
		/// </summary>
		public static double Random()
		{
			return __random.NextDouble();
		}
		static System.Random __random = new System.Random();
		public static T[] Arr<T>(params T[] a)
		{
			// Copies the argument array so the result never shares storage with an array passed in
			// directly.
			T[] b = new T[a.Length];
			Array.Copy(a, b, a.Length);
			return b;
		}
		public static bool ExecuteAssemblyIsDll()
		{
			return  !PABCSystem_implementation______.__from_dll &&
			 (System.IO.Path.GetExtension(
				Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName
			).ToLower() == ".dll");
		}
		public static void Halt()
		{
			Halt(ExitCode);
		}
		public static void Halt(int exitCode)
		{
			Environment.Exit(exitCode);
		}
		public static string ExtractFileName(string fname)
		{
			return new System.IO.FileInfo(fname).Name;
		}
		public static string GetEXEFileName()
		{
			return Assembly.GetEntryAssembly().ManifestModule.FullyQualifiedName;
		}
		public static object RuntimeInitialize(byte kind, object variable)
		{
			// Kind 1 calls the type's static non-public $Init$ method and returns the same object.
			// Kinds 2 to 5 return a fresh value of string, TypedSet, Text or BinaryFile type, and
			// any other kind returns null.
			object res = null;
			if (kind == 1)
			{
				variable.GetType().InvokeMember("$Init$", BindingFlags.Static |
				 BindingFlags.NonPublic | BindingFlags.InvokeMethod,
				 null, variable, null);
				res = variable;
			}
			else if (kind == 2)
			{
				res = "";
			}
			else if (kind == 3)
			{
				res = new TypedSet();
			}
			else if (kind == 4)
			{
				res = new Text();
			}
			else if (kind == 5)
			{
				res = new BinaryFile();
			}
			return res;
		}
		public static void __FinalizeModule__()
		{
			// Both output and input are dereferenced directly, so they must be assigned before
			// this runs; a writer or reader is closed only while it still has a base stream.
			if (output.sw != null && output.sw.BaseStream != null)
				output.sw.Close();
			if (input.sr != null && input.sr.BaseStream != null)
				input.sr.Close();
		}
		public static string Format(string formatstring, params object[] pars)
		{
			return string.Format(PABCSystem_implementation______.nfi, formatstring, pars);
		}
		public static int Length(string s)
		{
			if (s != null)
				return s.Length;
			return 0;
		}
		public static string _ObjectToString(object o)
		{
			return PABCSystem_implementation______.StructuredObjectToString(o, 0);
		}
	}
	public class ModuleMarkerAttribute : Attribute 
	{
		public ModuleMarkerAttribute()
		{
		}
	}
}
