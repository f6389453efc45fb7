using System;
#if COMPiLE_PLATFORM_FOR_WINFORMS
#else
#endif
using System.Xml.Serialization;
using System.Collections;

using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
	[Serializable]
	[ThisXmlRoot("ch_62")]
	public class ch_62_t : content_t
	{
		public static ch_62_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_62_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_62_t result = new ch_62_t{
				title = title_t.Create( timer, accessor, config, "ch_62" ),
				URL = URL_t.Create( timer, accessor, config, "ch_62" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_63")]
	public class ch_63_t : content_t
	{
		public static ch_63_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_63_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_63_t result = new ch_63_t{
				title = title_t.Create( timer, accessor, config, "ch_63" ),
				URL = URL_t.Create( timer, accessor, config, "ch_63" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_64")]
	public class ch_64_t : content_t
	{
		public static ch_64_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_64_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_64_t result = new ch_64_t{
				title = title_t.Create( timer, accessor, config, "ch_64" ),
				URL = URL_t.Create( timer, accessor, config, "ch_64" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_65")]
	public class ch_65_t : content_t
	{
		public static ch_65_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_65_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_65_t result = new ch_65_t{
				title = title_t.Create( timer, accessor, config, "ch_65" ),
				URL = URL_t.Create( timer, accessor, config, "ch_65" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_66")]
	public class ch_66_t : content_t
	{
		public static ch_66_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_66_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_66_t result = new ch_66_t{
				title = title_t.Create( timer, accessor, config, "ch_66" ),
				URL = URL_t.Create( timer, accessor, config, "ch_66" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_67")]
	public class ch_67_t : content_t
	{
		public static ch_67_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_67_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_67_t result = new ch_67_t{
				title = title_t.Create( timer, accessor, config, "ch_67" ),
				URL = URL_t.Create( timer, accessor, config, "ch_67" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_68")]
	public class ch_68_t : content_t
	{
		public static ch_68_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_68_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_68_t result = new ch_68_t{
				title = title_t.Create( timer, accessor, config, "ch_68" ),
				URL = URL_t.Create( timer, accessor, config, "ch_68" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_69")]
	public class ch_69_t : content_t
	{
		public static ch_69_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_69_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_69_t result = new ch_69_t{
				title = title_t.Create( timer, accessor, config, "ch_69" ),
				URL = URL_t.Create( timer, accessor, config, "ch_69" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_70")]
	public class ch_70_t : content_t
	{
		public static ch_70_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_70_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_70_t result = new ch_70_t{
				title = title_t.Create( timer, accessor, config, "ch_70" ),
				URL = URL_t.Create( timer, accessor, config, "ch_70" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_71")]
	public class ch_71_t : content_t
	{
		public static ch_71_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_71_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_71_t result = new ch_71_t{
				title = title_t.Create( timer, accessor, config, "ch_71" ),
				URL = URL_t.Create( timer, accessor, config, "ch_71" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_72")]
	public class ch_72_t : content_t
	{
		public static ch_72_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_72_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_72_t result = new ch_72_t{
				title = title_t.Create( timer, accessor, config, "ch_72" ),
				URL = URL_t.Create( timer, accessor, config, "ch_72" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_73")]
	public class ch_73_t : content_t
	{
		public static ch_73_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_73_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_73_t result = new ch_73_t{
				title = title_t.Create( timer, accessor, config, "ch_73" ),
				URL = URL_t.Create( timer, accessor, config, "ch_73" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_74")]
	public class ch_74_t : content_t
	{
		public static ch_74_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_74_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_74_t result = new ch_74_t{
				title = title_t.Create( timer, accessor, config, "ch_74" ),
				URL = URL_t.Create( timer, accessor, config, "ch_74" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_75")]
	public class ch_75_t : content_t
	{
		public static ch_75_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_75_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_75_t result = new ch_75_t{
				title = title_t.Create( timer, accessor, config, "ch_75" ),
				URL = URL_t.Create( timer, accessor, config, "ch_75" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_76")]
	public class ch_76_t : content_t
	{
		public static ch_76_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_76_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_76_t result = new ch_76_t{
				title = title_t.Create( timer, accessor, config, "ch_76" ),
				URL = URL_t.Create( timer, accessor, config, "ch_76" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_77")]
	public class ch_77_t : content_t
	{
		public static ch_77_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_77_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_77_t result = new ch_77_t{
				title = title_t.Create( timer, accessor, config, "ch_77" ),
				URL = URL_t.Create( timer, accessor, config, "ch_77" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_78")]
	public class ch_78_t : content_t
	{
		public static ch_78_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_78_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_78_t result = new ch_78_t{
				title = title_t.Create( timer, accessor, config, "ch_78" ),
				URL = URL_t.Create( timer, accessor, config, "ch_78" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_79")]
	public class ch_79_t : content_t
	{
		public static ch_79_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_79_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_79_t result = new ch_79_t{
				title = title_t.Create( timer, accessor, config, "ch_79" ),
				URL = URL_t.Create( timer, accessor, config, "ch_79" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_80")]
	public class ch_80_t : content_t
	{
		public static ch_80_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_80_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_80_t result = new ch_80_t{
				title = title_t.Create( timer, accessor, config, "ch_80" ),
				URL = URL_t.Create( timer, accessor, config, "ch_80" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_81")]
	public class ch_81_t : content_t
	{
		public static ch_81_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_81_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_81_t result = new ch_81_t{
				title = title_t.Create( timer, accessor, config, "ch_81" ),
				URL = URL_t.Create( timer, accessor, config, "ch_81" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_82")]
	public class ch_82_t : content_t
	{
		public static ch_82_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_82_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_82_t result = new ch_82_t{
				title = title_t.Create( timer, accessor, config, "ch_82" ),
				URL = URL_t.Create( timer, accessor, config, "ch_82" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_83")]
	public class ch_83_t : content_t
	{
		public static ch_83_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_83_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_83_t result = new ch_83_t{
				title = title_t.Create( timer, accessor, config, "ch_83" ),
				URL = URL_t.Create( timer, accessor, config, "ch_83" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_84")]
	public class ch_84_t : content_t
	{
		public static ch_84_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_84_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_84_t result = new ch_84_t{
				title = title_t.Create( timer, accessor, config, "ch_84" ),
				URL = URL_t.Create( timer, accessor, config, "ch_84" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_85")]
	public class ch_85_t : content_t
	{
		public static ch_85_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_85_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_85_t result = new ch_85_t{
				title = title_t.Create( timer, accessor, config, "ch_85" ),
				URL = URL_t.Create( timer, accessor, config, "ch_85" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_86")]
	public class ch_86_t : content_t
	{
		public static ch_86_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_86_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_86_t result = new ch_86_t{
				title = title_t.Create( timer, accessor, config, "ch_86" ),
				URL = URL_t.Create( timer, accessor, config, "ch_86" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_87")]
	public class ch_87_t : content_t
	{
		public static ch_87_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_87_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_87_t result = new ch_87_t{
				title = title_t.Create( timer, accessor, config, "ch_87" ),
				URL = URL_t.Create( timer, accessor, config, "ch_87" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_88")]
	public class ch_88_t : content_t
	{
		public static ch_88_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_88_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_88_t result = new ch_88_t{
				title = title_t.Create( timer, accessor, config, "ch_88" ),
				URL = URL_t.Create( timer, accessor, config, "ch_88" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_89")]
	public class ch_89_t : content_t
	{
		public static ch_89_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_89_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_89_t result = new ch_89_t{
				title = title_t.Create( timer, accessor, config, "ch_89" ),
				URL = URL_t.Create( timer, accessor, config, "ch_89" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_90")]
	public class ch_90_t : content_t
	{
		public static ch_90_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_90_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_90_t result = new ch_90_t{
				title = title_t.Create( timer, accessor, config, "ch_90" ),
				URL = URL_t.Create( timer, accessor, config, "ch_90" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_91")]
	public class ch_91_t : content_t
	{
		public static ch_91_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_91_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_91_t result = new ch_91_t{
				title = title_t.Create( timer, accessor, config, "ch_91" ),
				URL = URL_t.Create( timer, accessor, config, "ch_91" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_92")]
	public class ch_92_t : content_t
	{
		public static ch_92_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_92_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_92_t result = new ch_92_t{
				title = title_t.Create( timer, accessor, config, "ch_92" ),
				URL = URL_t.Create( timer, accessor, config, "ch_92" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_93")]
	public class ch_93_t : content_t
	{
		public static ch_93_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_93_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_93_t result = new ch_93_t{
				title = title_t.Create( timer, accessor, config, "ch_93" ),
				URL = URL_t.Create( timer, accessor, config, "ch_93" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_94")]
	public class ch_94_t : content_t
	{
		public static ch_94_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_94_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_94_t result = new ch_94_t{
				title = title_t.Create( timer, accessor, config, "ch_94" ),
				URL = URL_t.Create( timer, accessor, config, "ch_94" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_95")]
	public class ch_95_t : content_t
	{
		public static ch_95_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_95_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_95_t result = new ch_95_t{
				title = title_t.Create( timer, accessor, config, "ch_95" ),
				URL = URL_t.Create( timer, accessor, config, "ch_95" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_96")]
	public class ch_96_t : content_t
	{
		public static ch_96_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_96_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_96_t result = new ch_96_t{
				title = title_t.Create( timer, accessor, config, "ch_96" ),
				URL = URL_t.Create( timer, accessor, config, "ch_96" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_97")]
	public class ch_97_t : content_t
	{
		public static ch_97_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_97_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_97_t result = new ch_97_t{
				title = title_t.Create( timer, accessor, config, "ch_97" ),
				URL = URL_t.Create( timer, accessor, config, "ch_97" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_98")]
	public class ch_98_t : content_t
	{
		public static ch_98_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_98_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_98_t result = new ch_98_t{
				title = title_t.Create( timer, accessor, config, "ch_98" ),
				URL = URL_t.Create( timer, accessor, config, "ch_98" ),
			};
			return result;
		}
	}
	
	[Serializable]
	[ThisXmlRoot("ch_99")]
	public class ch_99_t : content_t
	{
		public static ch_99_t Create( string path, int expand, Timer timer, IAccessor accessor, Hashtable config )
		{
			if ( expand-- < 0 )
			{
				return new ch_99_t{ href = path };
			}
			
			if ( config == null )
			{
				config = accessor.GetConfig( timer.remain );
			}

			ch_99_t result = new ch_99_t{
				title = title_t.Create( timer, accessor, config, "ch_99" ),
				URL = URL_t.Create( timer, accessor, config, "ch_99" ),
			};
			return result;
		}
	}
}
