/*
 * Converts strings to and from Base64 text, using a given text encoding or UTF-8 by default; the
 * encoding overloads return the input unchanged when the step inside their try fails.
 */
using System;
using System.Text;

namespace Common
{
	public sealed class Base64
	{
		public static string EncodeBase64(Encoding encode, string source)
		{
			string encoded = string.Empty;
			byte[] bytes = encode.GetBytes(source);
			try
			{
				encoded = Convert.ToBase64String(bytes);
			}
			catch
			{
				encoded = source;
			}
			return encoded;
		}

		public static string EncodeBase64(string source)
		{
			return EncodeBase64(Encoding.UTF8, source);
		}

		public static string DecodeBase64(Encoding encode, string source)
		{
			// The Base64 parsing runs before the try, so only the byte-to-text step falls back to
			// the source.
			byte[] bytes = Convert.FromBase64String(source);
			try
			{
				return encode.GetString(bytes);
			}
			catch
			{
				return source;
			}
		}

		public static string DecodeBase64(string source)
		{
			return DecodeBase64(Encoding.UTF8, source);
		}
	}
}
