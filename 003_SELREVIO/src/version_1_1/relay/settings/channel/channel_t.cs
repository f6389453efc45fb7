/*
 * Maps the channel section of a flat hashtable, keyed by path strings, to an object tree and back:
 * Create reads the table once and shares it with each child's Create, while Config asks each
 * non-null child to write its own keys.
 */
using SELREVIO.version_1_1.util;
using System;
using System.Collections;
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.relay.settings.channel
{
    /// <summary>
    /// Channelタグ
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("channel")]
    public class channel_t
    {
        internal const string xpath = "/settings/channel/";

        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public contents_t contents;

        [ThisXmlElement]
        public initial_channel_t initial_channel;

        [ThisXmlElement]
        public schedule_file_t schedule_file;

        public static channel_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            // A negative depth means no more expansion: the result is only a reference carrying
            // href, or null when a supplied table has no entry for this section.
            if (expand < 0)
            {
                if (config != null && config[xpath] == null)
                    return null;
                return new channel_t()
                {
                    href = path,
                };
            }

            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath, expand);
            // Contents receives one level less, so a depth of 1 here reaches contents as 0.
            expand--;

            channel_t result = new channel_t()
            {
                contents = contents_t.Create(path.AppendIf("contents/"), expand, keeper, accessor, config),
                initial_channel = initial_channel_t.Create(keeper, accessor, config),
                schedule_file = schedule_file_t.Create(keeper, accessor, config)
            };

            // An object whose children all came back empty, as judged by AllPublicMemberIsNull, is
            // reported to the caller as absent.
            if (result.AllPublicMemberIsNull() == false)
                return result;
            return null;
        }

        public void Config(Hashtable config)
        {
            if (contents != null) contents.Config(config);
            if (initial_channel != null) initial_channel.Config(config);
            if (schedule_file != null) schedule_file.Config(config);
        }

    }
}
