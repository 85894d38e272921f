using System;
using PABCSystem;
using Structures;


public class NamespaceInfoAttribute : System.Attribute
	{
	public string NamespaceName;
	public int count;
	/// <summary>
	/// The count comes first and the name second, the reverse of the field order.
	/// </summary>
	public NamespaceInfoAttribute(int count_, string namespaceName_)
		{
		count=count_;
		NamespaceName=namespaceName_;
		}
	}
