/*
 * Parses strings to float, rethrowing any failure as FloatExParseException with the input
 * attached, and tests whether a float holds a whole number.
 */
using System;

public class FloatExParseException : ParseException
{
	public FloatExParseException()
	{}

	public override string errorDesc()
	{
		if (_erroredValue == null) {
			return "解析成小数错误，传入的字符串为null";
		}
		return string.Format("解析成小数错误，传入的字符串为:{0}", _erroredValue);
	}
}

public class FloatEx
{
	public static float Parse(string s)
	{
		float ret = 0.0f;
		try {
			// float.Parse follows the current culture's number format.
			ret = float.Parse(s);
		}
		catch (Exception e) {
			throw new FloatExParseException {
				erroredValue = s
			};
		}
		return ret;
	}

	/// <summary>
	/// 判断是否为int
	/// </summary>
	/// <param name="f"></param>
	/// <returns></returns>
	public static bool IsInt(float f)
	{
		int intF = (int)f;
		if (Math.Abs(f - (float)intF) > float.Epsilon)
			return false;
		return true;
	}
}
