/*
 * Maps twenty-three channel content entries, ch_72 through ch_94, between a flat Hashtable keyed
 * by path strings and objects derived from content_t, with each class tied to its own prefix under
 * /settings/channel/contents/. Create builds an instance from a table the caller passes in, or
 * from one fetched through IAccessor.GetConfig when the caller passes null. It reads repeat itself
 * and hands the same table and prefix to title_t.Create and URL_t.Create. A negative expand skips
 * reading and returns either a stub whose initializer sets just href, or null when a supplied
 * table has nothing at the prefix. Config works the other way, writing the instance's non-null
 * members back into a table under the keys Create reads; the classes differ only in their prefix
 * and root element name.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using SELREVIO.version_1_1.relay.settings.channel;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.channel
{
/// <summary>
/// The element name given to ThisXmlRoot matches the last segment of xpath below, and every class
/// in this set keeps that pairing.
/// </summary>
[Serializable()]
[ThisXmlRoot("ch_72")]
public class ch_72_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_72/";

    /// <summary>
    /// Yields null, a stub or a populated instance. A negative expand takes the stub branch; zero
    /// or more reads values from config, fetching it through accessor first when the caller passed
    /// null. path is used only for the stub's href, and keeper is read only for keeper.remain and
    /// passed on to title_t.Create and URL_t.Create.
    /// </summary>
    public static ch_72_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            // With a supplied table, a stub needs a non-null entry at the bare prefix key.
            // Hashtable's indexer returns null for a missing key, so a missing key and a key
            // holding null both give null here. With config null the check is skipped.
            if (config != null && config[xpath] == null) return null;
            // Neither accessor nor keeper is touched on this branch, so both may be null when
            // expand is negative.
            return new ch_72_t() {
                href = path,
            };
        }
        // Example: expand = 2 with config null calls GetConfig(keeper.remain, xpath, 2). With a
        // caller's table GetConfig is not called, and absent keys simply read as null. A null
        // accessor or keeper reaching this line throws NullReferenceException.
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        // The object initializer runs in written order: repeat is read first, then title_t.Create
        // and URL_t.Create receive the same table and prefix.
        var result = new ch_72_t() {
            // string
            repeat = config["/settings/channel/contents/ch_72/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        // The filled instance is returned only when AllPublicMemberIsNull returns false; otherwise
        // the caller gets null, so callers must handle null from both branches of Create.
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_72/@repeat"] = repeat;
        // title and URL get the same prefix that Create passed to their own Create methods.
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_73")]
public class ch_73_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_73/";

    /// <summary>
    /// Traced for this prefix: expand -1 with a table lacking "/settings/channel/contents/ch_73/"
    /// gives null; expand -1 with config null gives a stub whose href is path; expand 0 reads the
    /// table and gives a filled instance or null.
    /// </summary>
    public static ch_73_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_73_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_73_t() {
            // string
            repeat = config["/settings/channel/contents/ch_73/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        // The key written here is the one Create reads repeat from, so an instance built by Create
        // and written back with Config puts repeat on its original key.
        if (repeat != null)
            config["/settings/channel/contents/ch_73/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_74")]
public class ch_74_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_74/";

    public static ch_74_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            // An empty Hashtable and a null config differ here. The empty table has no entry at
            // the prefix and yields null, while null skips the check and yields a stub.
            if (config != null && config[xpath] == null) return null;
            return new ch_74_t() {
                href = path,
            };
        }
        // A table supplied by the caller is read directly; keeper.remain and expand reach
        // GetConfig only when config is null.
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_74_t() {
            // string
            repeat = config["/settings/channel/contents/ch_74/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_74/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_75")]
public class ch_75_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_75/";

    public static ch_75_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        // Only negative values take the stub branch. expand = 0 reads the table exactly as a
        // positive value would.
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_75_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_75_t() {
            // string
            repeat = config["/settings/channel/contents/ch_75/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_75/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_76")]
public class ch_76_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_76/";

    public static ch_76_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_76_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_76_t() {
            // string
            repeat = config["/settings/channel/contents/ch_76/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        // Example: with no @repeat entry in the table and both title_t.Create and URL_t.Create
        // returning null, every member set in the initializer is null; if AllPublicMemberIsNull
        // then returns true, the caller gets null rather than an empty ch_76_t.
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    /// <summary>
    /// config must be non-null whenever any member is set. With all three members null the method
    /// returns without touching config.
    /// </summary>
    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_76/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_77")]
public class ch_77_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_77/";

    public static ch_77_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            // The stub holds no values from the table: it is built even when the table has no
            // @repeat, title or URL entries, as long as the prefix key is present or config is
            // null.
            return new ch_77_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_77_t() {
            // string
            repeat = config["/settings/channel/contents/ch_77/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        // An existing entry under this key is overwritten with the instance's repeat, not merged.
        if (repeat != null)
            config["/settings/channel/contents/ch_77/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_78")]
public class ch_78_t : content_t
{
    /// <summary>
    /// Hashtable compares string keys with ordinal, case-sensitive equality by default, so a table
    /// whose keys differ in case or drop the trailing slash will not match this prefix.
    /// </summary>
    internal const string xpath = "/settings/channel/contents/ch_78/";

    public static ch_78_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_78_t() {
                href = path,
            };
        }
        // GetConfig receives expand before the decrement on the next line, so expand = 1 is passed
        // as 1.
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_78_t() {
            // string
            repeat = config["/settings/channel/contents/ch_78/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_78/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_79")]
public class ch_79_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_79/";

    public static ch_79_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_79_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        // Because config now refers to the fetched table when the caller passed null, repeat,
        // title and URL all read from that same table.
        var result = new ch_79_t() {
            // string
            repeat = config["/settings/channel/contents/ch_79/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_79/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_80")]
public class ch_80_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_80/";

    public static ch_80_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_80_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_80_t() {
            // string
            repeat = config["/settings/channel/contents/ch_80/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    /// <summary>
    /// Members are written in order: repeat, then title, then URL. If title.Config throws, repeat
    /// has already been stored, so the table is left partly updated.
    /// </summary>
    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_80/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_81")]
public class ch_81_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_81/";

    public static ch_81_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_81_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        // TryString is called on whatever the indexer returns, including null for a missing key,
        // with null as its argument.
        var result = new ch_81_t() {
            // string
            repeat = config["/settings/channel/contents/ch_81/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_81/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_82")]
public class ch_82_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_82/";

    public static ch_82_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_82_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        // href is assigned only in the stub branch; this filled instance leaves href at whatever
        // its default is.
        var result = new ch_82_t() {
            // string
            repeat = config["/settings/channel/contents/ch_82/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_82/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_83")]
public class ch_83_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_83/";

    public static ch_83_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_83_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_83_t() {
            // string
            repeat = config["/settings/channel/contents/ch_83/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    /// <summary>
    /// Config writes neither href nor any entry at the bare prefix key that the stub check in
    /// Create looks up.
    /// </summary>
    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_83/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_84")]
public class ch_84_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_84/";

    public static ch_84_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        // Every negative value behaves the same: expand = -3 follows the same path as expand = -1.
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_84_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_84_t() {
            // string
            repeat = config["/settings/channel/contents/ch_84/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_84/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_85")]
public class ch_85_t : content_t
{
    /// <summary>
    /// The stub check and the repeat lookup in this class use only keys under this prefix, so one
    /// table can carry entries for several of these classes without their repeat keys colliding.
    /// </summary>
    internal const string xpath = "/settings/channel/contents/ch_85/";

    public static ch_85_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_85_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_85_t() {
            // string
            repeat = config["/settings/channel/contents/ch_85/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_85/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_86")]
public class ch_86_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_86/";

    public static ch_86_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_86_t() {
                href = path,
            };
        }
        // The table returned by GetConfig is indexed without a null check, so a null return throws
        // NullReferenceException at the repeat lookup below.
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_86_t() {
            // string
            repeat = config["/settings/channel/contents/ch_86/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_86/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_87")]
public class ch_87_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_87/";

    public static ch_87_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_87_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_87_t() {
            // string
            repeat = config["/settings/channel/contents/ch_87/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    /// <summary>
    /// Config only adds or replaces entries; to drop a value from the table the caller has to
    /// remove its key directly.
    /// </summary>
    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_87/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_88")]
public class ch_88_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_88/";

    public static ch_88_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_88_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        // Example: a table holding "/settings/channel/contents/ch_88/@repeat" gives repeat through
        // TryString, and title and URL come from their Create methods given this prefix.
        var result = new ch_88_t() {
            // string
            repeat = config["/settings/channel/contents/ch_88/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_88/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_89")]
public class ch_89_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_89/";

    public static ch_89_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            // Any non-null value at the prefix key, whatever its type, lets the stub through.
            if (config != null && config[xpath] == null) return null;
            return new ch_89_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_89_t() {
            // string
            repeat = config["/settings/channel/contents/ch_89/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_89/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_90")]
public class ch_90_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_90/";

    public static ch_90_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            // A new stub object is created on each call, so two calls with the same arguments
            // return distinct instances.
            return new ch_90_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_90_t() {
            // string
            repeat = config["/settings/channel/contents/ch_90/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_90/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_91")]
public class ch_91_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_91/";

    public static ch_91_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_91_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_91_t() {
            // string
            repeat = config["/settings/channel/contents/ch_91/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        // repeat is stored as held, with no conversion, including a value Create obtained through
        // TryString.
        if (repeat != null)
            config["/settings/channel/contents/ch_91/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

/// <summary>
/// Serializable marks the type as eligible for runtime serialization; "ch_92" matches the final
/// segment of the prefix below.
/// </summary>
[Serializable()]
[ThisXmlRoot("ch_92")]
public class ch_92_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_92/";

    public static ch_92_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_92_t() {
                href = path,
            };
        }
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_92_t() {
            // string
            repeat = config["/settings/channel/contents/ch_92/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_92/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_93")]
public class ch_93_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_93/";

    public static ch_93_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_93_t() {
                href = path,
            };
        }
        // Each call with config null performs its own GetConfig fetch; passing one shared table
        // avoids fetching once per class.
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_93_t() {
            // string
            repeat = config["/settings/channel/contents/ch_93/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_93/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}

[Serializable()]
[ThisXmlRoot("ch_94")]
public class ch_94_t : content_t
{
    internal const string xpath = "/settings/channel/contents/ch_94/";

    public static ch_94_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
        if (expand < 0)
        {
            if (config != null && config[xpath] == null) return null;
            return new ch_94_t() {
                href = path,
            };
        }
        // Example: expand = 1 with config null calls GetConfig(keeper.remain,
        // "/settings/channel/contents/ch_94/", 1), then reads
        // "/settings/channel/contents/ch_94/@repeat" from the result.
        if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
        expand--;
        var result = new ch_94_t() {
            // string
            repeat = config["/settings/channel/contents/ch_94/@repeat"].TryString(null),
            // title
            title = title_t.Create(keeper, accessor, config, xpath),
            // URL
            URL = URL_t.Create(keeper, accessor, config, xpath),
        };
        if (!result.AllPublicMemberIsNull()) return result;
        return null;
    }

    public void Config(Hashtable config)
    {
        if (repeat != null)
            config["/settings/channel/contents/ch_94/@repeat"] = repeat;
        if (title != null)
            title.Config(config, xpath);
        if (URL != null)
            URL.Config(config, xpath);
    }
}
}
