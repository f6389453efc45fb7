/*
 * Rules that copy one named entry from one Hashtable into another, optionally changing it on the
 * way. Forward, a rule copies the value, sometimes mapping it through a dictionary or tagging it
 * with a "/@unit" entry. ReverseRule builds the opposite rule with the two names swapped and a
 * reverse flag set; in that direction the value is converted back to the rule's unit, mapped back,
 * or checked against a range, length, character set or IP address family, and an AccessorException
 * is thrown if it does not pass. Every rule except AddRule leaves the derived table untouched when
 * its source name is absent, while a present key whose value is null is still processed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.util.Accessor
{

	internal class Rule : IRule
	{
		#region 文字種別

		/// <summary>
		/// Character sets meant for LetterRule and LengthLetterRule, for example AlphaDigitHyphen
		/// for names made of letters, digits and hyphens.
		/// </summary>
		public const string Digit = "0123456789";
		public const string AlphaLower = "abcdefghijklmnopqrstuvwxyz";
		public const string AlphaUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
		public const string Alpha = AlphaLower + AlphaUpper;
		public const string AlphaDigit = Digit + AlphaLower + AlphaUpper;
		public const string AlphaDigitHyphen = AlphaDigit + "-";

		#endregion

		protected readonly string originalName;
		protected readonly string derivedName;

		public Rule(string originalName, string derivedName)
		{
			this.originalName = originalName;
			this.derivedName = derivedName;
		}

		public virtual void Apply(Hashtable original, Hashtable derived)
		{
			// Tests only key presence, so a key stored with a null value is still copied as null.
			if (!original.Contains(originalName)) return;
			derived[derivedName] = original[originalName];
		}

		public virtual IRule ReverseRule()
		{
			// Plain name swap: applying the reverse rule copies the value back under the original
			// name.
			return new Rule(derivedName, originalName);
		}

		protected Exception CreateException(object val)
		{
			// Names originalName, which in a reversed rule is the former derived name, so the
			// message refers to the key the caller supplied.
			return new AccessorException(
				AccessorException.Reason.InvalidValue,
				"The specified value \"" + val.TryString(" - ") + "\" for the \"" + originalName + "\" is invalid.");
		}
	}
	
	internal class UnitRule : Rule
	{
		/// <summary>
		/// Set only through ReverseRule's object initializer; constructors always start forward.
		/// </summary>
		private bool reverse;
		private readonly string unit;

		public UnitRule(string originalName, string derivedName, string unit)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.unit = unit;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				// unit -> 統一ユニット
				long? i = val.TryInt64();
				if (i != null)
				{
					// The value's own "/@unit" entry in the input table gives its source unit,
					// with the rule's unit passed to TryString as the fallback; the number is
					// converted into the rule's unit and stored as a string.
					string src = original[originalName + "/@unit"].TryString(unit);
					long dst = ((long)i).UnitConvert(src, unit);
					derived[derivedName] = dst.ToString();
				}
				else
					derived[derivedName] = val;
			}
			else
			{
				derived[derivedName] = val;
				// Forward direction tags the copied value with the rule's unit so the reverse rule
				// can convert back from whatever unit the value is then given in.
				derived[derivedName + "/@unit"] = unit;
			}
		}

		public override IRule ReverseRule()
		{
			return new UnitRule(derivedName, originalName, unit)
			{ reverse = true };
		}
	}

	internal class MapRule : Rule
	{
		private bool reverse;
		private readonly Dictionary<string, string> map;

		public MapRule(string originalName, string derivedName, Dictionary<string, string> map)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.map = map;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (val is string && map.ContainsKey((string)val))
				derived[derivedName] = map[(string)val];
			else
			{
				// Forward, an unmapped value is copied as is; reverse, only values in the reversed
				// map are accepted.
				if (reverse) throw CreateException(val);
				else derived[derivedName] = val;
			}
		}

		public override IRule ReverseRule()
		{
			return new MapRule(derivedName, originalName, Reverse(map))
			{ reverse = true };
		}

		public static Dictionary<string, string> Reverse(Dictionary<string, string> map)
		{
			if (map == null) return null;
			var reverse_map = new Dictionary<string, string>();
			// If two keys share a value, the key enumerated last wins in the reversed map.
			foreach (var kvp in map) reverse_map[kvp.Value] = kvp.Key;
			return reverse_map;
		}
	}
	
	internal class MapUnitRule : Rule
	{
		private bool reverse;
		private readonly Dictionary<string, string> map;
		private readonly string unit;

		public MapUnitRule(string originalName, string derivedName, Dictionary<string, string> map, string unit)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.map = map;
			this.unit = unit;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				// unit -> 統一ユニット
				var vnu = val;
				// Numeric values are converted to the rule's unit before the map lookup, so the
				// reversed map must be keyed by values in that unit.
				var i = val.TryInt64();
				if (i != null)
				{
					string src = original[originalName + "/@unit"].TryString(unit);
					long dst = ((long)i).UnitConvert(src, unit);
					vnu = dst.ToString();
				}
				if (vnu is string && map.ContainsKey((string)vnu))
					derived[derivedName] = map[(string)vnu];
				else
					throw CreateException(val);
			}
			else
			{
				if (val is string && map.ContainsKey((string)val))
				{
					// Both branches tag the result with the unit; they differ only in whether the
					// value was mapped.
					derived[derivedName] = map[(string)val];
					derived[derivedName + "/@unit"] = unit;
				}
				else
				{
					derived[derivedName] = val;
					derived[derivedName + "/@unit"] = unit;
				}
			}
		}

		public override IRule ReverseRule()
		{
			return new MapUnitRule(derivedName, originalName, MapRule.Reverse(map), unit)
			{ reverse = true };
		}
	}

	internal class RangeRule : Rule
	{
		private bool reverse;
		private readonly long min;
		private readonly long max;

		public RangeRule(string originalName, string derivedName, long min, long max)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.min = min;
			this.max = max;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				long? i = val.TryInt64();
				// Bounds are inclusive: with min 0 and max 100, "100" passes while "101" or a
				// non-number throws. Forward direction copies without checking.
				if (i == null || i < min || max < i) throw CreateException(val);
			}
			derived[derivedName] = val;
		}

		public override IRule ReverseRule()
		{
			return new RangeRule(derivedName, originalName, min, max)
			{ reverse = true };
		}
	}

	internal class RangeUnitRule : Rule
	{
		private bool reverse;
		private readonly long min;
		private readonly long max;
		private readonly string unit;

		public RangeUnitRule(string originalName, string derivedName, long min, long max, string unit)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.min = min;
			this.max = max;
			this.unit = unit;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				// unit -> 統一ユニット
				long? i = val.TryInt64();
				// Reverse direction requires a number; the range is checked after unit conversion,
				// so min and max are in the rule's unit.
				if (i == null) throw CreateException(val);
				string u = original[originalName + "/@unit"].TryString(unit);
				var j = ((long)i).UnitConvert(u, unit);
				if (j < min || max < j) throw CreateException(val);
				derived[derivedName] = j.ToString();
			}
			else
			{
				derived[derivedName] = val;
				derived[derivedName + "/@unit"] = unit;
			}
		}

		public override IRule ReverseRule()
		{
			return new RangeUnitRule(derivedName, originalName, min, max, unit)
			{ reverse = true };
		}
	}

	internal class MapRangeRule : Rule
	{
		private bool reverse;
		private readonly Dictionary<string, string> map;
		private readonly long min;
		private readonly long max;

		public MapRangeRule(string originalName, string derivedName, Dictionary<string, string> map, long min, long max)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.map = map;
			this.min = min;
			this.max = max;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			// A mapped value skips the range check entirely; only unmapped values must be numbers
			// within min..max when reversed.
			if (val is string && map.ContainsKey((string)val))
				derived[derivedName] = map[(string)val];
			else
			{
				if (reverse)
				{
					long? i = val.TryInt64();
					if (i == null || i < min || max < i) throw CreateException(val);
				}
				derived[derivedName] = val;
			}
		}

		public override IRule ReverseRule()
		{
			return new MapRangeRule(derivedName, originalName, MapRule.Reverse(map), min, max)
			{ reverse = true };
		}
	}
	internal class LengthRule : Rule
	{
		private bool reverse;
		private readonly int min;
		private readonly int max;

		public LengthRule(string originalName, string derivedName, int min, int max)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.min = min;
			this.max = max;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				// Length bounds are inclusive: with min 1 and max 8, "" throws and "abcdefgh"
				// passes; non-strings always throw.
				if (!(val is string) || ((string)val).Length < min || max < ((string)val).Length) throw CreateException(val);
			}
			derived[derivedName] = val;
		}

		public override IRule ReverseRule()
		{
			return new LengthRule(derivedName, originalName, min, max)
			{ reverse = true };
		}
	}

	internal class LetterRule : Rule
	{
		private bool reverse;
		private readonly char[] letter;

		public LetterRule(string originalName, string derivedName, string letter)
			: this(originalName, derivedName, letter.ToCharArray())
		{ }

		public LetterRule(string originalName, string derivedName, char[] letter)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.letter = letter;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				// Trimming every allowed character off both ends leaves an empty string only when
				// all characters are allowed: with AlphaDigitHyphen, "ab-1" passes while "ab 1"
				// leaves " " and throws.
				if (!(val is string) || ((string)val).Trim(letter).Length > 0) throw CreateException(val);
			}
			derived[derivedName] = val;
		}

		public override IRule ReverseRule()
		{
			return new LetterRule(derivedName, originalName, letter)
			{ reverse = true };
		}
	}

	internal class LengthLetterRule : Rule
	{
		private bool reverse;
		private readonly int min;
		private readonly int max;
		private readonly char[] letter;

		public LengthLetterRule(string originalName, string derivedName, int min, int max, string letter)
			: this(originalName, derivedName, min, max, letter.ToCharArray())
		{ }

		public LengthLetterRule(string originalName, string derivedName, int min, int max, char[] letter)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.min = min;
			this.max = max;
			this.letter = letter;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				// Combines LengthRule and LetterRule: the string must fit the inclusive length
				// bounds and consist only of allowed characters.
				if (
					!(val is string) ||
					((string)val).Length < min || max < ((string)val).Length ||
					((string)val).Trim(letter).Length > 0
				) throw CreateException(val);
			}
			derived[derivedName] = val;
		}

		public override IRule ReverseRule()
		{
			return new LengthLetterRule(derivedName, originalName, min, max, letter)
			{ reverse = true };
		}
	}

	internal class IPAddrRule : Rule
	{
		private bool reverse;
		private readonly System.Net.Sockets.AddressFamily af;

		public IPAddrRule(string originalName, string derivedName, System.Net.Sockets.AddressFamily af)
			: base(originalName, derivedName)
		{
			this.reverse = false;
			this.af = af;
		}

		public override void Apply(Hashtable original, Hashtable derived)
		{
			if (!original.Contains(originalName)) return;
			var val = original[originalName];
			if (reverse)
			{
				string val_str = val as string;
				// Reverse direction: a missing string (null or non-string) throws, while an empty
				// string returns without writing anything to the derived table.
				if (val_str == null) throw CreateException(val);
				if (val_str.IsNullOrEmpty()) return;
				System.Net.IPAddress ip = null;
				// Unspecified accepts any address that parses; otherwise the parsed family must
				// match, so an IPv6 address fails an InterNetwork rule.
				if (!System.Net.IPAddress.TryParse(val_str, out ip) || af != System.Net.Sockets.AddressFamily.Unspecified && ip.AddressFamily != af) throw CreateException(val);
			}
			derived[derivedName] = val;
		}

		public override IRule ReverseRule()
		{
			return new IPAddrRule(derivedName, originalName, af)
			{ reverse = true };
		}
	}
	/// <summary>
	/// Writes a fixed name/value pair regardless of the input table, doing nothing when the name is
	/// empty or the value null. ReverseRule returns null, so callers building reverse rule sets
	/// must expect null entries.
	/// </summary>
	internal class AddRule : IRule
	{
		private readonly string name;
		private readonly string value;

		public AddRule(string name, string value)
		{
			this.name = name;
			this.value = value;
		}

		public virtual void Apply(Hashtable original, Hashtable derived)
		{
			if (name.IsNullOrEmpty() || value == null) return;
			derived[name] = value;
		}
		public virtual IRule ReverseRule()
		{
			return null;
		}
	}

}
