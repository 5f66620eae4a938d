/*
 * Round-trips a string through UTF-8 bytes and back, returning the decoded text.
 */
using System.Text;

namespace Common
{
	public class UTF8Code
	{
		public static string UTF8String(string input)
		{
			UTF8Encoding utf8 = new UTF8Encoding();
			return utf8.GetString(utf8.GetBytes(input));
		}
	}
}
