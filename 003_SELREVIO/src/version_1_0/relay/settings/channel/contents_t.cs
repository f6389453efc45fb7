/*
 * Builds the channel contents tree from a configuration Hashtable. contents_t.Create either
 * returns a stub that carries only an href, or, when the expand count allows, fills storage_drive,
 * default and ch_1 through ch_99 by calling each child's Create. Expand is decremented once per
 * level, so a single value sets how deep the tree is built before children fall back to href
 * stubs. A table fetched at the top is handed on to every child, and default_t and the numbered
 * channel types share content_t's href, title and URL shape.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;
using SELREVIO.version_1_0.settings;
using SELREVIO.version_1_0.util;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.channel
{
    /// <summary>
    /// Holds one field per child node. A stub instance sets only href and leaves every child field
    /// null.
    /// </summary>
    [ThisXmlRootAttribute("contents")]
    [Serializable]
    public class contents_t
    {
        /// <summary>
        /// Set only on stubs, which are returned when expand is below zero. An expanded instance
        /// leaves href null, so href is filled only for nodes that were not expanded.
        /// </summary>
        [ThisXmlAttribute]
        public string href;

        /// <summary>
        /// Built from a single config key, independent of expand. It is null when that key is
        /// absent.
        /// </summary>
        [ThisXmlElement(Order = 0)]
        public storage_drive_t storage_drive;
        /// <summary>
        /// The verbatim identifier form lets the C# keyword default serve as the field name. Its
        /// child path segment is default/.
        /// </summary>
        [ThisXmlElement(Order = 1)]
        public default_t @default;
        /// <summary>
        /// Order values rise by one in declaration order: storage_drive is 0, default is 1, and
        /// each ch_n is at n+1, ending with ch_99 at 100. Any added or moved field has to keep this
        /// sequence consistent.
        /// </summary>
        [ThisXmlElement(Order = 2)]
        public ch_1_t ch_1;
        [ThisXmlElement(Order = 3)]
        public ch_2_t ch_2;
        [ThisXmlElement(Order = 4)]
        public ch_3_t ch_3;
        [ThisXmlElement(Order = 5)]
        public ch_4_t ch_4;
        [ThisXmlElement(Order = 6)]
        public ch_5_t ch_5;
        [ThisXmlElement(Order = 7)]
        public ch_6_t ch_6;
        [ThisXmlElement(Order = 8)]
        public ch_7_t ch_7;
        [ThisXmlElement(Order = 9)]
        public ch_8_t ch_8;
        [ThisXmlElement(Order = 10)]
        public ch_9_t ch_9;
        [ThisXmlElement(Order = 11)]
        public ch_10_t ch_10;
        [ThisXmlElement(Order = 12)]
        public ch_11_t ch_11;
        [ThisXmlElement(Order = 13)]
        public ch_12_t ch_12;
        [ThisXmlElement(Order = 14)]
        public ch_13_t ch_13;
        [ThisXmlElement(Order = 15)]
        public ch_14_t ch_14;
        [ThisXmlElement(Order = 16)]
        public ch_15_t ch_15;
        [ThisXmlElement(Order = 17)]
        public ch_16_t ch_16;
        [ThisXmlElement(Order = 18)]
        public ch_17_t ch_17;
        [ThisXmlElement(Order = 19)]
        public ch_18_t ch_18;
        [ThisXmlElement(Order = 20)]
        public ch_19_t ch_19;
        [ThisXmlElement(Order = 21)]
        public ch_20_t ch_20;
        [ThisXmlElement(Order = 22)]
        public ch_21_t ch_21;
        [ThisXmlElement(Order = 23)]
        public ch_22_t ch_22;
        [ThisXmlElement(Order = 24)]
        public ch_23_t ch_23;
        [ThisXmlElement(Order = 25)]
        public ch_24_t ch_24;
        [ThisXmlElement(Order = 26)]
        public ch_25_t ch_25;
        [ThisXmlElement(Order = 27)]
        public ch_26_t ch_26;
        [ThisXmlElement(Order = 28)]
        public ch_27_t ch_27;
        [ThisXmlElement(Order = 29)]
        public ch_28_t ch_28;
        [ThisXmlElement(Order = 30)]
        public ch_29_t ch_29;
        [ThisXmlElement(Order = 31)]
        public ch_30_t ch_30;
        [ThisXmlElement(Order = 32)]
        public ch_31_t ch_31;
        [ThisXmlElement(Order = 33)]
        public ch_32_t ch_32;
        [ThisXmlElement(Order = 34)]
        public ch_33_t ch_33;
        [ThisXmlElement(Order = 35)]
        public ch_34_t ch_34;
        [ThisXmlElement(Order = 36)]
        public ch_35_t ch_35;
        [ThisXmlElement(Order = 37)]
        public ch_36_t ch_36;
        [ThisXmlElement(Order = 38)]
        public ch_37_t ch_37;
        [ThisXmlElement(Order = 39)]
        public ch_38_t ch_38;
        [ThisXmlElement(Order = 40)]
        public ch_39_t ch_39;
        [ThisXmlElement(Order = 41)]
        public ch_40_t ch_40;
        [ThisXmlElement(Order = 42)]
        public ch_41_t ch_41;
        [ThisXmlElement(Order = 43)]
        public ch_42_t ch_42;
        [ThisXmlElement(Order = 44)]
        public ch_43_t ch_43;
        [ThisXmlElement(Order = 45)]
        public ch_44_t ch_44;
        [ThisXmlElement(Order = 46)]
        public ch_45_t ch_45;
        [ThisXmlElement(Order = 47)]
        public ch_46_t ch_46;
        [ThisXmlElement(Order = 48)]
        public ch_47_t ch_47;
        [ThisXmlElement(Order = 49)]
        public ch_48_t ch_48;
        [ThisXmlElement(Order = 50)]
        public ch_49_t ch_49;
        [ThisXmlElement(Order = 51)]
        public ch_50_t ch_50;
        [ThisXmlElement(Order = 52)]
        public ch_51_t ch_51;
        [ThisXmlElement(Order = 53)]
        public ch_52_t ch_52;
        [ThisXmlElement(Order = 54)]
        public ch_53_t ch_53;
        [ThisXmlElement(Order = 55)]
        public ch_54_t ch_54;
        [ThisXmlElement(Order = 56)]
        public ch_55_t ch_55;
        [ThisXmlElement(Order = 57)]
        public ch_56_t ch_56;
        [ThisXmlElement(Order = 58)]
        public ch_57_t ch_57;
        [ThisXmlElement(Order = 59)]
        public ch_58_t ch_58;
        [ThisXmlElement(Order = 60)]
        public ch_59_t ch_59;
        [ThisXmlElement(Order = 61)]
        public ch_60_t ch_60;
        [ThisXmlElement(Order = 62)]
        public ch_61_t ch_61;
        [ThisXmlElement(Order = 63)]
        public ch_62_t ch_62;
        [ThisXmlElement(Order = 64)]
        public ch_63_t ch_63;
        [ThisXmlElement(Order = 65)]
        public ch_64_t ch_64;
        [ThisXmlElement(Order = 66)]
        public ch_65_t ch_65;
        [ThisXmlElement(Order = 67)]
        public ch_66_t ch_66;
        [ThisXmlElement(Order = 68)]
        public ch_67_t ch_67;
        [ThisXmlElement(Order = 69)]
        public ch_68_t ch_68;
        [ThisXmlElement(Order = 70)]
        public ch_69_t ch_69;
        [ThisXmlElement(Order = 71)]
        public ch_70_t ch_70;
        [ThisXmlElement(Order = 72)]
        public ch_71_t ch_71;
        [ThisXmlElement(Order = 73)]
        public ch_72_t ch_72;
        [ThisXmlElement(Order = 74)]
        public ch_73_t ch_73;
        [ThisXmlElement(Order = 75)]
        public ch_74_t ch_74;
        [ThisXmlElement(Order = 76)]
        public ch_75_t ch_75;
        [ThisXmlElement(Order = 77)]
        public ch_76_t ch_76;
        [ThisXmlElement(Order = 78)]
        public ch_77_t ch_77;
        [ThisXmlElement(Order = 79)]
        public ch_78_t ch_78;
        [ThisXmlElement(Order = 80)]
        public ch_79_t ch_79;
        [ThisXmlElement(Order = 81)]
        public ch_80_t ch_80;
        [ThisXmlElement(Order = 82)]
        public ch_81_t ch_81;
        [ThisXmlElement(Order = 83)]
        public ch_82_t ch_82;
        [ThisXmlElement(Order = 84)]
        public ch_83_t ch_83;
        [ThisXmlElement(Order = 85)]
        public ch_84_t ch_84;
        [ThisXmlElement(Order = 86)]
        public ch_85_t ch_85;
        [ThisXmlElement(Order = 87)]
        public ch_86_t ch_86;
        [ThisXmlElement(Order = 88)]
        public ch_87_t ch_87;
        [ThisXmlElement(Order = 89)]
        public ch_88_t ch_88;
        [ThisXmlElement(Order = 90)]
        public ch_89_t ch_89;
        [ThisXmlElement(Order = 91)]
        public ch_90_t ch_90;
        [ThisXmlElement(Order = 92)]
        public ch_91_t ch_91;
        [ThisXmlElement(Order = 93)]
        public ch_92_t ch_92;
        [ThisXmlElement(Order = 94)]
        public ch_93_t ch_93;
        [ThisXmlElement(Order = 95)]
        public ch_94_t ch_94;
        [ThisXmlElement(Order = 96)]
        public ch_95_t ch_95;
        [ThisXmlElement(Order = 97)]
        public ch_96_t ch_96;
        [ThisXmlElement(Order = 98)]
        public ch_97_t ch_97;
        [ThisXmlElement(Order = 99)]
        public ch_98_t ch_98;
        [ThisXmlElement(Order = 100)]
        public ch_99_t ch_99;


        /// <summary>
        /// When expand is 0 or more, every child is built in one object initializer. Each child
        /// receives the decremented expand, the shared timer and accessor, and the same config
        /// table. Example: expand 1 expands this object and calls the children with 0, which also
        /// expand (0&lt;0 is false) and fill title and URL. Expand 0 calls the children with -1,
        /// and each returns a stub whose href is the path AppendIf produced for its segment.
        /// </summary>
        public static contents_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
        {
            // The post-decrement means the test sees the incoming value and the decrement happens
            // after it. So -1 returns a stub, while 0 proceeds with expand now at -1.
            if(expand--<0)
            {
                // The stub keeps the caller's path as href and leaves every child field null,
                // including storage_drive.
                return new contents_t() { href = path };
            }
            
            // Loading the table before any child is built hands every child a non-null table, so
            // their own null checks skip the accessor call. This holds only when GetConfig returns
            // non-null.
            if(config==null) config= accessor.GetConfig(timer.remain);

			// Initializers run in the written order, so storage_drive is read first and the
			// channels follow from default through ch_99. Each child's path is path.AppendIf
			// applied to that child's own segment, such as ch_7/ for ch_7. Because the expanded
			// contents object sets no href, path is used here only to form these child paths.
			return new contents_t
			{
				storage_drive = storage_drive_t.Create(timer, accessor, config),
				@default = default_t.Create(path.AppendIf("default/"), expand, timer, accessor, config),
				ch_1 = ch_1_t.Create(path.AppendIf("ch_1/"), expand, timer, accessor, config),
				ch_2 = ch_2_t.Create(path.AppendIf("ch_2/"), expand, timer, accessor, config),
				ch_3 = ch_3_t.Create(path.AppendIf("ch_3/"), expand, timer, accessor, config),
				ch_4 = ch_4_t.Create(path.AppendIf("ch_4/"), expand, timer, accessor, config),
				ch_5 = ch_5_t.Create(path.AppendIf("ch_5/"), expand, timer, accessor, config),
				ch_6 = ch_6_t.Create(path.AppendIf("ch_6/"), expand, timer, accessor, config),
				ch_7 = ch_7_t.Create(path.AppendIf("ch_7/"), expand, timer, accessor, config),
				ch_8 = ch_8_t.Create(path.AppendIf("ch_8/"), expand, timer, accessor, config),
				ch_9 = ch_9_t.Create(path.AppendIf("ch_9/"), expand, timer, accessor, config),
				ch_10 = ch_10_t.Create(path.AppendIf("ch_10/"), expand, timer, accessor, config),
				ch_11 = ch_11_t.Create(path.AppendIf("ch_11/"), expand, timer, accessor, config),
				ch_12 = ch_12_t.Create(path.AppendIf("ch_12/"), expand, timer, accessor, config),
				ch_13 = ch_13_t.Create(path.AppendIf("ch_13/"), expand, timer, accessor, config),
				ch_14 = ch_14_t.Create(path.AppendIf("ch_14/"), expand, timer, accessor, config),
				ch_15 = ch_15_t.Create(path.AppendIf("ch_15/"), expand, timer, accessor, config),
				ch_16 = ch_16_t.Create(path.AppendIf("ch_16/"), expand, timer, accessor, config),
				ch_17 = ch_17_t.Create(path.AppendIf("ch_17/"), expand, timer, accessor, config),
				ch_18 = ch_18_t.Create(path.AppendIf("ch_18/"), expand, timer, accessor, config),
				ch_19 = ch_19_t.Create(path.AppendIf("ch_19/"), expand, timer, accessor, config),
				ch_20 = ch_20_t.Create(path.AppendIf("ch_20/"), expand, timer, accessor, config),
				ch_21 = ch_21_t.Create(path.AppendIf("ch_21/"), expand, timer, accessor, config),
				ch_22 = ch_22_t.Create(path.AppendIf("ch_22/"), expand, timer, accessor, config),
				ch_23 = ch_23_t.Create(path.AppendIf("ch_23/"), expand, timer, accessor, config),
				ch_24 = ch_24_t.Create(path.AppendIf("ch_24/"), expand, timer, accessor, config),
				ch_25 = ch_25_t.Create(path.AppendIf("ch_25/"), expand, timer, accessor, config),
				ch_26 = ch_26_t.Create(path.AppendIf("ch_26/"), expand, timer, accessor, config),
				ch_27 = ch_27_t.Create(path.AppendIf("ch_27/"), expand, timer, accessor, config),
				ch_28 = ch_28_t.Create(path.AppendIf("ch_28/"), expand, timer, accessor, config),
				ch_29 = ch_29_t.Create(path.AppendIf("ch_29/"), expand, timer, accessor, config),
				ch_30 = ch_30_t.Create(path.AppendIf("ch_30/"), expand, timer, accessor, config),
				ch_31 = ch_31_t.Create(path.AppendIf("ch_31/"), expand, timer, accessor, config),
				ch_32 = ch_32_t.Create(path.AppendIf("ch_32/"), expand, timer, accessor, config),
				ch_33 = ch_33_t.Create(path.AppendIf("ch_33/"), expand, timer, accessor, config),
				ch_34 = ch_34_t.Create(path.AppendIf("ch_34/"), expand, timer, accessor, config),
				ch_35 = ch_35_t.Create(path.AppendIf("ch_35/"), expand, timer, accessor, config),
				ch_36 = ch_36_t.Create(path.AppendIf("ch_36/"), expand, timer, accessor, config),
				ch_37 = ch_37_t.Create(path.AppendIf("ch_37/"), expand, timer, accessor, config),
				ch_38 = ch_38_t.Create(path.AppendIf("ch_38/"), expand, timer, accessor, config),
				ch_39 = ch_39_t.Create(path.AppendIf("ch_39/"), expand, timer, accessor, config),
				ch_40 = ch_40_t.Create(path.AppendIf("ch_40/"), expand, timer, accessor, config),
				ch_41 = ch_41_t.Create(path.AppendIf("ch_41/"), expand, timer, accessor, config),
				ch_42 = ch_42_t.Create(path.AppendIf("ch_42/"), expand, timer, accessor, config),
				ch_43 = ch_43_t.Create(path.AppendIf("ch_43/"), expand, timer, accessor, config),
				ch_44 = ch_44_t.Create(path.AppendIf("ch_44/"), expand, timer, accessor, config),
				ch_45 = ch_45_t.Create(path.AppendIf("ch_45/"), expand, timer, accessor, config),
				ch_46 = ch_46_t.Create(path.AppendIf("ch_46/"), expand, timer, accessor, config),
				ch_47 = ch_47_t.Create(path.AppendIf("ch_47/"), expand, timer, accessor, config),
				ch_48 = ch_48_t.Create(path.AppendIf("ch_48/"), expand, timer, accessor, config),
				ch_49 = ch_49_t.Create(path.AppendIf("ch_49/"), expand, timer, accessor, config),
				ch_50 = ch_50_t.Create(path.AppendIf("ch_50/"), expand, timer, accessor, config),
				ch_51 = ch_51_t.Create(path.AppendIf("ch_51/"), expand, timer, accessor, config),
				ch_52 = ch_52_t.Create(path.AppendIf("ch_52/"), expand, timer, accessor, config),
				ch_53 = ch_53_t.Create(path.AppendIf("ch_53/"), expand, timer, accessor, config),
				ch_54 = ch_54_t.Create(path.AppendIf("ch_54/"), expand, timer, accessor, config),
				ch_55 = ch_55_t.Create(path.AppendIf("ch_55/"), expand, timer, accessor, config),
				ch_56 = ch_56_t.Create(path.AppendIf("ch_56/"), expand, timer, accessor, config),
				ch_57 = ch_57_t.Create(path.AppendIf("ch_57/"), expand, timer, accessor, config),
				ch_58 = ch_58_t.Create(path.AppendIf("ch_58/"), expand, timer, accessor, config),
				ch_59 = ch_59_t.Create(path.AppendIf("ch_59/"), expand, timer, accessor, config),
				ch_60 = ch_60_t.Create(path.AppendIf("ch_60/"), expand, timer, accessor, config),
				ch_61 = ch_61_t.Create(path.AppendIf("ch_61/"), expand, timer, accessor, config),
				ch_62 = ch_62_t.Create(path.AppendIf("ch_62/"), expand, timer, accessor, config),
				ch_63 = ch_63_t.Create(path.AppendIf("ch_63/"), expand, timer, accessor, config),
				ch_64 = ch_64_t.Create(path.AppendIf("ch_64/"), expand, timer, accessor, config),
				ch_65 = ch_65_t.Create(path.AppendIf("ch_65/"), expand, timer, accessor, config),
				ch_66 = ch_66_t.Create(path.AppendIf("ch_66/"), expand, timer, accessor, config),
				ch_67 = ch_67_t.Create(path.AppendIf("ch_67/"), expand, timer, accessor, config),
				ch_68 = ch_68_t.Create(path.AppendIf("ch_68/"), expand, timer, accessor, config),
				ch_69 = ch_69_t.Create(path.AppendIf("ch_69/"), expand, timer, accessor, config),
				ch_70 = ch_70_t.Create(path.AppendIf("ch_70/"), expand, timer, accessor, config),
				ch_71 = ch_71_t.Create(path.AppendIf("ch_71/"), expand, timer, accessor, config),
				ch_72 = ch_72_t.Create(path.AppendIf("ch_72/"), expand, timer, accessor, config),
				ch_73 = ch_73_t.Create(path.AppendIf("ch_73/"), expand, timer, accessor, config),
				ch_74 = ch_74_t.Create(path.AppendIf("ch_74/"), expand, timer, accessor, config),
				ch_75 = ch_75_t.Create(path.AppendIf("ch_75/"), expand, timer, accessor, config),
				ch_76 = ch_76_t.Create(path.AppendIf("ch_76/"), expand, timer, accessor, config),
				ch_77 = ch_77_t.Create(path.AppendIf("ch_77/"), expand, timer, accessor, config),
				ch_78 = ch_78_t.Create(path.AppendIf("ch_78/"), expand, timer, accessor, config),
				ch_79 = ch_79_t.Create(path.AppendIf("ch_79/"), expand, timer, accessor, config),
				ch_80 = ch_80_t.Create(path.AppendIf("ch_80/"), expand, timer, accessor, config),
				ch_81 = ch_81_t.Create(path.AppendIf("ch_81/"), expand, timer, accessor, config),
				ch_82 = ch_82_t.Create(path.AppendIf("ch_82/"), expand, timer, accessor, config),
				ch_83 = ch_83_t.Create(path.AppendIf("ch_83/"), expand, timer, accessor, config),
				ch_84 = ch_84_t.Create(path.AppendIf("ch_84/"), expand, timer, accessor, config),
				ch_85 = ch_85_t.Create(path.AppendIf("ch_85/"), expand, timer, accessor, config),
				ch_86 = ch_86_t.Create(path.AppendIf("ch_86/"), expand, timer, accessor, config),
				ch_87 = ch_87_t.Create(path.AppendIf("ch_87/"), expand, timer, accessor, config),
				ch_88 = ch_88_t.Create(path.AppendIf("ch_88/"), expand, timer, accessor, config),
				ch_89 = ch_89_t.Create(path.AppendIf("ch_89/"), expand, timer, accessor, config),
				ch_90 = ch_90_t.Create(path.AppendIf("ch_90/"), expand, timer, accessor, config),
				ch_91 = ch_91_t.Create(path.AppendIf("ch_91/"), expand, timer, accessor, config),
				ch_92 = ch_92_t.Create(path.AppendIf("ch_92/"), expand, timer, accessor, config),
				ch_93 = ch_93_t.Create(path.AppendIf("ch_93/"), expand, timer, accessor, config),
				ch_94 = ch_94_t.Create(path.AppendIf("ch_94/"), expand, timer, accessor, config),
				ch_95 = ch_95_t.Create(path.AppendIf("ch_95/"), expand, timer, accessor, config),
				ch_96 = ch_96_t.Create(path.AppendIf("ch_96/"), expand, timer, accessor, config),
				ch_97 = ch_97_t.Create(path.AppendIf("ch_97/"), expand, timer, accessor, config),
				ch_98 = ch_98_t.Create(path.AppendIf("ch_98/"), expand, timer, accessor, config),
				ch_99 = ch_99_t.Create(path.AppendIf("ch_99/"), expand, timer, accessor, config),
			};
        }
    }

    /// <summary>
    /// Carries one text value taken from the config table.
    /// </summary>
    [ThisXmlRootAttribute("storage_drive")]
    [Serializable]
    public class storage_drive_t
    {
        /// <summary>
        /// XmlText makes this string the element's content rather than a child element or an
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Unlike the other Create methods, this one takes no path or expand, so it never yields a
        /// stub. contents_t calls it whenever it expands, and the result is either a filled object
        /// or null.
        /// </summary>
        public static storage_drive_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            // The same fallback as the other factories: a null table is fetched with timer.remain,
            // and a table passed down from contents_t is used as it is.
            if(config==null) config= accessor.GetConfig(timer.remain);

            // The key is fixed. The Hashtable indexer returns null for a missing key, so a missing
            // key and a stored null are treated the same here.
            var value=config["channel.contents.storage_drive"];
            if(value!=null)
            {
                // ToString turns any stored value into text; for example, a stored number 3
                // becomes "3".
                return new storage_drive_t { text = value.ToString() };
            }

            // Returning null instead of an empty object leaves contents_t.storage_drive null when
            // the key is missing.
            return null;
        }
    }

    /// <summary>
    /// Common base for default_t and every ch_n_t: href is used for stubs, and title and URL for
    /// expanded nodes. It has no Create of its own; each subclass supplies a static Create that
    /// returns its own type.
    /// </summary>
    [ThisXmlRootAttribute("content")]
    [Serializable]
    public class content_t
    {
        /// <summary>
        /// Filled only on stubs. Expanded subclass instances leave it null.
        /// </summary>
        [ThisXmlAttribute]
        public string href;

        /// <summary>
        /// Built by title_t.Create from the shared config table, using the subclass's own key
        /// string, such as default or ch_3.
        /// </summary>
        [ThisXmlElement(Order = 0)]
        public title_t title;

        /// <summary>
        /// Built by URL_t.Create with the same key string as title, so in every subclass shown,
        /// title and URL of one node come from one key.
        /// </summary>
        [ThisXmlElement(Order = 1)]
        public URL_t URL;
    }

    /// <summary>
    /// Node for the default entry. It mirrors the numbered channel types except that it reads
    /// config under the key default.
    /// </summary>
    [ThisXmlRootAttribute("default")]
    [Serializable]
    public class default_t : content_t
    {
        /// <summary>
        /// Expand is tested and decremented, but the new value is not passed on, because
        /// title_t.Create and URL_t.Create take no expand. Here it only decides between a stub and
        /// an expanded node.
        /// </summary>
        public static default_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
        {
            // An expand of -1 or lower returns a stub; 0 or above expands.
            if(expand--<0)
            {
                return new default_t() { href = path };
            }
            
            // When contents_t calls this method the table is already present. A direct caller that
            // passes null gets it loaded here.
            if(config==null) config= accessor.GetConfig(timer.remain);

            // The timer and accessor go to both child factories along with config, and the key
            // string selects which entries they read.
            return new default_t
            {
                title = title_t.Create(timer, accessor, config, "default"),
                URL = URL_t.Create(timer, accessor, config, "default"),
            };
        }
    }
}
