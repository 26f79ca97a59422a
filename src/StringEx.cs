/// <summary>
/// Formats a string with an array of zero to four arguments by passing the elements to
/// string.Format one by one. An empty array returns the format unchanged; a null array or one with
/// more than four elements logs an error and returns null.
/// </summary>
public class StringEx
{
	/// <summary>
	/// Elements are passed as objects, so a null element prints as an empty string.
	/// </summary>
	public static string Format<T>(string formatStr, T[] values)
    {
        if (values != null)
        {
            // The format is returned untouched, so escaped braces such as {{ stay doubled.
            if(values.Length == 0)
            {
                return formatStr;
            }
            else if(values.Length == 1)
            {
                return string.Format(formatStr, values[0]);
            }
            else if(values.Length == 2)
            {
                return string.Format(formatStr, values[0], values[1]);
            }
            else if(values.Length == 3)
            {
                return string.Format(formatStr, values[0], values[1], values[2]);
            }
            else if (values.Length == 4)
            {
                return string.Format(formatStr, values[0], values[1], values[2], values[3]);
            }
            else  
            {
                GameDebug.LogError(string.Format("StrignEx.Format 不支持的长度 values.Length:{0}", values.Length));
            }

        }
        else
        {
            GameDebug.LogError("StringEx.Format values == null !");
        }

        return null;
    }

	/// <summary>
	/// Calls ToString on each element before formatting, so every element must be non-null.
	/// Example: "{0}-{1}" with 1 and 2 gives "1-2".
	/// </summary>
	public static string Format(string formatStr, object[] values)
	{
	    if (values != null)
	    {
	        if(values.Length == 0)
	        {
	            return formatStr;
	        }
	        else if(values.Length == 1)
	        {
	            return string.Format(formatStr, values[0].ToString());
	        }
	        else if(values.Length == 2)
	        {
	            return string.Format(formatStr, values[0].ToString(), values[1].ToString());
	        }
	        else if(values.Length == 3)
	        {
	            return string.Format(formatStr, values[0].ToString(), values[1].ToString(), values[2].ToString());
	        }
	        else if(values.Length == 4)
	        {
	            return string.Format(formatStr, values[0].ToString(), values[1].ToString(), values[2].ToString(), values[3].ToString());
	        }
	        else  
	        {
	            GameDebug.LogError(string.Format("StrignEx.Format 不支持的长度 values.Length:{0}", values.Length));
	        }
	    }
	    else
	    {
	        GameDebug.LogError("StringEx.Format values == null !");
	    }

	    return null;
	}
}
