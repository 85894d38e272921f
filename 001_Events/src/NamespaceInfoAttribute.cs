using System;
using PABCSystem;
using Structures;


public class NamespaceInfoAttribute : System.Attribute
	{
	public string NamespaceName;
	public int count;
	/// <summary>
	/// a sets count and b sets NamespaceName, the reverse of the field order.
	/// </summary>
	public NamespaceInfoAttribute(int a, string b)
		{
		count=a;
		NamespaceName=b;
		}
	}
