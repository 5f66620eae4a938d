using System;
using System.Text;

namespace Common
{
	public sealed class Base64
	{
		public static string EncodeBase64(Encoding encode, string source)
		{
			string text = string.Empty;
			// GetBytes sits outside the try, so a null source throws instead of falling back.
			byte[] bytes = encode.GetBytes(source);
			try
			{
				text = Convert.ToBase64String(bytes);
			}
			catch
			{
				text = source;
			}
			return text;
		}

		public static string EncodeBase64(string source)
		{
			return EncodeBase64(Encoding.UTF8, source);
		}

		public static string DecodeBase64(Encoding encode, string result)
		{
			string result2 = string.Empty;
			// Invalid Base64 throws here. Only a failure of the text decode returns the input
			// unchanged.
			byte[] bytes = Convert.FromBase64String(result);
			try
			{
				result2 = encode.GetString(bytes);
				return result2;
			}
			catch
			{
				return result;
			}
		}

		public static string DecodeBase64(string result)
		{
			return DecodeBase64(Encoding.UTF8, result);
		}
	}
}
