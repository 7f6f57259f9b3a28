using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Elements.Core
{
	/// <summary>
	/// Reflection helpers over Type.
	/// </summary>
	public static class TypeExtensions
	{
		static readonly ConcurrentDictionary<Type, int> elementCounts = new ConcurrentDictionary<Type, int>();

		/// <summary>
		/// The number of scalar elements a value of this type holds: 1 for a primitive, decimal,
		/// enum, string or any reference type; the dimension count for a vector (3 for float3);
		/// 4 for a quaternion or colour; rows × columns for a matrix (16 for float4x4). Structs
		/// that are not vectors are counted through their instance fields, each primitive field
		/// counting 1 and each struct field counting its own elements; fields of enum type (such
		/// as the profile of a colorX) are tags, not elements, and count 0. Results are cached.
		/// </summary>
		public static int GetElementCount(this Type type)
		{
			if (type == null)
				throw new ArgumentNullException(nameof(type));
			return elementCounts.GetOrAdd(type, ComputeElementCount);
		}

		static int ComputeElementCount(Type type)
		{
			if (!type.IsValueType || type.IsPrimitive || type.IsEnum || type == typeof(decimal))
				return 1;
			if (typeof(IVector).IsAssignableFrom(type))
				return ((IVector)Activator.CreateInstance(type)).Dimensions;
			int count = 0;
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (field.FieldType.IsEnum)
					continue;
				count += field.FieldType.GetElementCount();
			}
			return count == 0 ? 1 : count;
		}
	}
}
