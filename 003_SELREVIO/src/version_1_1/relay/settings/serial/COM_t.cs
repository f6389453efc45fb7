/*
 * Assembles the serial COM settings node from a flat, xpath-keyed Hashtable and writes it back.
 * Create reads one shared table for the node and hands it to every child. Only remote_serial takes
 * a path and a depth, so it is the only child that can stop at a reference; the others are single
 * values read by their own fixed keys. Config forwards the same table to each non-null child.
 */
namespace SELREVIO.version_1_1.relay.settings.serial
{
	[System.Serializable]
	[ThisXmlRoot("COM")]
	public class COM_t
	{
		internal const string xpath = "/settings/serial/COM/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public function_t function;
		[ThisXmlElement]
		public remote_serial_t remote_serial;
		[ThisXmlElement]
		public baud_rate_t baud_rate;
		[ThisXmlElement]
		public data_bits_t data_bits;
		[ThisXmlElement]
		public parity_t parity;
		[ThisXmlElement]
		public stop_bits_t stop_bits;
		[ThisXmlElement]
		public flow_control_t flow_control;

		public static COM_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// With expand below zero no values are read. The result is a reference carrying the
			// caller's path, or null when a supplied table lacks "/settings/serial/COM/".
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new COM_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				// The table is fetched once for the whole subtree at this depth, and the children
				// reuse it instead of calling the accessor again.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new COM_t
			{
				function = function_t.Create(keeper, accessor, config),
				remote_serial = remote_serial_t.Create(path.AppendIf("remote_serial/"), expand, keeper, accessor, config),
				baud_rate = baud_rate_t.Create(keeper, accessor, config),
				data_bits = data_bits_t.Create(keeper, accessor, config),
				parity = parity_t.Create(keeper, accessor, config),
				stop_bits = stop_bits_t.Create(keeper, accessor, config),
				flow_control = flow_control_t.Create(keeper, accessor, config)
			};

			// An empty node, where Create found no child, is reported as null.
			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}
		public void Config(System.Collections.Hashtable config)
		{
			if (this.function != null)
			{
				this.function.Config(config);
			}
			if (this.remote_serial != null)
			{
				this.remote_serial.Config(config);
			}
			if (this.baud_rate != null)
			{
				this.baud_rate.Config(config);
			}
			if (this.data_bits != null)
			{
				this.data_bits.Config(config);
			}
			if (this.parity != null)
			{
				this.parity.Config(config);
			}
			if (this.stop_bits != null)
			{
				this.stop_bits.Config(config);
			}
			if (this.flow_control != null)
			{
				this.flow_control.Config(config);
			}
		}
	}

}
