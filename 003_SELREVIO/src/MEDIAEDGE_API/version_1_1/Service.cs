// This piece of SELREVIO.version_1_1.Service still names its types under the old root namespace.
using MEDIAEDGE_API = SELREVIO;
namespace SELREVIO.version_1_1
{
	using System;
	using System.Collections;
	using System.IO;
	using System.ServiceModel;
	using System.ServiceModel.Activation;
	using System.ServiceModel.Web;
	using MEDIAEDGE_API.version_1_1.util;

	public partial class Service : WebOperationHelper, IService
	{
	#region System.Net.MEDIAEDGE_API_v1_1 
		/// <summary>
		/// Serves relay video settings and contents-transfer status as web operations. Each one
		/// bridges a typed model object and an IAccessor from CreateAccessor. Every operation
		/// starts a TimeKeeper from RelayTimeout and hands its remain value to the accessor, so one
		/// timeout budget covers the whole request. Getters build their result with the model
		/// type's static Create. Setters flatten the incoming model into a fresh Hashtable with
		/// Config and pass it, under a fixed settings path, to SetConfig or TryConfig, chosen by
		/// Commit. Any exception on either path is rethrown as the result of
		/// CreateWebFaultException.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.video_t Get_RelaySettingsVideo()
		{
			// The try wraps every step, including creating the keeper, so a failure anywhere while
			// building the response reaches CreateWebFaultException instead of escaping as a raw
			// exception.
			try 
			{
				// A new keeper is made on each request, so no timeout state carries over between
				// calls; it starts from whatever RelayTimeout holds at this moment.
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				// video_t is a container node, so this Create overload also receives RequestPath
				// and the result of Expanded called with Int32.MaxValue. Leaf getters such as the
				// aspect ratio one pass only the keeper, the accessor and a trailing null.
				// tk.remain is read while the accessor is being created, after the keeper was
				// made.
				return MEDIAEDGE_API.version_1_1.relay.settings.video.video_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the video subtree in one call. It returns nothing, so a caller learns of success
		/// only from the absence of a fault.
		/// </summary>
		public void Put_RelaySettingsVideo(MEDIAEDGE_API.version_1_1.relay.settings.video.video_t video)
		{
			try 
			{
				// The keeper is created before the body is flattened, so the time spent in Config
				// counts against the same RelayTimeout budget as the write.
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				// A new table on each call keeps keys from one request out of the next; only the
				// model's Config fills it.
				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// If the request body arrived as null, this call throws NullReferenceException,
				// and the catch turns it into a web fault like any other error.
				video.Config(hashTable);

				// The accessor is created after Config, so tk.remain is read here, after
				// flattening, and then read again for the write on the next line.
				IAccessor accessor = CreateAccessor(tk.remain);
				// Commit only chooses between SetConfig and TryConfig; both receive the same table
				// and the same path. Container paths like this one end in a slash, while leaf
				// paths such as "/settings/video/aspect_ratio" do not.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the aspect ratio value under the video settings.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.aspect_ratio_t Get_RelaySettingsVideoAspectRatio()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				// Leaf types get no RequestPath or Expanded argument, only the keeper, the
				// accessor and null.
				return MEDIAEDGE_API.version_1_1.relay.settings.video.aspect_ratio_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Replaces only the aspect ratio node, not the whole video subtree.
		/// </summary>
		public void Put_RelaySettingsVideoAspectRatio(MEDIAEDGE_API.version_1_1.relay.settings.video.aspect_ratio_t aspect_ratio)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// aspect_ratio_t.Config takes no path argument; the target path appears only in
				// the accessor call below.
				aspect_ratio.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// The path has no trailing slash because it names a single leaf node rather than a
				// subtree.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/aspect_ratio");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/aspect_ratio");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the aspect conversion value, built the same way as the aspect ratio
		/// getter.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.aspect_conversion_t Get_RelaySettingsVideoAspectConversion()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.aspect_conversion_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the aspect conversion leaf. Passing the whole video_t to Put_RelaySettingsVideo
		/// instead writes to "/settings/video/".
		/// </summary>
		public void Put_RelaySettingsVideoAspectConversion(MEDIAEDGE_API.version_1_1.relay.settings.video.aspect_conversion_t aspect_conversion)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// Config flattens the model into the table here, before any accessor exists.
				aspect_conversion.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// Example: with Commit false, the table goes to TryConfig(tk.remain, table,
				// "/settings/video/aspect_conversion"), and SetConfig is never called.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/aspect_conversion");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/aspect_conversion");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// The HDMI node is a container, so like video_t it receives RequestPath and
		/// Expanded(Int32.MaxValue) besides the keeper and accessor.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.HDMI_t Get_RelaySettingsVideoHDMI()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.HDMI_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the HDMI subtree, whose children include output, RGB_range and color_space, in
		/// one table.
		/// </summary>
		public void Put_RelaySettingsVideoHDMI(MEDIAEDGE_API.version_1_1.relay.settings.video.HDMI_t HDMI)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// HDMI_t.Config takes no path even though the HDMI node holds an output_t, which
				// the output setter configures with an explicit path.
				HDMI.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// The trailing slash marks "/settings/video/HDMI/" as a subtree path, matching the
				// form used for "/settings/video/".
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/HDMI/");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/HDMI/");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// output_t is shared by the HDMI, composite and component getters, so its Create takes the
		/// node path as its last argument; here it reads under "/settings/video/HDMI/output".
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.output_t Get_RelaySettingsVideoHDMIOutput()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				// The null sits before the path string in this overload, unlike the leaf
				// overloads, where null is the last argument.
				return MEDIAEDGE_API.version_1_1.relay.settings.video.output_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/settings/video/HDMI/output"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Example: with Commit true, the body is flattened by Config(table,
		/// "/settings/video/HDMI/output") and then sent with SetConfig(tk.remain, table,
		/// "/settings/video/HDMI/output").
		/// </summary>
		public void Put_RelaySettingsVideoHDMIOutput(MEDIAEDGE_API.version_1_1.relay.settings.video.output_t output)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// The path given to Config is the same string as the one given to the accessor
				// below; a change to one should be mirrored in the other.
				output.Config(hashTable, "/settings/video/HDMI/output");

				IAccessor accessor = CreateAccessor(tk.remain);
				// Only the path differs from the composite and component output setters; the
				// table-building and Commit logic are identical.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/HDMI/output");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/HDMI/output");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the HDMI RGB range; it takes no path argument, unlike the output
		/// getters.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.RGB_range_t Get_RelaySettingsVideoHDMIRGBRange()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.RGB_range_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the HDMI RGB range leaf.
		/// </summary>
		public void Put_RelaySettingsVideoHDMIRGBRange(MEDIAEDGE_API.version_1_1.relay.settings.video.RGB_range_t RGB_range)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// RGB_range_t.Config fills the table without a path argument.
				RGB_range.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// The leaf path sits under "/settings/video/HDMI/" with no trailing slash.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/HDMI/RGB_range");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/HDMI/RGB_range");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the HDMI color space.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.color_space_t Get_RelaySettingsVideoHDMIColorSpace()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.color_space_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the HDMI color space leaf.
		/// </summary>
		public void Put_RelaySettingsVideoHDMIColorSpace(MEDIAEDGE_API.version_1_1.relay.settings.video.color_space_t color_space)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// Flattening happens before the accessor is created, so an exception from Config
				// means no accessor is made and nothing is written.
				color_space.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// The same table and path reach SetConfig or TryConfig, depending only on Commit.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/HDMI/color_space");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/HDMI/color_space");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// The composite node is a container, so it gets RequestPath and Expanded(Int32.MaxValue)
		/// like the HDMI and component getters.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.composite_t Get_RelaySettingsVideoComposite()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.composite_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the composite subtree as a whole.
		/// </summary>
		public void Put_RelaySettingsVideoComposite(MEDIAEDGE_API.version_1_1.relay.settings.video.composite_t composite)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				composite.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// Subtree path with a trailing slash, matching the HDMI and component setters.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/composite/");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/composite/");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Same output_t type as the HDMI getter; only the path argument
		/// "/settings/video/composite/output" picks the composite node.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.output_t Get_RelaySettingsVideoCompositeOutput()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.output_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/settings/video/composite/output"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the composite output node through the shared output_t type.
		/// </summary>
		public void Put_RelaySettingsVideoCompositeOutput(MEDIAEDGE_API.version_1_1.relay.settings.video.output_t output)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// The path passed to Config tells the shared output_t which node it is flattening
				// for.
				output.Config(hashTable, "/settings/video/composite/output");

				IAccessor accessor = CreateAccessor(tk.remain);
				// This path must stay identical to the one passed to Config above.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/composite/output");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/composite/output");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Component container getter, built like the composite one.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.component_t Get_RelaySettingsVideoComponent()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.component_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the component subtree.
		/// </summary>
		public void Put_RelaySettingsVideoComponent(MEDIAEDGE_API.version_1_1.relay.settings.video.component_t component)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				component.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// Trailing slash again marks a subtree path.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/component/");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/component/");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Third use of output_t, reading "/settings/video/component/output".
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.output_t Get_RelaySettingsVideoComponentOutput()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.output_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/settings/video/component/output"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the component output node.
		/// </summary>
		public void Put_RelaySettingsVideoComponentOutput(MEDIAEDGE_API.version_1_1.relay.settings.video.output_t output)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				// Config receives the component output path, the same string sent to the accessor.
				output.Config(hashTable, "/settings/video/component/output");

				IAccessor accessor = CreateAccessor(tk.remain);
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/component/output");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/component/output");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// The OSD node is a container, so it gets RequestPath and Expanded(Int32.MaxValue).
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.OSD_t Get_RelaySettingsVideoOSD()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.OSD_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the OSD subtree, which includes background color, background image and color
		/// depth.
		/// </summary>
		public void Put_RelaySettingsVideoOSD(MEDIAEDGE_API.version_1_1.relay.settings.video.OSD_t OSD)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				OSD.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// Subtree path "/settings/video/OSD/" ends in a slash.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/OSD/");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/OSD/");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the OSD background color.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.background_color_t Get_RelaySettingsVideoOSDBackgroundColor()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.background_color_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the OSD background color leaf.
		/// </summary>
		public void Put_RelaySettingsVideoOSDBackgroundColor(MEDIAEDGE_API.version_1_1.relay.settings.video.background_color_t background_color)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				background_color.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// Leaf path under the OSD subtree, without a trailing slash.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/OSD/background_color");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/OSD/background_color");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the OSD background image.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.background_image_t Get_RelaySettingsVideoOSDBackgroundImage()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.background_image_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the OSD background image leaf through the same Config-then-accessor sequence.
		/// </summary>
		public void Put_RelaySettingsVideoOSDBackgroundImage(MEDIAEDGE_API.version_1_1.relay.settings.video.background_image_t background_image)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				background_image.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// Commit decides between SetConfig and TryConfig for the background image path.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/OSD/background_image");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/OSD/background_image");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the OSD color depth.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.settings.video.color_depth_t Get_RelaySettingsVideoOSDColorDepth()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.settings.video.color_depth_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Writes the OSD color depth leaf.
		/// </summary>
		public void Put_RelaySettingsVideoOSDColorDepth(MEDIAEDGE_API.version_1_1.relay.settings.video.color_depth_t color_depth)
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
				color_depth.Config(hashTable);

				IAccessor accessor = CreateAccessor(tk.remain);
				// Leaf path "/settings/video/OSD/color_depth" is shared by the SetConfig and
				// TryConfig branches.
				if(Commit) accessor.SetConfig(tk.remain, hashTable, @"/settings/video/OSD/color_depth");
				else accessor.TryConfig(tk.remain, hashTable, @"/settings/video/OSD/color_depth");
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Status getters from here on are read-only. They build a model with Create and never
		/// touch Commit, Config or a Hashtable.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.contents_transfer_t Get_RelayStatusContentsTransfer()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				// contents_transfer_t is a container, so it receives RequestPath and
				// Expanded(Int32.MaxValue).
				return MEDIAEDGE_API.version_1_1.relay.status.contents_transfer_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the transfer start date and time. It takes no path, unlike the elapsed
		/// time getter.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.start_date_and_time_t Get_RelayStatusContentsTransferStartDateAndTime()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.start_date_and_time_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// elapsed_time_t's Create takes an explicit path even though this is its only getter here,
		/// so it follows the same overload form as the shared status types.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.elapsed_time_t Get_RelayStatusContentsTransferElapsedTime()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.elapsed_time_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/elapsed_time"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the ending date and time, with the plain leaf Create overload.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.ending_date_and_time_t Get_RelayStatusContentsTransferEndingDateAndTime()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.ending_date_and_time_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Leaf getter for the expected ending date and time.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.expected_ending_date_and_time_t Get_RelayStatusContentsTransferExpectedEndingDateAndTime()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.expected_ending_date_and_time_t.Create(
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// updated_files_t is a container and receives RequestPath and Expanded(Int32.MaxValue).
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.updated_files_t Get_RelayStatusContentsTransferUpdatedFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.updated_files_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// number_of_files_t is shared by the updated, transfer, transferred and failed file
		/// groups; the path argument alone selects the group, here updated_files.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferUpdatedFilesNumberOfFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/updated_files/number_of_files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// total_size_of_files_t is shared across groups in the same way; this call reads under
		/// updated_files.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferUpdatedFilesTotalSizeOfFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.total_size_of_files_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/updated_files/total_size_of_files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// files_t is the only type here whose Create receives both RequestPath with Expanded and
		/// an explicit node path, because it is a container shared by several groups.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.files_t Get_RelayStatusContentsTransferUpdatedFilesFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.files_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/updated_files/files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// transfer_files_t container getter, built like updated_files_t.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.transfer_files_t Get_RelayStatusContentsTransferTransferFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.transfer_files_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Same number_of_files_t as the updated-files getter, with the path switched to
		/// transfer_files.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferFilesNumberOfFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/transfer_files/number_of_files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Reads the total size under
		/// "/status/contents_transfer/transfer_files/total_size_of_files".
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferFilesTotalSizeOfFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.total_size_of_files_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/transfer_files/total_size_of_files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// Shared files_t, pointed at the transfer_files group by its path argument.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.files_t Get_RelayStatusContentsTransferTransferFilesFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.files_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/transfer_files/files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// transferred_files_t container getter.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.transferred_files_t Get_RelayStatusContentsTransferTransferredFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.transferred_files_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// number_of_files_t again, now reading under transferred_files.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferredFilesNumberOfFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/transferred_files/number_of_files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// total_size_of_files_t reading under transferred_files.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferredFilesTotalSizeOfFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.total_size_of_files_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/transferred_files/total_size_of_files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// files_t for the transferred_files group; RequestPath and the node path are passed
		/// together, as in the other files getters.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.files_t Get_RelayStatusContentsTransferTransferredFilesFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.files_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/transferred_files/files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// failed_files_t container getter, built with RequestPath and Expanded(Int32.MaxValue).
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.failed_files_t Get_RelayStatusContentsTransferFailedFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.failed_files_t.Create(
					RequestPath,
					Expanded(Int32.MaxValue),
					tk,
					CreateAccessor(tk.remain), null
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
		/// <summary>
		/// number_of_files_t pointed at "/status/contents_transfer/failed_files/number_of_files";
		/// only the path distinguishes it from the other three count getters.
		/// </summary>
		public MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferFailedFilesNumberOfFiles()
		{
			try 
			{
				TimeKeeper tk = new TimeKeeper(RelayTimeout);

				return MEDIAEDGE_API.version_1_1.relay.status.number_of_files_t.Create(
					tk,
					CreateAccessor(tk.remain),
					null, "/status/contents_transfer/failed_files/number_of_files"
				);
			} 
			catch (Exception ex) 
			{ throw CreateWebFaultException(ex); }
		}
	#endregion System.Net.MEDIAEDGE_API_v1_1
	}
}
