/*
 * Typed cloning: CloneAs returns T, alongside the untyped Clone inherited from ICloneable.
 */
using PABCSystem;
using System;

namespace Main
	{
	#region ICloneableAs

	public interface ICloneableAs<T> : ICloneable
		{
		T CloneAs();
		}

	#endregion //ICloneableAs
	}
