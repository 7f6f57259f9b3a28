using System;
using System.Globalization;

namespace Elements.Core
{
	/// <summary>
	/// A single stored value: a primitive, a string, a Uri, a DateTime or a TimeSpan, or null.
	/// Extract reads it back as the type it was stored as; numbers may also be read as another
	/// numeric type when the value fits that type exactly, e.g. a stored int as a float or a stored
	/// double 3.0 as an int, while 3.5 read as an int or 300 read as a byte throws.
	/// </summary>
	public class DataTreeValue : DataTreeNode
	{
		/// <summary>
		/// The stored value, boxed; null only for a null string or Uri.
		/// </summary>
		public readonly object Value;

		public bool IsNull => Value == null;

		public DataTreeValue(bool value) => Value = value;
		public DataTreeValue(byte value) => Value = value;
		public DataTreeValue(sbyte value) => Value = value;
		public DataTreeValue(short value) => Value = value;
		public DataTreeValue(ushort value) => Value = value;
		public DataTreeValue(int value) => Value = value;
		public DataTreeValue(uint value) => Value = value;
		public DataTreeValue(long value) => Value = value;
		public DataTreeValue(ulong value) => Value = value;
		public DataTreeValue(float value) => Value = value;
		public DataTreeValue(double value) => Value = value;
		public DataTreeValue(char value) => Value = value;
		public DataTreeValue(string value) => Value = value;
		public DataTreeValue(Uri value) => Value = value;
		public DataTreeValue(DateTime value) => Value = value;
		public DataTreeValue(TimeSpan value) => Value = value;

		/// <summary>
		/// Stores an enum by its name (flag combinations as "A, B"), so saved data does not depend
		/// on the numeric values of the members. ExtractEnum reads it back.
		/// </summary>
		public static DataTreeValue FromEnum(Enum value)
		{
			ArgumentNullException.ThrowIfNull(value);
			return new DataTreeValue(value.ToString());
		}

		/// <summary>
		/// Reads a value written by FromEnum, or a stored integer as the member of that value. A name
		/// that TEnum does not have, or any other stored kind, throws.
		/// </summary>
		public TEnum ExtractEnum<TEnum>() where TEnum : struct, Enum
		{
			if (Value is string name)
			{
				if (Enum.TryParse(name, false, out TEnum result))
					return result;
				throw new FormatException($"\"{name}\" is not a value of {typeof(TEnum).Name}");
			}
			if (Value != null && IsNumber(Value.GetType()) && Value is not float && Value is not double)
				return (TEnum)Enum.ToObject(typeof(TEnum), Value);
			throw CastError(typeof(TEnum));
		}

		/// <summary>
		/// Returns the stored value as T. A null value gives null for reference types and throws for
		/// value types; a stored number converts to another numeric T only without loss of range
		/// or of a fractional part; anything else throws InvalidCastException.
		/// </summary>
		public T Extract<T>()
		{
			if (Value is T value)
				return value;
			if (Value == null)
			{
				if (default(T) == null)
					return default;
				throw CastError(typeof(T));
			}
			Type target = typeof(T);
			Type source = Value.GetType();
			if (IsNumber(target) && IsNumber(source))
			{
				bool sourceIsFloating = Value is float || Value is double;
				bool targetIsInteger = target != typeof(float) && target != typeof(double) && target != typeof(decimal);
				if (sourceIsFloating && targetIsInteger)
				{
					double d = Convert.ToDouble(Value, CultureInfo.InvariantCulture);
					if (Math.Floor(d) != d)
						throw new InvalidCastException($"Stored value {d.ToString(CultureInfo.InvariantCulture)} has a fractional part and can't be read as {target.Name}");
				}
				try
				{
					return (T)Convert.ChangeType(Value, target, CultureInfo.InvariantCulture);
				}
				catch (OverflowException e)
				{
					throw new InvalidCastException($"Stored value {Convert.ToString(Value, CultureInfo.InvariantCulture)} is out of range of {target.Name}", e);
				}
			}
			throw CastError(target);
		}

		private static bool IsNumber(Type type)
		{
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Byte:
				case TypeCode.SByte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return !type.IsEnum;
				default:
					return false;
			}
		}

		private InvalidCastException CastError(Type target)
		{
			string stored = Value == null ? "null" : Value.GetType().Name;
			return new InvalidCastException($"DataTreeValue holds {stored}, which can't be read as {target.Name}");
		}
	}
}
