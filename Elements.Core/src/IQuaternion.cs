using System;

namespace Elements.Core
{
	/// <summary>
	/// A rotation quaternion, seen without knowing the element type.
	/// </summary>
	public interface IQuaternion
	{
		Type ElementType { get; }

		object GetBoxedElement(int n);
	}
}
