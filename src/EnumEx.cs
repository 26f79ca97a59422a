/*
 * Parses enum names with Enum.Parse, turning any failure into a null result. It also defines an
 * exception that describes a failed enum parse using the target type and the input string.
 */
using System;

public class EnumExParseException : ParseException
{
	private Type _type;

	public EnumExParseException()
	{}

	public Type type {
		set {
			_type = value;
		}
	}

	public string typeDesc {
		get {
			if (_type == null) {
				// Stands in for a type that was never set.
				return "空";
			}
			return _type.ToString();
		}
	}

	public override string errorDesc()
	{
		return string.Format("解析成枚举错误，需要转换成的类型：{0}  传入的字符串为:{1}",typeDesc, erroredValueDesc);
	}
}

public class EnumEx
{
	/// <summary>
	/// Returns the boxed enum value, or null when Enum.Parse throws for a null or unknown name or a
	/// non-enum type.
	/// </summary>
	public static object Parse(Type enumType, string value)
	{
		object obj = null;
		try
		{
			obj = Enum.Parse(enumType, value);
		}
		catch(Exception e)
		{
			EnumExParseException parseException = new EnumExParseException();
			parseException.type = enumType;
			parseException.erroredValue = value;
		}
		return obj;
	}
}
