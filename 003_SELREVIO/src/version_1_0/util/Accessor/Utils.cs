/*
 * Defines the rules that turn one Hashtable of named values into another, and the Converter that
 * runs them. Each rule reads one key from the original table and writes a renamed, mapped or
 * unit-tagged value into the derived table. ReverseRule builds the opposite rule; in the checking
 * subclasses that reversed rule validates the value and throws AccessorException when it does not
 * fit. Converter runs a rule array in order against a fresh table and merges the messages of every
 * AccessorException into one exception. It builds the reversed config rules once, so RestoreConfig
 * can map values back to the original names.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Collections;
using System.Net;

namespace SELREVIO.version_1_0.util.Accessor
{
    /// <summary>
    /// A plain rename that copies the value as is, and the base class for the checking rules below.
    /// When the original key is missing, nothing is written. The reverse simply swaps the two
    /// names.
    /// </summary>
    class Rule : IRule
    {
        /// <summary>
        /// Character sets that can be passed as the letter argument of LetterRule and
        /// LengthLetterRule; AlphaDigitHyphen, for example, allows letters, digits and '-'.
        /// </summary>
        public const string Digit = "0123456789";
        public const string AlphaLower = "abcdefghijklmnopqrstuvwxyz";
        public const string AlphaUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public const string Alpha = AlphaLower + AlphaUpper;
        public const string AlphaDigit = Digit + Alpha;
        public const string AlphaDigitHyphen = AlphaDigit + "-";
        
        /// <summary>
        /// In a reversed rule these hold the swapped names, so originalName is always the key being
        /// read.
        /// </summary>
        protected readonly string originalName;
        protected readonly string derivedName;

        public Rule(string originalName, string derivedName)
        {
            this.originalName = originalName;
            this.derivedName = derivedName;
        }

        public virtual void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            derived[derivedName] = original[originalName];
        }

        public virtual IRule ReverseRule()
        {
            return new Rule(derivedName, originalName);
        }

        /// <summary>
        /// The message names originalName, which in a reversed rule is the key the caller supplied.
        /// </summary>
        protected Exception CreateException(object val)
        {
            return new AccessorException(AccessorException.Reason.InvalidValue, "The specified value \"" + val.TryString(" - ") + "\" for the \"" + originalName + "\" is invalid.");
        }
    }

    /// <summary>
    /// Forward, the value is copied and a derivedName + ".unit" entry is added; unit "sec" and
    /// value "30" give X = "30" and X.unit = "sec". Reversed, an integer value is converted from
    /// the unit in the original's ".unit" entry to this unit and stored as a string. A non-integer
    /// value passes through unconverted, and nothing throws.
    /// </summary>
    class UnitRule : Rule
    {
        /// <summary>
        /// Set only through the object initializer in ReverseRule, so forward instances keep false;
        /// the other rule classes here follow the same pattern.
        /// </summary>
        bool reverse;
        readonly string unit;

        public UnitRule(string originalName, string derivedName, string unit) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.unit = unit;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];
            if (reverse)
            {
                long? lval = val.TryInt64();
                if (lval != null)
                {
                    string orgunit = original[originalName + ".unit"].TryString(this.unit);
                    derived[derivedName] = UnitConvertExtension.UnitConvert(lval.Value, orgunit, this.unit).ToString();
                }
                else
                {
                    derived[derivedName] = val;
                }
            }
            else
            {
                derived[derivedName] = val;
                derived[derivedName + ".unit"] = this.unit;
            }
        }

        public override IRule ReverseRule()
        {
            return new UnitRule(derivedName, originalName, unit) { reverse = true };
        }
    }

    /// <summary>
    /// Forward, a string found in the map is replaced by its mapped value and anything else passes
    /// through. The reversed rule uses the inverted map, and an unmatched value throws. With
    /// {"1":"on"}, forward "1" gives "on"; reversed, "on" gives "1" and "maybe" throws.
    /// </summary>
    class MapRule : Rule
    {
        bool reverse;
        readonly Dictionary<string, string> map;

        public MapRule(string originalName, string derivedName, Dictionary<string, string> map) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.map = map;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];

            if (val is string && map.ContainsKey((string)val))
            {
                derived[derivedName] = map[(string)val];
            }
            else if (reverse)
            {
                throw CreateException(val);
            }
            else
            {
                derived[derivedName] = val;
            }
        }

        public override IRule ReverseRule()
        {
            return new MapRule(derivedName, originalName, Reverse(map)) { reverse = true };
        }

        /// <summary>
        /// Swaps keys and values; when two keys share a value, the one enumerated last wins. A null
        /// map gives null.
        /// </summary>
        public static Dictionary<string, string> Reverse(Dictionary<string, string> map)
        {
            if (map == null) return null;

            Dictionary<string, string> reverseMap = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> pair in map)
            {
                reverseMap[pair.Value] = pair.Key;
            }
            return reverseMap;
        }
    }

    /// <summary>
    /// Combines map lookup with a unit tag. Forward, the ".unit" entry is always added, whether or
    /// not the value was mapped. Reversed, an integer is first converted to this unit and the
    /// converted text is looked up, so a map key must match that text exactly. A non-integer is
    /// looked up as is. In either case a missing match throws, and the error reports the value from
    /// before conversion.
    /// </summary>
    class MapUnitRule : Rule
    {
        bool reverse;
        readonly Dictionary<string, string> map;
        readonly string unit;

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

            object val = original[originalName];
            if (reverse)
            {
                object mapVal = val;
                long? lval = val.TryInt64();
                if (lval != null)
                {
                    string orgunit = original[originalName + ".unit"].TryString(this.unit);
                    mapVal = UnitConvertExtension.UnitConvert(lval.Value, orgunit, this.unit).ToString();
                }
                if (mapVal is string && map.ContainsKey((string)mapVal))
                {
                    derived[derivedName] = map[(string)mapVal];
                }
                else
                {
                    throw CreateException(val);
                }
            }
            else if (val is string && map.ContainsKey((string)val))
            {
                derived[derivedName] = map[(string)val];
                derived[derivedName + ".unit"] = this.unit;
            }
            else
            {
                derived[derivedName] = val;
                derived[derivedName + ".unit"] = this.unit;
            }
        }

        public override IRule ReverseRule()
        {
            return new MapUnitRule(derivedName, originalName, MapRule.Reverse(map), unit) { reverse = true };
        }
    }

    /// <summary>
    /// Forward, the value is copied unchecked. Reversed, it must parse as a 64-bit integer between
    /// min and max inclusive; with 0 and 100, "100" passes while "101" and "abc" throw. The
    /// original value is written, not the parsed number.
    /// </summary>
    class RangeRule : Rule
    {
        bool reverse;
        readonly long min;
        readonly long max;

        public RangeRule(string originalName, string derivedName, long min, long max) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.min = min;
            this.max = max;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];
            if (reverse)
            {
                long? lval = val.TryInt64();
                if (lval == null || lval.Value < min || max < lval.Value)
                {
                    throw CreateException(val);
                }
            }
            derived[derivedName] = val;
        }

        public override IRule ReverseRule()
        {
            return new RangeRule(derivedName, originalName, min, max) { reverse = true };
        }
    }

    /// <summary>
    /// Reversed, the value is converted to this unit before the inclusive range check, and the
    /// converted number is written as a string; a non-integer throws. Forward, the value is copied
    /// and tagged with the unit.
    /// </summary>
    class RangeUnitRule : Rule
    {
        bool reverse;
        readonly long min;
        readonly long max;
        readonly string unit;

        public RangeUnitRule(string originalName, string derivedName, long min, long max, string unit) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.min = min;
            this.max = max;
            this.unit = unit;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];
            if (reverse)
            {
                long? lval = val.TryInt64();
                if (lval == null)
                {
                    throw CreateException(val);
                }
                else
                {
                    string orgunit = original[originalName + ".unit"].TryString(this.unit);
                    long val2 = UnitConvertExtension.UnitConvert(lval.Value, orgunit, this.unit);
                    if (val2 < min || max < val2)
                    {
                        throw CreateException(val);
                    }
                    derived[derivedName] = val2.ToString();
                }
            }
            else
            {
                derived[derivedName] = val;
                derived[derivedName + ".unit"] = this.unit;
            }
        }

        public override IRule ReverseRule()
        {
            return new RangeUnitRule(derivedName, originalName, min, max, unit) { reverse = true };
        }
    }

    /// <summary>
    /// A value found in the map is replaced in either direction. Otherwise, forward passes it
    /// through, and reversed requires an integer between min and max inclusive, which is then
    /// passed on unchanged.
    /// </summary>
    class MapRangeRule : Rule
    {
        bool reverse;
        readonly Dictionary<string, string> map;
        readonly long min;
        readonly long max;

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

            object val = original[originalName];
            if (val is string && map.ContainsKey((string)val))
            {
                derived[derivedName] = map[(string)val];
            }
            else
            {
                if (reverse)
                {
                    long? lval = val.TryInt64();
                    if (lval == null || lval.Value < min || max < lval.Value)
                    {
                        throw CreateException(val);
                    }
                }
                derived[derivedName] = val;
            }
        }

        public override IRule ReverseRule()
        {
            return new MapRangeRule(derivedName, originalName, MapRule.Reverse(map), min, max) { reverse = true };
        }
    }

    /// <summary>
    /// Reversed, the value must be a string whose length lies between min and max inclusive, so an
    /// empty string passes only when min is 0.
    /// </summary>
    class LengthRule : Rule
    {
        bool reverse;
        readonly int min;
        readonly int max;

        public LengthRule(string originalName, string derivedName, int min, int max) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.min = min;
            this.max = max;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];
            if (reverse)
            {
                if (!(val is string) || ((string)val).Length < min || max < ((string)val).Length)
                {
                    throw CreateException(val);
                }
            }
            derived[derivedName] = val;
        }

        public override IRule ReverseRule()
        {
            return new LengthRule(derivedName, originalName, min, max) { reverse = true };
        }
    }

    /// <summary>
    /// Reversed, Trim strips allowed characters from both ends and stops at the first disallowed
    /// one. Any character left over means the string contains one outside the set. With
    /// AlphaDigitHyphen, "ab-1" passes and "ab 1" throws, and an empty string passes.
    /// </summary>
    class LetterRule : Rule
    {
        bool reverse;
        readonly char[] letter;

        public LetterRule(string originalName, string derivedName, string letter) : this(originalName, derivedName, letter.ToCharArray())
        {
        }

        public LetterRule(string originalName, string derivedName, char[] letter) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.letter = letter;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];
            if (reverse)
            {
                if (!(val is string) || ((string)val).Trim(letter).Length > 0)
                {
                    throw CreateException(val);
                }
            }
            derived[derivedName] = val;
        }

        public override IRule ReverseRule()
        {
            return new LetterRule(derivedName, originalName, letter) { reverse = true };
        }
    }

    /// <summary>
    /// When reversed, applies the length check and the character-set check together, and either one
    /// can throw.
    /// </summary>
    class LengthLetterRule : Rule
    {
        bool reverse;
        readonly int min;
        readonly int max;
        readonly char[] letter;

        public LengthLetterRule(string originalName, string derivedName, int min, int max, string letter)
            : this(originalName, derivedName, min, max, letter.ToCharArray())
        {
        }

        public LengthLetterRule(string originalName, string derivedName, int min, int max, char[] letter) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.min = min;
            this.max = max;
            this.letter = letter;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];
            if (reverse)
            {
                if (!(val is string) || ((string)val).Length < min || max < ((string)val).Length || ((string)val).Trim(letter).Length > 0)
                {
                    throw CreateException(val);
                }
            }
            derived[derivedName] = val;
        }

        public override IRule ReverseRule()
        {
            return new LengthLetterRule(derivedName, originalName, min, max, letter) { reverse = true };
        }
    }

    /// <summary>
    /// Reversed, the value must be a string that IPAddress.TryParse accepts. Unless af is
    /// AddressFamily.Unspecified, the parsed family must also equal af, so InterNetwork rejects an
    /// IPv6 address.
    /// </summary>
    class IPAddrRule : Rule
    {
        bool reverse;
        readonly AddressFamily af;

        public IPAddrRule(string originalName, string derivedName, AddressFamily af) : base(originalName, derivedName)
        {
            this.reverse = false;
            this.af = af;
        }

        public override void Apply(Hashtable original, Hashtable derived)
        {
            if (!original.Contains(originalName)) return;

            object val = original[originalName];
            if (reverse)
            {
                IPAddress ip = null;
                if (!(val is string) || !IPAddress.TryParse((string)val, out ip) || af != AddressFamily.Unspecified && ip.AddressFamily != af)
                {
                    throw CreateException(val);
                }
            }
            derived[derivedName] = val;
        }

        public override IRule ReverseRule()
        {
            return new IPAddrRule(derivedName, originalName, af) { reverse = true };
        }
    }

    /// <summary>
    /// Writes a fixed value under name whatever the original table holds. It is skipped when value
    /// is null or name is empty. It has no reverse, so reversed rule sets leave it out.
    /// </summary>
    class AddRule : IRule
    {
        readonly string name;
        readonly string value;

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

    /// <summary>
    /// A rule whose reverse is a copy of itself that runs ApplyReverse, so the shared forward
    /// instance in a static rule array is never switched.
    /// </summary>
    abstract class TwoWayRule : IRule
    {
        private bool reversed;

        public virtual void Apply(Hashtable original, Hashtable derived)
        {
            if (reversed)
                ApplyReverse(original, derived);
            else
                ApplyForward(original, derived);
        }

        public virtual IRule ReverseRule()
        {
            // MemberwiseClone is shallow: the copy shares any reference-typed fields of a subclass
            // with the forward instance, and only its reversed flag differs.
            TwoWayRule rule = (TwoWayRule)MemberwiseClone();
            rule.reversed = true;
            return rule;
        }

        protected abstract void ApplyForward(Hashtable original, Hashtable derived);
        protected abstract void ApplyReverse(Hashtable original, Hashtable derived);

        /// <summary>
        /// Static, so the caller must pass the key name explicitly.
        /// </summary>
        protected static Exception CreateException(string name, string val)
        {
            return new AccessorException(AccessorException.Reason.InvalidValue, "The specified value \"" + val + "\" for the \"" + name + "\" is invalid.");
        }
    }

    /// <summary>
    /// Holds the status and config rule arrays; the reversed config rules are built once, in the
    /// constructor.
    /// </summary>
    class Converter
    {
        IRule[] statusRules;
        IRule[] configRules;
        IRule[] configReverseRules;

        /// <summary>
        /// With both arrays null, every conversion returns the input table itself.
        /// </summary>
        public static readonly Converter NoConvert = new Converter(null, null);

        public Converter(IRule[] statusRules, IRule[] configRules)
        {
            this.statusRules = statusRules;
            this.configRules = configRules;
            configReverseRules = ReverseRules(configRules);
        }

        public Hashtable ConvertStatus(Hashtable status)
        {
            return ConvertHashtable(status, statusRules);
        }

        public Hashtable ConvertConfig(Hashtable config)
        {
            return ConvertHashtable(config, configRules);
        }

        public Hashtable RestoreConfig(Hashtable config)
        {
            return ConvertHashtable(config, configReverseRules);
        }

        /// <summary>
        /// Returns the input unchanged when either argument is null. Otherwise only keys that some
        /// rule writes appear in the new table, so a key with no matching rule is dropped unless a
        /// rule like CopyAllRule copies it.
        /// </summary>
        private static Hashtable ConvertHashtable(Hashtable original, IRule[] rules)
        {
            if (original == null || rules == null) return original;

            Hashtable converted = new Hashtable();

            string msg = null;
            // Rules run in array order against the same derived table, so later rules see earlier
            // results and may overwrite them.
            foreach (IRule rule in rules)
            {
                if (rule == null) continue;

                try
                {
                    // An AccessorException is recorded and the loop continues, so all invalid
                    // values are reported together; any other exception escapes at once.
                    rule.Apply(original, converted);
                }
                catch (AccessorException e)
                {
                    if (msg == null) msg = "";
                    else msg += "\r\n";
                    msg += e.Message;
                }
            }

            // If any rule failed, the partly built table is discarded and one exception carries
            // every message, separated by CRLF.
            if (msg != null)
            {
                throw new AccessorException(AccessorException.Reason.InvalidValue, msg);
            }

            return converted;
        }

        /// <summary>
        /// Null entries and rules whose reverse is null are dropped, so the reversed array can be
        /// shorter than the input; the order of the rest is kept.
        /// </summary>
        private static IRule[] ReverseRules(IRule[] rules)
        {
            if (rules == null) return null;

            List<IRule> reverseRules = new List<IRule>();
            foreach (IRule rule in rules)
            {
                IRule reverseRule = rule == null ? null : rule.ReverseRule();
                if (reverseRule != null) reverseRules.Add(reverseRule);
            }
            return reverseRules.ToArray();
        }
    }
}
