/*
 * Base exception for the parse helpers: it holds the failing input through a set-only property,
 * and erroredValueDesc returns it with 空 substituted for null. errorDesc returns an empty string
 * here and is overridden by the Enum, Float and Int32 variants.
 */
using System;

public class ParseException: Exception
{
	protected string _erroredValue;
	public ParseException()
	{}

	public string erroredValue {
		set {
			_erroredValue = value;
		}
	}

	public string erroredValueDesc {
		get {
			if (_erroredValue == null) {
				return "空";
			}
			return _erroredValue;
		}
	}

	public virtual string errorDesc()
	{
		return string.Empty;
	}
}
