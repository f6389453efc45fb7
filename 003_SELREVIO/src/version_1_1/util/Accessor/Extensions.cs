/*
 * Supplies IRule array concatenation for building converter rule sets, and a substring extractor
 * that cuts the text between the earliest of several start markers and the earliest end marker
 * after it.
 */
using System;
using System.Net.Sockets;

using XPath = System.String;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;

namespace SELREVIO.version_1_1.util.Accessor
{
	internal static class Extensions
	{
		/// <summary>
		/// Returns a new array with lhs's rules first, then rhs's, leaving both inputs unchanged; a
		/// null array throws NullReferenceException when Length is read.
		/// </summary>
		public static IRule[] Merge(this IRule[] lhs, IRule[] rhs)
		{
			IRule[] temp = new IRule[lhs.Length + rhs.Length];
			int index = 0;
			for (int i = 0; i < lhs.Length; ++i)
			{
				temp[index++] = lhs[i];
			}
			for (int i = 0; i < rhs.Length; ++i)
			{
				temp[index++] = rhs[i];
			}
			return temp;
		}
		public static IRule[] Append(this IRule[] lhs, IRule rhs)
		{
			return lhs.Merge(new IRule[] {rhs});
		}
		
		/// <summary>
		/// Short form: one start marker, both markers excluded, case ignored, and null when the
		/// start marker is absent.
		/// </summary>
		public static string Substring(this string s, string begin, string[] end)
		{
			return s.Substring(new string[] {begin}, end, false, false, true, null);
		}
		public static string Substring(this string s, string[] begin, string[] end, bool includeBegin, bool includeEnd, bool ignoreCase, string def)
		{
			if (string.IsNullOrEmpty(s))
			{
				return def;
			}
			StringComparison cmp = ignoreCase? StringComparison.OrdinalIgnoreCase: StringComparison.Ordinal;
			int left = -1;
			int begin0_length = 0;
			if (begin != null)
			{
				foreach (string item in begin)
				{
					int temp = s.IndexOf(item, cmp);
					if (temp >= 0)
					{
						if (left < 0 || temp < left)
						{
							left = temp;
							begin0_length = item.Length;
						}
					}
				}
			}
			if (left < 0)
			{
				return def;
			}
			
			int right = -1;
			int end0_length = 0;
			if (end != null)
			{
				foreach (string item in end)
				{
					// End markers are searched only after the chosen start marker. For s = "a[b]c"
					// with begin "[" and end "]", left is 1 and right is 3, and with neither
					// marker included the result is "b".
					int temp = s.IndexOf(item, left + begin0_length, cmp);
					if (temp >= 0)
					{
						if (right < 0 || temp < right)
						{
							right = temp;
							end0_length = item.Length;
						}
					}
				}
			}
			
			if (!includeBegin)
			{
				left += begin0_length;
			}
			// When no end marker is found, the rest of the string after the start is returned
			// instead of def.
			if (right < 0)
			{
				return s.Substring(left);
			}
			if (includeEnd)
			{
				right += end0_length;
			}
			return s.Substring(left, right - left);
		}
	}
}
