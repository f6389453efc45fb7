/*
 * Builds the ch_5 channel node. When expand is below zero it returns a stub holding the path as
 * href. Otherwise it reads title and URL from the config table under the key ch_5.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using SELREVIO.version_1_0.settings;
using SELREVIO.version_1_0.util;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.channel
{
        [ThisXmlRootAttribute("ch_5")]
        [Serializable]
        public class ch_5_t : content_t
        {
            public static ch_5_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
            {
                if(expand--<0)
                {
                    return new ch_5_t() { href = path };
                }
                
                // The accessor is called only for a null table. A table handed down from
                // contents_t is reused as it is.
                if(config==null) config= accessor.GetConfig(timer.remain);

                return new ch_5_t
                {
                    title = title_t.Create(timer, accessor, config, "ch_5"),
                    URL = URL_t.Create(timer, accessor, config, "ch_5"),
                };
            }
        }
}
