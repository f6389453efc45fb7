/*
 * Maps the /settings/channel/contents part of a configuration onto a tree of serializable objects:
 * a contents root holding a storage drive text node, a home entry and ninety-nine numbered channel
 * entries. Each Create method reads from a Hashtable keyed by xpath strings; a level that gets no
 * table fetches one through accessor.GetConfig and hands it down, so its children read from that
 * same table. The expand depth drops by one per level, and a level reached with a negative depth
 * yields only a stub carrying its href instead of its content. A level that finds nothing returns
 * null instead of an empty object. The Config methods walk the same tree the other way, writing
 * each non-null member back into a Hashtable under the keys Create reads.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
namespace SELREVIO.version_1_1.relay.settings.channel {
	/// <summary>
	/// Root of the channel contents tree. The field order below is also the order in which Create
	/// builds the children and Config writes them back.
	/// </summary>
	[ Serializable ]
	[ ThisXmlRoot( "contents" ) ]
	public class contents_t{
		/// <summary>
		/// Key for this level, with a trailing slash. The stub check in Create looks up exactly
		/// this string, and it is the path passed to GetConfig. The child classes spell out this
		/// prefix literally in their own xpath constants instead of building on it, so changing it
		/// means editing each of them too.
		/// </summary>
		internal const string xpath = "/settings/channel/contents/";
		/// <summary>
		/// Set only on the stub branch of Create, where it holds the caller's path instead of
		/// loaded children. The full branch leaves it null, so it never counts toward the all-null
		/// check there.
		/// </summary>
		[ ThisXmlAttribute ] public string href;
		/// <summary>
		/// Filled by storage_drive_t.Create, which takes no depth, so the value is loaded whenever
		/// this level is expanded at all.
		/// </summary>
		[ ThisXmlElement ] public storage_drive_t storage_drive;
		[ ThisXmlElement ] public  home_t home;  
		/// <summary>
		/// ch_01 through ch_99 each have their own class and xpath constant. Adding or removing a
		/// channel means touching the field here, its line in the Create initializer and its line
		/// in Config, keeping the same order.
		/// </summary>
		[ ThisXmlElement ] public  ch_01_t ch_01;  
		[ ThisXmlElement ] public  ch_02_t ch_02;  
		[ ThisXmlElement ] public  ch_03_t ch_03;  
		[ ThisXmlElement ] public  ch_04_t ch_04;  
		[ ThisXmlElement ] public  ch_05_t ch_05;  
		[ ThisXmlElement ] public  ch_06_t ch_06;  
		[ ThisXmlElement ] public  ch_07_t ch_07;  
		[ ThisXmlElement ] public  ch_08_t ch_08;  
		[ ThisXmlElement ] public  ch_09_t ch_09;  
		[ ThisXmlElement ] public  ch_10_t ch_10;  
		[ ThisXmlElement ] public  ch_11_t ch_11;  
		[ ThisXmlElement ] public  ch_12_t ch_12;  
		[ ThisXmlElement ] public  ch_13_t ch_13;  
		[ ThisXmlElement ] public  ch_14_t ch_14;  
		[ ThisXmlElement ] public  ch_15_t ch_15;  
		[ ThisXmlElement ] public  ch_16_t ch_16;  
		[ ThisXmlElement ] public  ch_17_t ch_17;  
		[ ThisXmlElement ] public  ch_18_t ch_18;  
		[ ThisXmlElement ] public  ch_19_t ch_19;  
		[ ThisXmlElement ] public  ch_20_t ch_20;  
		[ ThisXmlElement ] public  ch_21_t ch_21;  
		[ ThisXmlElement ] public  ch_22_t ch_22;  
		[ ThisXmlElement ] public  ch_23_t ch_23;  
		[ ThisXmlElement ] public  ch_24_t ch_24;  
		[ ThisXmlElement ] public  ch_25_t ch_25;  
		[ ThisXmlElement ] public  ch_26_t ch_26;  
		[ ThisXmlElement ] public  ch_27_t ch_27;  
		[ ThisXmlElement ] public  ch_28_t ch_28;  
		[ ThisXmlElement ] public  ch_29_t ch_29;  
		[ ThisXmlElement ] public  ch_30_t ch_30;  
		[ ThisXmlElement ] public  ch_31_t ch_31;  
		[ ThisXmlElement ] public  ch_32_t ch_32;  
		[ ThisXmlElement ] public  ch_33_t ch_33;  
		[ ThisXmlElement ] public  ch_34_t ch_34;  
		[ ThisXmlElement ] public  ch_35_t ch_35;  
		[ ThisXmlElement ] public  ch_36_t ch_36;  
		[ ThisXmlElement ] public  ch_37_t ch_37;  
		[ ThisXmlElement ] public  ch_38_t ch_38;  
		[ ThisXmlElement ] public  ch_39_t ch_39;  
		[ ThisXmlElement ] public  ch_40_t ch_40;  
		[ ThisXmlElement ] public  ch_41_t ch_41;  
		[ ThisXmlElement ] public  ch_42_t ch_42;  
		[ ThisXmlElement ] public  ch_43_t ch_43;  
		[ ThisXmlElement ] public  ch_44_t ch_44;  
		[ ThisXmlElement ] public  ch_45_t ch_45;  
		[ ThisXmlElement ] public  ch_46_t ch_46;  
		[ ThisXmlElement ] public  ch_47_t ch_47;  
		[ ThisXmlElement ] public  ch_48_t ch_48;  
		[ ThisXmlElement ] public  ch_49_t ch_49;  
		[ ThisXmlElement ] public  ch_50_t ch_50;  
		[ ThisXmlElement ] public  ch_51_t ch_51;  
		[ ThisXmlElement ] public  ch_52_t ch_52;  
		[ ThisXmlElement ] public  ch_53_t ch_53;  
		[ ThisXmlElement ] public  ch_54_t ch_54;  
		[ ThisXmlElement ] public  ch_55_t ch_55;  
		[ ThisXmlElement ] public  ch_56_t ch_56;  
		[ ThisXmlElement ] public  ch_57_t ch_57;  
		[ ThisXmlElement ] public  ch_58_t ch_58;  
		[ ThisXmlElement ] public  ch_59_t ch_59;  
		[ ThisXmlElement ] public  ch_60_t ch_60;  
		[ ThisXmlElement ] public  ch_61_t ch_61;  
		[ ThisXmlElement ] public  ch_62_t ch_62;  
		[ ThisXmlElement ] public  ch_63_t ch_63;  
		[ ThisXmlElement ] public  ch_64_t ch_64;  
		[ ThisXmlElement ] public  ch_65_t ch_65;  
		[ ThisXmlElement ] public  ch_66_t ch_66;  
		[ ThisXmlElement ] public  ch_67_t ch_67;  
		[ ThisXmlElement ] public  ch_68_t ch_68;  
		[ ThisXmlElement ] public  ch_69_t ch_69;  
		[ ThisXmlElement ] public  ch_70_t ch_70;  
		[ ThisXmlElement ] public  ch_71_t ch_71;  
		[ ThisXmlElement ] public  ch_72_t ch_72;  
		[ ThisXmlElement ] public  ch_73_t ch_73;  
		[ ThisXmlElement ] public  ch_74_t ch_74;  
		[ ThisXmlElement ] public  ch_75_t ch_75;  
		[ ThisXmlElement ] public  ch_76_t ch_76;  
		[ ThisXmlElement ] public  ch_77_t ch_77;  
		[ ThisXmlElement ] public  ch_78_t ch_78;  
		[ ThisXmlElement ] public  ch_79_t ch_79;  
		[ ThisXmlElement ] public  ch_80_t ch_80;  
		[ ThisXmlElement ] public  ch_81_t ch_81;  
		[ ThisXmlElement ] public  ch_82_t ch_82;  
		[ ThisXmlElement ] public  ch_83_t ch_83;  
		[ ThisXmlElement ] public  ch_84_t ch_84;  
		[ ThisXmlElement ] public  ch_85_t ch_85;  
		[ ThisXmlElement ] public  ch_86_t ch_86;  
		[ ThisXmlElement ] public  ch_87_t ch_87;  
		[ ThisXmlElement ] public  ch_88_t ch_88;  
		[ ThisXmlElement ] public  ch_89_t ch_89;  
		[ ThisXmlElement ] public  ch_90_t ch_90;  
		[ ThisXmlElement ] public  ch_91_t ch_91;  
		[ ThisXmlElement ] public  ch_92_t ch_92;  
		[ ThisXmlElement ] public  ch_93_t ch_93;  
		[ ThisXmlElement ] public  ch_94_t ch_94;  
		[ ThisXmlElement ] public  ch_95_t ch_95;  
		[ ThisXmlElement ] public  ch_96_t ch_96;  
		[ ThisXmlElement ] public  ch_97_t ch_97;  
		[ ThisXmlElement ] public  ch_98_t ch_98;  
		[ ThisXmlElement ] public  ch_99_t ch_99;
		/// <summary>
		/// Builds this level from the table. Example: with expand 1 and no table,
		/// GetConfig(keeper.remain, xpath, 1) is called, expand drops to 0, and each child loads
		/// its own content from that table. With expand 0 the children receive -1 and come back
		/// either as href stubs or as null.
		/// </summary>
		public static contents_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config ){
			// A negative depth means the caller wants a reference to this node, not its content.
			if( expand < 0 ){
				// With a table in hand, a missing key for this level means the node is absent, so
				// no stub is made. With no table, the stub is returned without any check.
				if( config != null && config[xpath] == null ){ return null; }
				// The stub keeps the caller's path unchanged as href; every child field stays
				// null.
				return new contents_t { href = path };
			}
			// The fetch happens only when no table was passed. Children then receive this table
			// and skip their own fetch as long as it is non-null.
			if( config == null ){ config = accessor.GetConfig( keeper.remain, xpath, expand ); }
			// Decremented before the children are built, so each level uses up one unit of depth.
			// Without this, children would expand as deep as their parent and the stub branch
			// would never be reached.
			expand--;
			// Child hrefs are built by AppendIf from this path and the child's segment, while
			// table lookups use each child's own xpath constant. The href strings and the keys
			// therefore follow separate routes and are edited in separate places.
			var content = new contents_t {
				storage_drive = storage_drive_t.Create( keeper, accessor, config ),
				home = home_t.Create( path.AppendIf( "home/" ), expand, keeper, accessor, config ),
				ch_01 = ch_01_t.Create( path.AppendIf( "ch_01/" ), expand, keeper, accessor, config ),
				ch_02 = ch_02_t.Create( path.AppendIf( "ch_02/" ), expand, keeper, accessor, config ),
				ch_03 = ch_03_t.Create( path.AppendIf( "ch_03/" ), expand, keeper, accessor, config ),
				ch_04 = ch_04_t.Create( path.AppendIf( "ch_04/" ), expand, keeper, accessor, config ),
				ch_05 = ch_05_t.Create( path.AppendIf( "ch_05/" ), expand, keeper, accessor, config ),
				ch_06 = ch_06_t.Create( path.AppendIf( "ch_06/" ), expand, keeper, accessor, config ),
				ch_07 = ch_07_t.Create( path.AppendIf( "ch_07/" ), expand, keeper, accessor, config ),
				ch_08 = ch_08_t.Create( path.AppendIf( "ch_08/" ), expand, keeper, accessor, config ),
				ch_09 = ch_09_t.Create( path.AppendIf( "ch_09/" ), expand, keeper, accessor, config ),
				ch_10 = ch_10_t.Create( path.AppendIf( "ch_10/" ), expand, keeper, accessor, config ),
				ch_11 = ch_11_t.Create( path.AppendIf( "ch_11/" ), expand, keeper, accessor, config ),
				ch_12 = ch_12_t.Create( path.AppendIf( "ch_12/" ), expand, keeper, accessor, config ),
				ch_13 = ch_13_t.Create( path.AppendIf( "ch_13/" ), expand, keeper, accessor, config ),
				ch_14 = ch_14_t.Create( path.AppendIf( "ch_14/" ), expand, keeper, accessor, config ),
				ch_15 = ch_15_t.Create( path.AppendIf( "ch_15/" ), expand, keeper, accessor, config ),
				ch_16 = ch_16_t.Create( path.AppendIf( "ch_16/" ), expand, keeper, accessor, config ),
				ch_17 = ch_17_t.Create( path.AppendIf( "ch_17/" ), expand, keeper, accessor, config ),
				ch_18 = ch_18_t.Create( path.AppendIf( "ch_18/" ), expand, keeper, accessor, config ),
				ch_19 = ch_19_t.Create( path.AppendIf( "ch_19/" ), expand, keeper, accessor, config ),
				ch_20 = ch_20_t.Create( path.AppendIf( "ch_20/" ), expand, keeper, accessor, config ),
				ch_21 = ch_21_t.Create( path.AppendIf( "ch_21/" ), expand, keeper, accessor, config ),
				ch_22 = ch_22_t.Create( path.AppendIf( "ch_22/" ), expand, keeper, accessor, config ),
				ch_23 = ch_23_t.Create( path.AppendIf( "ch_23/" ), expand, keeper, accessor, config ),
				ch_24 = ch_24_t.Create( path.AppendIf( "ch_24/" ), expand, keeper, accessor, config ),
				ch_25 = ch_25_t.Create( path.AppendIf( "ch_25/" ), expand, keeper, accessor, config ),
				ch_26 = ch_26_t.Create( path.AppendIf( "ch_26/" ), expand, keeper, accessor, config ),
				ch_27 = ch_27_t.Create( path.AppendIf( "ch_27/" ), expand, keeper, accessor, config ),
				ch_28 = ch_28_t.Create( path.AppendIf( "ch_28/" ), expand, keeper, accessor, config ),
				ch_29 = ch_29_t.Create( path.AppendIf( "ch_29/" ), expand, keeper, accessor, config ),
				ch_30 = ch_30_t.Create( path.AppendIf( "ch_30/" ), expand, keeper, accessor, config ),
				ch_31 = ch_31_t.Create( path.AppendIf( "ch_31/" ), expand, keeper, accessor, config ),
				ch_32 = ch_32_t.Create( path.AppendIf( "ch_32/" ), expand, keeper, accessor, config ),
				ch_33 = ch_33_t.Create( path.AppendIf( "ch_33/" ), expand, keeper, accessor, config ),
				ch_34 = ch_34_t.Create( path.AppendIf( "ch_34/" ), expand, keeper, accessor, config ),
				ch_35 = ch_35_t.Create( path.AppendIf( "ch_35/" ), expand, keeper, accessor, config ),
				ch_36 = ch_36_t.Create( path.AppendIf( "ch_36/" ), expand, keeper, accessor, config ),
				ch_37 = ch_37_t.Create( path.AppendIf( "ch_37/" ), expand, keeper, accessor, config ),
				ch_38 = ch_38_t.Create( path.AppendIf( "ch_38/" ), expand, keeper, accessor, config ),
				ch_39 = ch_39_t.Create( path.AppendIf( "ch_39/" ), expand, keeper, accessor, config ),
				ch_40 = ch_40_t.Create( path.AppendIf( "ch_40/" ), expand, keeper, accessor, config ),
				ch_41 = ch_41_t.Create( path.AppendIf( "ch_41/" ), expand, keeper, accessor, config ),
				ch_42 = ch_42_t.Create( path.AppendIf( "ch_42/" ), expand, keeper, accessor, config ),
				ch_43 = ch_43_t.Create( path.AppendIf( "ch_43/" ), expand, keeper, accessor, config ),
				ch_44 = ch_44_t.Create( path.AppendIf( "ch_44/" ), expand, keeper, accessor, config ),
				ch_45 = ch_45_t.Create( path.AppendIf( "ch_45/" ), expand, keeper, accessor, config ),
				ch_46 = ch_46_t.Create( path.AppendIf( "ch_46/" ), expand, keeper, accessor, config ),
				ch_47 = ch_47_t.Create( path.AppendIf( "ch_47/" ), expand, keeper, accessor, config ),
				ch_48 = ch_48_t.Create( path.AppendIf( "ch_48/" ), expand, keeper, accessor, config ),
				ch_49 = ch_49_t.Create( path.AppendIf( "ch_49/" ), expand, keeper, accessor, config ),
				ch_50 = ch_50_t.Create( path.AppendIf( "ch_50/" ), expand, keeper, accessor, config ),
				ch_51 = ch_51_t.Create( path.AppendIf( "ch_51/" ), expand, keeper, accessor, config ),
				ch_52 = ch_52_t.Create( path.AppendIf( "ch_52/" ), expand, keeper, accessor, config ),
				ch_53 = ch_53_t.Create( path.AppendIf( "ch_53/" ), expand, keeper, accessor, config ),
				ch_54 = ch_54_t.Create( path.AppendIf( "ch_54/" ), expand, keeper, accessor, config ),
				ch_55 = ch_55_t.Create( path.AppendIf( "ch_55/" ), expand, keeper, accessor, config ),
				ch_56 = ch_56_t.Create( path.AppendIf( "ch_56/" ), expand, keeper, accessor, config ),
				ch_57 = ch_57_t.Create( path.AppendIf( "ch_57/" ), expand, keeper, accessor, config ),
				ch_58 = ch_58_t.Create( path.AppendIf( "ch_58/" ), expand, keeper, accessor, config ),
				ch_59 = ch_59_t.Create( path.AppendIf( "ch_59/" ), expand, keeper, accessor, config ),
				ch_60 = ch_60_t.Create( path.AppendIf( "ch_60/" ), expand, keeper, accessor, config ),
				ch_61 = ch_61_t.Create( path.AppendIf( "ch_61/" ), expand, keeper, accessor, config ),
				ch_62 = ch_62_t.Create( path.AppendIf( "ch_62/" ), expand, keeper, accessor, config ),
				ch_63 = ch_63_t.Create( path.AppendIf( "ch_63/" ), expand, keeper, accessor, config ),
				ch_64 = ch_64_t.Create( path.AppendIf( "ch_64/" ), expand, keeper, accessor, config ),
				ch_65 = ch_65_t.Create( path.AppendIf( "ch_65/" ), expand, keeper, accessor, config ),
				ch_66 = ch_66_t.Create( path.AppendIf( "ch_66/" ), expand, keeper, accessor, config ),
				ch_67 = ch_67_t.Create( path.AppendIf( "ch_67/" ), expand, keeper, accessor, config ),
				ch_68 = ch_68_t.Create( path.AppendIf( "ch_68/" ), expand, keeper, accessor, config ),
				ch_69 = ch_69_t.Create( path.AppendIf( "ch_69/" ), expand, keeper, accessor, config ),
				ch_70 = ch_70_t.Create( path.AppendIf( "ch_70/" ), expand, keeper, accessor, config ),
				ch_71 = ch_71_t.Create( path.AppendIf( "ch_71/" ), expand, keeper, accessor, config ),
				ch_72 = ch_72_t.Create( path.AppendIf( "ch_72/" ), expand, keeper, accessor, config ),
				ch_73 = ch_73_t.Create( path.AppendIf( "ch_73/" ), expand, keeper, accessor, config ),
				ch_74 = ch_74_t.Create( path.AppendIf( "ch_74/" ), expand, keeper, accessor, config ),
				ch_75 = ch_75_t.Create( path.AppendIf( "ch_75/" ), expand, keeper, accessor, config ),
				ch_76 = ch_76_t.Create( path.AppendIf( "ch_76/" ), expand, keeper, accessor, config ),
				ch_77 = ch_77_t.Create( path.AppendIf( "ch_77/" ), expand, keeper, accessor, config ),
				ch_78 = ch_78_t.Create( path.AppendIf( "ch_78/" ), expand, keeper, accessor, config ),
				ch_79 = ch_79_t.Create( path.AppendIf( "ch_79/" ), expand, keeper, accessor, config ),
				ch_80 = ch_80_t.Create( path.AppendIf( "ch_80/" ), expand, keeper, accessor, config ),
				ch_81 = ch_81_t.Create( path.AppendIf( "ch_81/" ), expand, keeper, accessor, config ),
				ch_82 = ch_82_t.Create( path.AppendIf( "ch_82/" ), expand, keeper, accessor, config ),
				ch_83 = ch_83_t.Create( path.AppendIf( "ch_83/" ), expand, keeper, accessor, config ),
				ch_84 = ch_84_t.Create( path.AppendIf( "ch_84/" ), expand, keeper, accessor, config ),
				ch_85 = ch_85_t.Create( path.AppendIf( "ch_85/" ), expand, keeper, accessor, config ),
				ch_86 = ch_86_t.Create( path.AppendIf( "ch_86/" ), expand, keeper, accessor, config ),
				ch_87 = ch_87_t.Create( path.AppendIf( "ch_87/" ), expand, keeper, accessor, config ),
				ch_88 = ch_88_t.Create( path.AppendIf( "ch_88/" ), expand, keeper, accessor, config ),
				ch_89 = ch_89_t.Create( path.AppendIf( "ch_89/" ), expand, keeper, accessor, config ),
				ch_90 = ch_90_t.Create( path.AppendIf( "ch_90/" ), expand, keeper, accessor, config ),
				ch_91 = ch_91_t.Create( path.AppendIf( "ch_91/" ), expand, keeper, accessor, config ),
				ch_92 = ch_92_t.Create( path.AppendIf( "ch_92/" ), expand, keeper, accessor, config ),
				ch_93 = ch_93_t.Create( path.AppendIf( "ch_93/" ), expand, keeper, accessor, config ),
				ch_94 = ch_94_t.Create( path.AppendIf( "ch_94/" ), expand, keeper, accessor, config ),
				ch_95 = ch_95_t.Create( path.AppendIf( "ch_95/" ), expand, keeper, accessor, config ),
				ch_96 = ch_96_t.Create( path.AppendIf( "ch_96/" ), expand, keeper, accessor, config ),
				ch_97 = ch_97_t.Create( path.AppendIf( "ch_97/" ), expand, keeper, accessor, config ),
				ch_98 = ch_98_t.Create( path.AppendIf( "ch_98/" ), expand, keeper, accessor, config ),
				ch_99 = ch_99_t.Create( path.AppendIf( "ch_99/" ), expand, keeper, accessor, config )
			};
			// AllPublicMemberIsNull decides whether anything was found. A result with every member
			// null collapses to null, so the parent's own check sees this whole branch as absent.
			if( content.AllPublicMemberIsNull() == false ){ 
				return content;
			}
			// Returning null here, not an empty object, keeps Config and XML output from producing
			// an empty contents element.
			return null;
		}
		/// <summary>
		/// Writes the tree back into the table by delegating to each non-null child in field order.
		/// href is never written, so calling this on a stub adds no keys at all.
		/// </summary>
		public void Config( Hashtable config ){
			// The null checks matter because Create leaves absent branches null. Skipping them
			// prevents both a NullReferenceException and keys for nodes that were never loaded.
			if( storage_drive != null ){ storage_drive.Config( config ); }
			if( home != null ){ home.Config( config ); }
			if( ch_01 != null ){ ch_01.Config( config ); }
			if( ch_02 != null ){ ch_02.Config( config ); }
			if( ch_03 != null ){ ch_03.Config( config ); }
			if( ch_04 != null ){ ch_04.Config( config ); }
			if( ch_05 != null ){ ch_05.Config( config ); }
			if( ch_06 != null ){ ch_06.Config( config ); }
			if( ch_07 != null ){ ch_07.Config( config ); }
			if( ch_08 != null ){ ch_08.Config( config ); }
			if( ch_09 != null ){ ch_09.Config( config ); }
			if( ch_10 != null ){ ch_10.Config( config ); }
			if( ch_11 != null ){ ch_11.Config( config ); }
			if( ch_12 != null ){ ch_12.Config( config ); }
			if( ch_13 != null ){ ch_13.Config( config ); }
			if( ch_14 != null ){ ch_14.Config( config ); }
			if( ch_15 != null ){ ch_15.Config( config ); }
			if( ch_16 != null ){ ch_16.Config( config ); }
			if( ch_17 != null ){ ch_17.Config( config ); }
			if( ch_18 != null ){ ch_18.Config( config ); }
			if( ch_19 != null ){ ch_19.Config( config ); }
			if( ch_20 != null ){ ch_20.Config( config ); }
			if( ch_21 != null ){ ch_21.Config( config ); }
			if( ch_22 != null ){ ch_22.Config( config ); }
			if( ch_23 != null ){ ch_23.Config( config ); }
			if( ch_24 != null ){ ch_24.Config( config ); }
			if( ch_25 != null ){ ch_25.Config( config ); }
			if( ch_26 != null ){ ch_26.Config( config ); }
			if( ch_27 != null ){ ch_27.Config( config ); }
			if( ch_28 != null ){ ch_28.Config( config ); }
			if( ch_29 != null ){ ch_29.Config( config ); }
			if( ch_30 != null ){ ch_30.Config( config ); }
			if( ch_31 != null ){ ch_31.Config( config ); }
			if( ch_32 != null ){ ch_32.Config( config ); }
			if( ch_33 != null ){ ch_33.Config( config ); }
			if( ch_34 != null ){ ch_34.Config( config ); }
			if( ch_35 != null ){ ch_35.Config( config ); }
			if( ch_36 != null ){ ch_36.Config( config ); }
			if( ch_37 != null ){ ch_37.Config( config ); }
			if( ch_38 != null ){ ch_38.Config( config ); }
			if( ch_39 != null ){ ch_39.Config( config ); }
			if( ch_40 != null ){ ch_40.Config( config ); }
			if( ch_41 != null ){ ch_41.Config( config ); }
			if( ch_42 != null ){ ch_42.Config( config ); }
			if( ch_43 != null ){ ch_43.Config( config ); }
			if( ch_44 != null ){ ch_44.Config( config ); }
			if( ch_45 != null ){ ch_45.Config( config ); }
			if( ch_46 != null ){ ch_46.Config( config ); }
			if( ch_47 != null ){ ch_47.Config( config ); }
			if( ch_48 != null ){ ch_48.Config( config ); }
			if( ch_49 != null ){ ch_49.Config( config ); }
			if( ch_50 != null ){ ch_50.Config( config ); }
			if( ch_51 != null ){ ch_51.Config( config ); }
			if( ch_52 != null ){ ch_52.Config( config ); }
			if( ch_53 != null ){ ch_53.Config( config ); }
			if( ch_54 != null ){ ch_54.Config( config ); }
			if( ch_55 != null ){ ch_55.Config( config ); }
			if( ch_56 != null ){ ch_56.Config( config ); }
			if( ch_57 != null ){ ch_57.Config( config ); }
			if( ch_58 != null ){ ch_58.Config( config ); }
			if( ch_59 != null ){ ch_59.Config( config ); }
			if( ch_60 != null ){ ch_60.Config( config ); }
			if( ch_61 != null ){ ch_61.Config( config ); }
			if( ch_62 != null ){ ch_62.Config( config ); }
			if( ch_63 != null ){ ch_63.Config( config ); }
			if( ch_64 != null ){ ch_64.Config( config ); }
			if( ch_65 != null ){ ch_65.Config( config ); }
			if( ch_66 != null ){ ch_66.Config( config ); }
			if( ch_67 != null ){ ch_67.Config( config ); }
			if( ch_68 != null ){ ch_68.Config( config ); }
			if( ch_69 != null ){ ch_69.Config( config ); }
			if( ch_70 != null ){ ch_70.Config( config ); }
			if( ch_71 != null ){ ch_71.Config( config ); }
			if( ch_72 != null ){ ch_72.Config( config ); }
			if( ch_73 != null ){ ch_73.Config( config ); }
			if( ch_74 != null ){ ch_74.Config( config ); }
			if( ch_75 != null ){ ch_75.Config( config ); }
			if( ch_76 != null ){ ch_76.Config( config ); }
			if( ch_77 != null ){ ch_77.Config( config ); }
			if( ch_78 != null ){ ch_78.Config( config ); }
			if( ch_79 != null ){ ch_79.Config( config ); }
			if( ch_80 != null ){ ch_80.Config( config ); }
			if( ch_81 != null ){ ch_81.Config( config ); }
			if( ch_82 != null ){ ch_82.Config( config ); }
			if( ch_83 != null ){ ch_83.Config( config ); }
			if( ch_84 != null ){ ch_84.Config( config ); }
			if( ch_85 != null ){ ch_85.Config( config ); }
			if( ch_86 != null ){ ch_86.Config( config ); }
			if( ch_87 != null ){ ch_87.Config( config ); }
			if( ch_88 != null ){ ch_88.Config( config ); }
			if( ch_89 != null ){ ch_89.Config( config ); }
			if( ch_90 != null ){ ch_90.Config( config ); }
			if( ch_91 != null ){ ch_91.Config( config ); }
			if( ch_92 != null ){ ch_92.Config( config ); }
			if( ch_93 != null ){ ch_93.Config( config ); }
			if( ch_94 != null ){ ch_94.Config( config ); }
			if( ch_95 != null ){ ch_95.Config( config ); }
			if( ch_96 != null ){ ch_96.Config( config ); }
			if( ch_97 != null ){ ch_97.Config( config ); }
			if( ch_98 != null ){ ch_98.Config( config ); }
			if( ch_99 != null ){ ch_99.Config( config ); }
		}
	}
	/// <summary>
	/// Leaf node whose value is the element's text, not a child element.
	/// </summary>
	[ Serializable ]
	[ ThisXmlRoot( "storage_drive" ) ]
	public class storage_drive_t{
		/// <summary>
		/// Unlike the other xpaths here, this one has no trailing slash because it is the exact key
		/// of a value, not a prefix for further keys.
		/// </summary>
		internal const string xpath = "/settings/channel/contents/storage_drive";
		/// <summary>
		/// XmlText makes this string the element's inner text when serialized.
		/// </summary>
		[ XmlText() ] public string text;
		/// <summary>
		/// Takes no path or depth, so it never returns a stub: it either loads the value or returns
		/// null.
		/// </summary>
		public static storage_drive_t Create( TimeKeeper keeper, IAccessor accessor, Hashtable config ){
			// Fetches with depth 0 only when called without a table; when reached from
			// contents_t.Create the shared table is already present.
			if( config == null ){ config = accessor.GetConfig( keeper.remain, xpath, 0 ); }
			// A missing key gives null from the Hashtable indexer, which the next test relies on
			// to tell absent from present.
			var c = config[ xpath ];
			if( c != null ){
				// ToString turns whatever object the table holds into plain text.
				return new storage_drive_t { text = c.ToString() };
			}
			// Returning null lets the parent's all-null check treat a missing drive setting as
			// nothing found.
			return null;
		}
		/// <summary>
		/// Unlike the channel classes, this writes its key unconditionally; a null text is replaced
		/// by the fallback passed to TryString.
		/// </summary>
		public void Config( Hashtable config ){
			// The caller must pass a non-null table, since it is indexed directly.
			config[ xpath ] = text.TryString("");
		}
		
	}
	/// <summary>
	/// Shared shape of home and the channel entries. It declares no Create or Config, and each
	/// subclass defines its own Config, so Config can only be called through the concrete subclass
	/// type.
	/// </summary>
	[ Serializable ]
	[ ThisXmlRoot( "content" ) ]
	public class content_t{
		[ ThisXmlAttribute ] public string href;
		[ ThisXmlAttribute ] public string repeat;
		/// <summary>
		/// title and URL are built by their own Create methods, which receive the owning entry's
		/// xpath as their key prefix.
		/// </summary>
		[ ThisXmlElement ] public title_t title;
		[ ThisXmlElement ] public URL_t URL;
	}
	/// <summary>
	/// Home entry: the same load and stub logic as the channel entries, but without the repeat
	/// attribute.
	/// </summary>
	[ Serializable ]
	[ ThisXmlRoot( "home" ) ]
	public class home_t : content_t{
		/// <summary>
		/// The trailing slash lets title_t and URL_t append their own segments to this prefix.
		/// </summary>
		internal const string xpath = "/settings/channel/contents/home/";
		/// <summary>
		/// When contents_t.Create was called with expand 0, this receives -1 and returns a stub
		/// only if the table holds the key /settings/channel/contents/home/.
		/// </summary>
		public static home_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config ){
			// The stub branch follows the same rule as the contents root: a table missing this key
			// yields null, and no table yields an unchecked stub.
			if( expand < 0 ){
				if( config != null && config[xpath] == null ){ return null; }
				return new home_t { href = path };
			}
			// Fetches only when called without a table, so home can also be loaded on its own,
			// starting from its own xpath.
			if( config == null ){ config = accessor.GetConfig( keeper.remain, xpath, expand ); }
			expand--;
			// Only title and URL are read here; repeat and href stay null on this branch.
			var content = new home_t {
				title = title_t.Create( keeper, accessor, config, xpath ),
				URL = URL_t.Create( keeper, accessor, config, xpath )
			};
			// If neither title nor URL was found, the entry collapses to null and the parent
			// treats it as absent.
			if( content.AllPublicMemberIsNull() == false ){ 
				return content;
			}
			return null;
		}
		/// <summary>
		/// Writes only title and URL; no repeat or href key is ever produced for home.
		/// </summary>
		public void Config( Hashtable config ){
			if( title != null ){ title.Config( config, xpath ); }
			if( URL != null ){ URL.Config( config, xpath ); }
		}
	}
	[ Serializable ]
	[ ThisXmlRoot( "ch_01" ) ]
	public class ch_01_t : content_t{
		internal const string xpath = "/settings/channel/contents/ch_01/";
		/// <summary>
		/// Same depth and stub rules as home_t.Create. The path is the href value used only on the
		/// stub branch.
		/// </summary>
		public static ch_01_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config ){
			if( expand < 0 ){
				if( config != null && config[xpath] == null ){ return null; }
				return new ch_01_t { href = path };
			}
			// A table fetched here is also passed to title_t and URL_t, so they do not fetch
			// again.
			if( config == null ){ config = accessor.GetConfig( keeper.remain, xpath, expand ); }
			expand--;
			// repeat is read straight from the table with null as the TryString fallback. A
			// channel with only a repeat attribute therefore still counts as present in the check
			// below.
			var content = new ch_01_t {
				repeat = config[ xpath + "@repeat" ].TryString( null ),
				title = title_t.Create( keeper, accessor, config, xpath ),
				URL = URL_t.Create( keeper, accessor, config, xpath )
			};
			// An entry whose repeat, title and URL all came back null is reported as absent.
			if( content.AllPublicMemberIsNull() == false ){ 
				return content;
			}
			return null;
		}
		public void Config( Hashtable config ){
			// Skipping a null repeat keeps Config from adding an attribute key that Create did not
			// find, so a load followed by a save does not grow the table.
			if( repeat != null ){ config[ xpath + "@repeat" ] = repeat; }
			if( title != null ){ title.Config( config, xpath ); }
			if( URL != null ){ URL.Config( config, xpath ); }
		}
	}
	/// <summary>
	/// Same as ch_01_t apart from the root name and xpath. A change to the logic of one should be
	/// copied into the other to keep them alike.
	/// </summary>
	[ Serializable ]
	[ ThisXmlRoot( "ch_02" ) ]
	public class ch_02_t : content_t{
		/// <summary>
		/// Key prefix for this channel. This segment and the one contents_t.Create passes to
		/// AppendIf for ch_02 are written out separately.
		/// </summary>
		internal const string xpath = "/settings/channel/contents/ch_02/";
		public static ch_02_t Create( string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config ){
			if( expand < 0 ){
				if( config != null && config[xpath] == null ){ return null; }
				return new ch_02_t { href = path };
			}
			if( config == null ){ config = accessor.GetConfig( keeper.remain, xpath, expand ); }
			expand--;
			// Read order does not matter here, since each member uses its own key in the shared
			// table.
			var content = new ch_02_t {
				repeat = config[ xpath + "@repeat" ].TryString( null ),
				title = title_t.Create( keeper, accessor, config, xpath ),
				URL = URL_t.Create( keeper, accessor, config, xpath )
			};
			if( content.AllPublicMemberIsNull() == false ){ 
				return content;
			}
			return null;
		}
		/// <summary>
		/// Writes repeat, title and URL back under this channel's keys, skipping members that are
		/// null.
		/// </summary>
		public void Config( Hashtable config ){
			if( repeat != null ){ config[ xpath + "@repeat" ] = repeat; }
			if( title != null ){ title.Config( config, xpath ); }
			if( URL != null ){ URL.Config( config, xpath ); }
		}
	}
}
