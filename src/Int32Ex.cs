/// <summary>
/// Rethrows any failure of int.Parse as Int32ExParseException carrying the input string; its
/// errorDesc reports that input, or says the input was null.
/// </summary>
public class Int32ExParseException : ParseException
{
	public Int32ExParseException()
	{}

	public override string errorDesc()
	{
		if (_erroredValue == null) {
			return "解析成整数错误，传入的字符串为null";
		}
		return string.Format("解析成整数错误，传入的字符串为:{0}", _erroredValue);
	}
}

public class Int32Ex
{
	public static int Parse(string s)
	{
		int ret = 0;
		try {
			ret = int.Parse(s);
		}
		catch (System.Exception e) {
			throw new Int32ExParseException {
				erroredValue = s
			};
		}
		return ret;
	}
}
