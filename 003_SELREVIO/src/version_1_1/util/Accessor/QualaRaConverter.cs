/*
 * Maps a table of named values into a new table by running a list of rules, each of which reads
 * the source and writes the result. Converter keeps one rule set for status and one for config,
 * and builds the reversed config set once in its constructor so that converted config can be
 * mapped back. ArrayRule turns an array into keys such as "name[1]" and "name[2]", and its reverse
 * gathers those keys back into an array. AccessorException failures are collected and thrown
 * together once every rule has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;

namespace SELREVIO.version_1_1.util.Accessor {
	internal class ArrayRule<T> : IRule {
		private bool reverse = false;

		protected readonly string originalName;
		protected readonly string derivedName;

		public ArrayRule(string originalName, string derivedName) {
			this.originalName = originalName;
			this.derivedName = derivedName;
		}

		public virtual void Apply(Hashtable original, Hashtable derived) {
			if(this.reverse == false) {
				if(original.Contains(this.originalName) == false)
					return;

				T[] values = original[this.originalName] as T[];
				if(values == null)
					return;

				for(int i = 0; i < values.Length; i++) {
					// Indices start at 1, so derivedName "x" with two values gives the keys "x[1]"
					// and "x[2]".
					string key = derivedName + "[" + (1 + i) + "]";
					derived[key] = values[i];
				}

			} else {
				List<T> values = null;

				// Collection stops at the first missing index. A value that is not a T is skipped
				// but does not end the loop.
				for(int i = 1; true; i++) {
					string key = originalName + '[' + i + ']';
					if(original.Contains(key) == false)
						break;

					if(original[key] is T) {
						T value = (T)original[key];
						if(values == null)
							values = new List<T>();
						values.Add(value);
					}
				}
				// The array key is written only if at least one element matched. Otherwise it
				// stays absent.
				if(values != null)
					derived[derivedName] = values.ToArray();
			}
		}

		public virtual IRule ReverseRule() {
			// The two names are swapped, so the reverse rule reads the indexed keys and writes the
			// single array key.
			return new ArrayRule<T>(this.derivedName, this.originalName) {
				reverse = true,
			};
		}
	}

	internal class HashtableEx : Hashtable {
		public override object this[object key] {
			get {
				// 未実装項目の場合、テーブルの内容を初期化
				if(key is string && this.ContainsKey(key) == false) {
					foreach(DictionaryEntry entry in this) {
						string name = entry.Key as string;
						if(name == null)
							continue;
						// For example, reading "ip" while "ip[1]" exists stores "" under "ip" and
						// returns "" instead of null.
						if(name.StartsWith((string)key)) {
							base[key] = "";
							break;
						}
					}
				}
				return base[key];
			}
			set {
				base[key] = value;
			}
		}
	}

	internal class Converter {
		public static readonly Converter NoConvert = new Converter(null, null);

		private IRule[] statusRules;
		private IRule[] configRules;
		private IRule[] configReverseRules;

		public Converter(IRule[] statusRules, IRule[] configRules) {
			this.statusRules = statusRules;
			this.configRules = configRules;
			this.configReverseRules = ReverseRules(configRules);
		}

		public Hashtable ConvertStatus(Hashtable status) {
			return ConvertHashtable(status, this.statusRules);
		}

		public Hashtable ConvertConfig(Hashtable config) {
			return ConvertHashtable(config, this.configRules);
		}

		public Hashtable RestoreConfig(Hashtable config) {
			return ConvertHashtable(config, this.configReverseRules);
		}

		private static Hashtable ConvertHashtable(Hashtable original, IRule[] rules) {
			// NoConvert has null rules, so it returns every table unchanged.
			if(original == null || rules == null)
				return original;

			Hashtable derived = new HashtableEx();

			string invalidValues = null;
			foreach(IRule rule in rules) {
				if(rule == null)
					continue;
				try {
					rule.Apply(original, derived);
				} catch(AccessorException exception) {
					if(invalidValues == null)
						invalidValues = "";
					else
						invalidValues += '\n';
					invalidValues += exception.Message;
				}
			}

			if(invalidValues != null)
				throw new AccessorException(invalidValues, AccessorException.Reason.InvalidValue);

			return derived;
		}

		private static IRule[] ReverseRules(IRule[] rules) {
			if(rules == null)
				return null;
			List<IRule> reverses = new List<IRule>();
			foreach(IRule rule in rules) {
				IRule reverse = rule == null ? null : rule.ReverseRule();

				if(reverse != null)
					reverses.Add(reverse);
			}
			return reverses.ToArray();
		}
	}
}
