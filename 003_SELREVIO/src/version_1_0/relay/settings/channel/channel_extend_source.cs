/*
 * Defines forty-seven channel content types, ch_15_t through ch_61_t. Each is a content_t subclass
 * with one static Create factory, and the factories differ only in their class name and their text
 * key. Create either returns a bare reference that holds just the given path in href, or, when
 * expand is zero or more, builds a full entry whose title and URL come from title_t.Create and
 * URL_t.Create. Both of those calls share one config Hashtable. Create fetches that table from the
 * accessor, using the timer's remain value, only when the caller passes null; a caller that passes
 * a table in skips the fetch.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.IO;
using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
    /// <summary>
    /// Serializable marks the type for runtime serialization, and ThisXmlRoot names it "ch_15", the
    /// same text Create passes as the key to title_t.Create and URL_t.Create; the class declares no
    /// fields, so href, title and URL all come from content_t.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("ch_15")]
    public class ch_15_t : content_t {
        /// <summary>
        /// Returns a new ch_15_t on every call; nothing is cached here, so two calls with the same
        /// arguments give two separate objects.
        /// </summary>
        public static ch_15_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            // The comparison reads expand before the post-decrement, so expand 0 gives 0<0, which
            // is false, and builds the full entry, while expand -1 gives the bare reference.
            if(expand--<0){
                // The bare reference sets only href from path, which is not checked, so a null
                // path gives a null href; title and URL keep their defaults.
                return new ch_15_t(){
                    href = path,
                };
            }
            // When config is non-null, GetConfig is not called at all and the caller's table goes
            // straight to both child factories.
            if(config==null){
                // timer.remain is read at this point and handed to GetConfig; with config null, a
                // null accessor or timer throws NullReferenceException here.
                config = accessor.GetConfig(timer.remain);
            }
            
            // title_t.Create runs before URL_t.Create; if either throws, the exception leaves
            // Create and no partly built ch_15_t is returned.
            return new ch_15_t(){
                title = title_t.Create(timer, accessor, config, "ch_15"),
                URL = URL_t.Create(timer, accessor, config, "ch_15"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_16")]
    public class ch_16_t : content_t {
        public static ch_16_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_16_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_16_t(){
                title = title_t.Create(timer, accessor, config, "ch_16"),
                URL = URL_t.Create(timer, accessor, config, "ch_16"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_17")]
    public class ch_17_t : content_t {
        public static ch_17_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_17_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_17_t(){
                title = title_t.Create(timer, accessor, config, "ch_17"),
                URL = URL_t.Create(timer, accessor, config, "ch_17"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_18")]
    public class ch_18_t : content_t {
        public static ch_18_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_18_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_18_t(){
                title = title_t.Create(timer, accessor, config, "ch_18"),
                URL = URL_t.Create(timer, accessor, config, "ch_18"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_19")]
    public class ch_19_t : content_t {
        public static ch_19_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_19_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_19_t(){
                title = title_t.Create(timer, accessor, config, "ch_19"),
                URL = URL_t.Create(timer, accessor, config, "ch_19"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_20")]
    public class ch_20_t : content_t {
        public static ch_20_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_20_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_20_t(){
                title = title_t.Create(timer, accessor, config, "ch_20"),
                URL = URL_t.Create(timer, accessor, config, "ch_20"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_21")]
    public class ch_21_t : content_t {
        public static ch_21_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_21_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_21_t(){
                title = title_t.Create(timer, accessor, config, "ch_21"),
                URL = URL_t.Create(timer, accessor, config, "ch_21"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_22")]
    public class ch_22_t : content_t {
        public static ch_22_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_22_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_22_t(){
                title = title_t.Create(timer, accessor, config, "ch_22"),
                URL = URL_t.Create(timer, accessor, config, "ch_22"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_23")]
    public class ch_23_t : content_t {
        public static ch_23_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_23_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_23_t(){
                title = title_t.Create(timer, accessor, config, "ch_23"),
                URL = URL_t.Create(timer, accessor, config, "ch_23"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_24")]
    public class ch_24_t : content_t {
        public static ch_24_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_24_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_24_t(){
                title = title_t.Create(timer, accessor, config, "ch_24"),
                URL = URL_t.Create(timer, accessor, config, "ch_24"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_25")]
    public class ch_25_t : content_t {
        public static ch_25_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_25_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_25_t(){
                title = title_t.Create(timer, accessor, config, "ch_25"),
                URL = URL_t.Create(timer, accessor, config, "ch_25"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_26")]
    public class ch_26_t : content_t {
        public static ch_26_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_26_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_26_t(){
                title = title_t.Create(timer, accessor, config, "ch_26"),
                URL = URL_t.Create(timer, accessor, config, "ch_26"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_27")]
    public class ch_27_t : content_t {
        public static ch_27_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_27_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_27_t(){
                title = title_t.Create(timer, accessor, config, "ch_27"),
                URL = URL_t.Create(timer, accessor, config, "ch_27"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_28")]
    public class ch_28_t : content_t {
        public static ch_28_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_28_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_28_t(){
                title = title_t.Create(timer, accessor, config, "ch_28"),
                URL = URL_t.Create(timer, accessor, config, "ch_28"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_29")]
    public class ch_29_t : content_t {
        public static ch_29_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_29_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_29_t(){
                title = title_t.Create(timer, accessor, config, "ch_29"),
                URL = URL_t.Create(timer, accessor, config, "ch_29"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_30")]
    public class ch_30_t : content_t {
        public static ch_30_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_30_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_30_t(){
                title = title_t.Create(timer, accessor, config, "ch_30"),
                URL = URL_t.Create(timer, accessor, config, "ch_30"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_31")]
    public class ch_31_t : content_t {
        public static ch_31_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_31_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_31_t(){
                title = title_t.Create(timer, accessor, config, "ch_31"),
                URL = URL_t.Create(timer, accessor, config, "ch_31"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_32")]
    public class ch_32_t : content_t {
        public static ch_32_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_32_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_32_t(){
                title = title_t.Create(timer, accessor, config, "ch_32"),
                URL = URL_t.Create(timer, accessor, config, "ch_32"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_33")]
    public class ch_33_t : content_t {
        public static ch_33_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_33_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_33_t(){
                title = title_t.Create(timer, accessor, config, "ch_33"),
                URL = URL_t.Create(timer, accessor, config, "ch_33"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_34")]
    public class ch_34_t : content_t {
        public static ch_34_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_34_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_34_t(){
                title = title_t.Create(timer, accessor, config, "ch_34"),
                URL = URL_t.Create(timer, accessor, config, "ch_34"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_35")]
    public class ch_35_t : content_t {
        public static ch_35_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_35_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_35_t(){
                title = title_t.Create(timer, accessor, config, "ch_35"),
                URL = URL_t.Create(timer, accessor, config, "ch_35"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_36")]
    public class ch_36_t : content_t {
        public static ch_36_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_36_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_36_t(){
                title = title_t.Create(timer, accessor, config, "ch_36"),
                URL = URL_t.Create(timer, accessor, config, "ch_36"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_37")]
    public class ch_37_t : content_t {
        public static ch_37_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_37_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_37_t(){
                title = title_t.Create(timer, accessor, config, "ch_37"),
                URL = URL_t.Create(timer, accessor, config, "ch_37"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_38")]
    public class ch_38_t : content_t {
        public static ch_38_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_38_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_38_t(){
                title = title_t.Create(timer, accessor, config, "ch_38"),
                URL = URL_t.Create(timer, accessor, config, "ch_38"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_39")]
    public class ch_39_t : content_t {
        public static ch_39_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_39_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_39_t(){
                title = title_t.Create(timer, accessor, config, "ch_39"),
                URL = URL_t.Create(timer, accessor, config, "ch_39"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_40")]
    public class ch_40_t : content_t {
        public static ch_40_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_40_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_40_t(){
                title = title_t.Create(timer, accessor, config, "ch_40"),
                URL = URL_t.Create(timer, accessor, config, "ch_40"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_41")]
    public class ch_41_t : content_t {
        public static ch_41_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_41_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_41_t(){
                title = title_t.Create(timer, accessor, config, "ch_41"),
                URL = URL_t.Create(timer, accessor, config, "ch_41"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_42")]
    public class ch_42_t : content_t {
        public static ch_42_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_42_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_42_t(){
                title = title_t.Create(timer, accessor, config, "ch_42"),
                URL = URL_t.Create(timer, accessor, config, "ch_42"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_43")]
    public class ch_43_t : content_t {
        public static ch_43_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_43_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_43_t(){
                title = title_t.Create(timer, accessor, config, "ch_43"),
                URL = URL_t.Create(timer, accessor, config, "ch_43"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_44")]
    public class ch_44_t : content_t {
        public static ch_44_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_44_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_44_t(){
                title = title_t.Create(timer, accessor, config, "ch_44"),
                URL = URL_t.Create(timer, accessor, config, "ch_44"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_45")]
    public class ch_45_t : content_t {
        public static ch_45_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_45_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_45_t(){
                title = title_t.Create(timer, accessor, config, "ch_45"),
                URL = URL_t.Create(timer, accessor, config, "ch_45"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_46")]
    public class ch_46_t : content_t {
        public static ch_46_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_46_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_46_t(){
                title = title_t.Create(timer, accessor, config, "ch_46"),
                URL = URL_t.Create(timer, accessor, config, "ch_46"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_47")]
    public class ch_47_t : content_t {
        public static ch_47_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_47_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_47_t(){
                title = title_t.Create(timer, accessor, config, "ch_47"),
                URL = URL_t.Create(timer, accessor, config, "ch_47"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_48")]
    public class ch_48_t : content_t {
        public static ch_48_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_48_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_48_t(){
                title = title_t.Create(timer, accessor, config, "ch_48"),
                URL = URL_t.Create(timer, accessor, config, "ch_48"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_49")]
    public class ch_49_t : content_t {
        public static ch_49_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_49_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_49_t(){
                title = title_t.Create(timer, accessor, config, "ch_49"),
                URL = URL_t.Create(timer, accessor, config, "ch_49"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_50")]
    public class ch_50_t : content_t {
        public static ch_50_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_50_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_50_t(){
                title = title_t.Create(timer, accessor, config, "ch_50"),
                URL = URL_t.Create(timer, accessor, config, "ch_50"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_51")]
    public class ch_51_t : content_t {
        public static ch_51_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_51_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_51_t(){
                title = title_t.Create(timer, accessor, config, "ch_51"),
                URL = URL_t.Create(timer, accessor, config, "ch_51"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_52")]
    public class ch_52_t : content_t {
        public static ch_52_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_52_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_52_t(){
                title = title_t.Create(timer, accessor, config, "ch_52"),
                URL = URL_t.Create(timer, accessor, config, "ch_52"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_53")]
    public class ch_53_t : content_t {
        public static ch_53_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_53_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_53_t(){
                title = title_t.Create(timer, accessor, config, "ch_53"),
                URL = URL_t.Create(timer, accessor, config, "ch_53"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_54")]
    public class ch_54_t : content_t {
        public static ch_54_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_54_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_54_t(){
                title = title_t.Create(timer, accessor, config, "ch_54"),
                URL = URL_t.Create(timer, accessor, config, "ch_54"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_55")]
    public class ch_55_t : content_t {
        public static ch_55_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_55_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_55_t(){
                title = title_t.Create(timer, accessor, config, "ch_55"),
                URL = URL_t.Create(timer, accessor, config, "ch_55"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_56")]
    public class ch_56_t : content_t {
        public static ch_56_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_56_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_56_t(){
                title = title_t.Create(timer, accessor, config, "ch_56"),
                URL = URL_t.Create(timer, accessor, config, "ch_56"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_57")]
    public class ch_57_t : content_t {
        public static ch_57_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_57_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_57_t(){
                title = title_t.Create(timer, accessor, config, "ch_57"),
                URL = URL_t.Create(timer, accessor, config, "ch_57"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_58")]
    public class ch_58_t : content_t {
        public static ch_58_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_58_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_58_t(){
                title = title_t.Create(timer, accessor, config, "ch_58"),
                URL = URL_t.Create(timer, accessor, config, "ch_58"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_59")]
    public class ch_59_t : content_t {
        public static ch_59_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_59_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_59_t(){
                title = title_t.Create(timer, accessor, config, "ch_59"),
                URL = URL_t.Create(timer, accessor, config, "ch_59"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_60")]
    public class ch_60_t : content_t {
        public static ch_60_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_60_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_60_t(){
                title = title_t.Create(timer, accessor, config, "ch_60"),
                URL = URL_t.Create(timer, accessor, config, "ch_60"),
                
            };
        }
    }
    [Serializable()]
    [ThisXmlRoot("ch_61")]
    public class ch_61_t : content_t {
        public static ch_61_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config){
            if(expand--<0){
                return new ch_61_t(){
                    href = path,
                };
            }
            if(config==null){
                config = accessor.GetConfig(timer.remain);
            }
            
            return new ch_61_t(){
                title = title_t.Create(timer, accessor, config, "ch_61"),
                URL = URL_t.Create(timer, accessor, config, "ch_61"),
                
            };
        }
    }
}
