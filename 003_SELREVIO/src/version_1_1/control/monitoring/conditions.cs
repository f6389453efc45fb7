/*
 * Maps stored issue definitions and their conditions between WatchesDB records and
 * XML-serializable objects, and parses and formats colon-separated time strings. Each Create takes
 * a path and an expand depth. A negative depth gives a stub holding only href. Otherwise the
 * record is loaded and the depth, reduced by one, is passed to nested objects. condition_t turns
 * itself back into a record through MakeIssueCondition for Insert and Update on the shared
 * WatchesDB instance.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SELREVIO.ipc;
namespace SELREVIO.version_1_1.control.monitoring {

[Serializable]
[ThisXmlRoot("description_at_recovery")]
public class description_at_recovery_t {
  [XmlText]
  public string text;
  public
  static
  description_at_recovery_t Create(string text) {
    return
      new
      description_at_recovery_t {
        text = text
      };
  }
}

[Serializable]
[ThisXmlRoot("detection_count")]
public class detection_count_t {
  [XmlText]
  public int text;
  public
  static
  detection_count_t Create(int count) {
    return
      new
      detection_count_t {
        text = count
      };
  }
}

[Serializable]
[ThisXmlRoot("conditions")]
public class conditions_t {
  [ThisXmlAttribute]
  public string href;
  [ThisXmlAttribute]
  public string assessment_policy;
  [ThisXmlElement]
  public List<condition_t> condition;
  public
  static
  conditions_t Create(string path, int expand, string name) {
    if (expand < 0)
      return new conditions_t {
        href = path
      };
    return Create(path, expand, IpcObjectSingleton<WatchesDB>.instance.SelectIssueDefinition(name));
  }
  public
  static
  conditions_t Create(string path, int expand, WatchesDB.IssueDefinition id) {
    // A missing definition or condition list gives null, not a stub, even when expand is negative.
    if (id == null || id.conditions == null)
      return null;
    // Post-decrement: the test uses the value passed in, and children get one less. With expand 0
    // the definition loads and each condition gets -1, so each condition comes back as an
    // href-only stub.
    if (expand-- < 0)
      return new conditions_t {
        href = path
      };
    conditions_t c =
      new
      conditions_t {
        assessment_policy = id.condition_policy
      };
    foreach (var i in id.conditions) {
      // The list is created only when there is a first item, so an empty condition set leaves
      // condition null and no condition elements are written.
      if (c.condition == null)
        c.condition = new List<condition_t>();
      c.condition.Add(condition_t.Create(path.AppendIf("condition/"), expand, i));
    }
    return c;
  }
}

[Serializable]
[ThisXmlRoot("condition")]
public class condition_t {
  [ThisXmlAttribute]
  public string href;
  [ThisXmlAttribute]
  public string ID;
  [ThisXmlElement]
  public type_t type;
  [ThisXmlElement]
  public operator_t @operator;
  [ThisXmlElement]
  public lhs_t lhs;
  [ThisXmlElement]
  public rhs_t rhs;
  public
  static
  condition_t Create(string path, int expand, long? id) {
    if (expand < 0)
      return new condition_t {
        href = path
      };
    // Only a depth of zero or more reaches this query; the stub case above returns first.
    return Create(path, expand, IpcObjectSingleton<WatchesDB>.instance.SelectIssueCondition(id));
  }
  public
  static
  condition_t Create(string path, int expand, WatchesDB.IssueDefinition.Condition c) {
    if (c == null)
      return null;
    if (expand-- < 0)
      return new condition_t {
        href = path
      };
    return
      new
      condition_t {
        ID = c.id.TryString(),
        type = type_t.Create(c.type),
        @operator = operator_t.Create(c.op),
        lhs = lhs_t.Create(c.lhs),
        rhs = rhs_t.Create(c.rhs)
      };
  }
  public
  void
  Insert(string name) {
    IpcObjectSingleton<WatchesDB>.instance.InsertIssueCondition(name, MakeIssueCondition());
  }
  public
  void
  Update(long? id) {
    // The stored record takes its own id from the ID field, which need not equal the id argument.
    IpcObjectSingleton<WatchesDB>.instance.UpdateIssueCondition(id, MakeIssueCondition());
  }
  public
  static
  void
  Delete(long? id) {
    IpcObjectSingleton<WatchesDB>.instance.DeleteIssueCondition(id);
  }
  public
  WatchesDB.IssueDefinition.Condition
  MakeIssueCondition() {
    // A missing child element becomes a null field, not an empty string.
    return
      new
      WatchesDB.IssueDefinition.Condition {
        id = ID.TryInt64(),
        type = (type == null) ? null : type.text,
        op = (@operator == null) ? null : @operator.text,
        lhs = (lhs == null) ? null : lhs.text,
        rhs = (rhs == null) ? null : rhs.text
      };
  }
}

[Serializable]
[ThisXmlRoot("type")]
public class type_t {
  [XmlText]
  public string text;
  public
  static
  type_t Create(string s) {
    return
      new
      type_t {
        text = s
      };
  }
}

[Serializable]
[ThisXmlRoot("operator")]
public class operator_t {
  [XmlText]
  public string text;
  public
  static
  operator_t Create(string s) {
    return
      new
      operator_t {
        text = s
      };
  }
}

[Serializable]
[ThisXmlRoot("lhs")]
public class lhs_t {
  [XmlText]
  public string text;
  public
  static
  lhs_t Create(string s) {
    return
      new
      lhs_t {
        text = s
      };
  }
}

[Serializable]
[ThisXmlRoot("rhs")]
public class rhs_t {
  [XmlText]
  public string text;
  public
  static
  rhs_t Create(string s) {
    return
      new
      rhs_t {
        text = s
      };
  }
}
}
namespace SELREVIO.version_1_1.control.monitoring {
internal
static
class
  TimeSpanEx {
  /// <summary>
  /// Takes one to three colon-separated fields of one or two digits. The last field is seconds, and
  /// each earlier field is multiplied by 60. So "5" gives 5 s, "1:30" gives 90 s and "01:02:03"
  /// gives 3723 s.
  /// </summary>
  public
  static
  TimeSpan? FromStringEx(this string str) {
    try {
      if (string.IsNullOrEmpty(str))
        return null;
      // The pattern is not anchored, so the first matching digit run is used and any text around
      // it is ignored.
      Regex re = new Regex(@"([0-9]{1,2})(\:([0-9]{1,2}))?(\:([0-9]{1,2}))?");
      var match = re.Match(str);
      // The pattern defines five groups, so Groups.Count is 6 on any match; Success decides.
      if (match == null || !match.Success || match.Groups.Count != 6)
        return null;
      int sec = Convert.ToInt32(match.Groups[1].ToString());
      if (match.Groups[3].Success) {
        sec *= 60;
        sec += Convert.ToInt32(match.Groups[3].ToString());
      }
      if (match.Groups[5].Success) {
        sec *= 60;
        sec += Convert.ToInt32(match.Groups[5].ToString());
      }
      return TimeSpan.FromSeconds(sec);
    }
    catch (Exception) {}
    return null;
  }
  public
  static
  string ToStringEx(this TimeSpan ts) {
    // Hours come from TotalHours cast to an integer, so they do not wrap at a day: 26 h 5 min
    // formats as "26:05:00". Values up to 99 hours parse back through FromStringEx.
    return string.Format("{0:00}:{1:00}:{2:00}", (Int32)(ts.TotalHours), ts.Minutes, ts.Seconds);
  }
}
}
