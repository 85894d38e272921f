/*
 * An empty class carrying its marker attribute; it imports the ExtensionMethods namespace but
 * declares no state or methods of its own.
 */
using System;
using ExtensionMethods;

namespace ExtensionMethods_implementation______
	{
	[@ExtensionMethodsImplementationAttribute]
	public class ExtensionMethods_implementation______
		{
		static ExtensionMethods_implementation______()
			{
			}
		}

	public class ExtensionMethodsImplementationAttribute : System.Attribute
		{
		public ExtensionMethodsImplementationAttribute()
			{}
		}
	}
