/*
 * Serves reads and writes of relay settings for the menu's local drive tree and the network tree,
 * as paired Get_ and Put_ operations on the Service partial class. A read builds a TimeKeeper from
 * RelayTimeout, opens an accessor with clock.remain, and lets a static Create on the matching
 * relay.settings type return the populated node. A write lets the incoming node fill a new
 * Hashtable through Config, opens an accessor the same way, and sends the table to one fixed path:
 * SetConfig when Commit is true, TryConfig when it is false. Container nodes also receive
 * RequestPath and Expanded(int.MaxValue), while the leaves under IPv4 and DNS_servers are handed
 * their own path string. Any exception inside a method leaves it as the exception
 * CreateWebFaultException returns.
 */
using SELREVIO.version_1_1.util;
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        #region Menu

        #region Screensaver

        #region LocalDrive

        /// <summary>
        /// Returns the local_drive subtree. Like the other container reads here (contents, network,
        /// IPv4, DNS_servers), it passes RequestPath and the value of Expanded(int.MaxValue) to
        /// Create. Those two values and local_drive_t.Create together decide how the returned tree
        /// is shaped; the leaf reads below pass neither.
        /// </summary>
        public relay.settings.menu.local_drive_t Get_RelaySettingsMenuScreensaverLocalDrive()
        {
            // The try spans the clock, the accessor and Create, so a failure in any of them
            // reaches the single catch instead of returning a partly built tree.
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.local_drive_t.Create(
                    this.RequestPath,
                    this.Expanded(int.MaxValue),
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                // The catch matches Exception, so every failure type, including those raised
                // inside Create or the accessor, is handed to CreateWebFaultException and its
                // result is what gets thrown.
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the local_drive subtree. The steps run in a fixed order: fill the table, create
        /// the accessor, then send. An exception from Config therefore stops the call before any
        /// accessor is opened or any setting is sent.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDrive(SELREVIO.version_1_1.relay.settings.menu.local_drive_t local_drive)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                // The Hashtable is new for each call, so only the entries Config writes from
                // local_drive are sent. Nothing checks local_drive for null; a missing body makes
                // this call throw a NullReferenceException, which the catch converts like any
                // other error.
                local_drive.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                // Commit alone picks the accessor operation: true gives SetConfig and false gives
                // TryConfig. Both receive the same remaining time, table and path.
                if (this.Commit)
                {
                    // Container paths in this file end with a slash (local_drive/, contents/,
                    // network/, IPv4/, DNS_servers/), while leaf paths such as display_order do
                    // not. The literal reaches the accessor exactly as written, so keep that form
                    // when adding or renaming paths.
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/");
                }
                else
                {
                    // This literal repeats the one in the SetConfig branch. Edit the two together,
                    // or Commit would send the same table to different paths.
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #region DisplayOrder

        /// <summary>
        /// Returns the display_order leaf. Create receives only the clock, an accessor and null;
        /// RequestPath and Expanded are not passed here, unlike the local_drive read above.
        /// </summary>
        public relay.settings.menu.display_order_t Get_RelaySettingsMenuScreensaverLocalDriveDisplayOrder()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.display_order_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes display_order to /settings/menu/local_drive/display_order. The flow matches the
        /// local_drive write; only the node type and the slashless path differ.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveDisplayOrder(SELREVIO.version_1_1.relay.settings.menu.display_order_t display_order)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                // Whatever keys display_order.Config puts into the table are sent under the path
                // below as they are; this method adds no entries of its own.
                display_order.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/display_order");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/display_order");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region PreferenceToDirectories

        /// <summary>
        /// Returns the preference_to_directories leaf with the same three-argument Create call as
        /// display_order. Both Create and the accessor take their time from the one clock built
        /// from RelayTimeout.
        /// </summary>
        public relay.settings.menu.preference_to_directories_t Get_RelaySettingsMenuScreensaverLocalDrivePreferenceToDirectories()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.preference_to_directories_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes preference_to_directories. The table reaches
        /// /settings/menu/local_drive/preference_to_directories through SetConfig or TryConfig,
        /// depending on Commit.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDrivePreferenceToDirectories(SELREVIO.version_1_1.relay.settings.menu.preference_to_directories_t preference_to_directories)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                preference_to_directories.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/preference_to_directories");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/preference_to_directories");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region RootDirectory

        /// <summary>
        /// Returns the root_directory leaf. As in every read here, the accessor is created after
        /// the clock, so it is given whatever time remains from RelayTimeout at that moment.
        /// </summary>
        public relay.settings.menu.root_directory_t Get_RelaySettingsMenuScreensaverLocalDriveRootDirectory()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.root_directory_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes root_directory to its own slashless path. Each call builds its own clock, so the
        /// RelayTimeout budget starts fresh per request and is not shared across calls.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveRootDirectory(SELREVIO.version_1_1.relay.settings.menu.root_directory_t root_directory)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                root_directory.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/root_directory");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/root_directory");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region ContentsPath

        /// <summary>
        /// Returns the contents_path leaf. This node is separate from the contents container read
        /// below, and its path sits directly under local_drive, not under contents/.
        /// </summary>
        public relay.settings.menu.contents_path_t Get_RelaySettingsMenuScreensaverLocalDriveContentsPath()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.contents_path_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes contents_path to /settings/menu/local_drive/contents_path, which is a sibling of
        /// the contents/ path rather than a child of it.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsPath(SELREVIO.version_1_1.relay.settings.menu.contents_path_t contents_path)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                contents_path.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents_path");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents_path");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region Contents

        /// <summary>
        /// Returns the contents subtree. It is the second container read in the menu region, so it
        /// takes RequestPath and Expanded(int.MaxValue) the same way local_drive does. Its
        /// children, video through schedule, also have their own leaf reads below.
        /// </summary>
        public relay.settings.menu.contents_t Get_RelaySettingsMenuScreensaverLocalDriveContents()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.contents_t.Create(
                    this.RequestPath,
                    this.Expanded(int.MaxValue),
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the contents subtree to /settings/menu/local_drive/contents/ with a trailing
        /// slash. The leaf writes below use paths that begin with this prefix.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContents(SELREVIO.version_1_1.relay.settings.menu.contents_t contents)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                // contents.Config alone decides which entries the table holds for this subtree;
                // the method does not split them out per child.
                contents.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #region Video

        /// <summary>
        /// Returns the video leaf under contents. The leaf reads for video, audio, still_image,
        /// flash, HTML, SMIL and schedule all use the same three-argument Create form.
        /// </summary>
        public relay.settings.menu.video_t Get_RelaySettingsMenuScreensaverLocalDriveContentsVideo()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.video_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes video to /settings/menu/local_drive/contents/video. Like every write in this file
        /// it returns nothing, so a failure is reported only through the exception from the catch.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsVideo(SELREVIO.version_1_1.relay.settings.menu.video_t video)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                video.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/video");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/video");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region Audio

        /// <summary>
        /// Returns the audio leaf under contents, built from the clock, an accessor opened with the
        /// remaining time, and null.
        /// </summary>
        public relay.settings.menu.audio_t Get_RelaySettingsMenuScreensaverLocalDriveContentsAudio()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.audio_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes audio under contents/audio. The parameter's Config is called once per request,
        /// before the accessor is created.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsAudio(SELREVIO.version_1_1.relay.settings.menu.audio_t audio)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                audio.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/audio");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/audio");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region StillImage

        /// <summary>
        /// Returns the still_image leaf under contents, using the same clock and accessor pattern
        /// as its siblings.
        /// </summary>
        public relay.settings.menu.still_image_t Get_RelaySettingsMenuScreensaverLocalDriveContentsStillImage()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.still_image_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes still_image under contents/still_image. The table is local to this call and is
        /// dropped once the accessor call returns.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsStillImage(SELREVIO.version_1_1.relay.settings.menu.still_image_t still_image)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                still_image.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/still_image");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/still_image");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region Flash

        /// <summary>
        /// Returns the flash leaf under contents.
        /// </summary>
        public relay.settings.menu.flash_t Get_RelaySettingsMenuScreensaverLocalDriveContentsFlash()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.flash_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes flash under contents/flash, choosing SetConfig or TryConfig from Commit exactly
        /// as the other writes do.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsFlash(SELREVIO.version_1_1.relay.settings.menu.flash_t flash)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                flash.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/flash");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/flash");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region HTML

        /// <summary>
        /// Returns the HTML leaf. The type name HTML_t and the path segment in the write below are
        /// both written in upper case.
        /// </summary>
        public relay.settings.menu.HTML_t Get_RelaySettingsMenuScreensaverLocalDriveContentsHTML()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.HTML_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the HTML leaf under /settings/menu/local_drive/contents/HTML; the same upper-case
        /// literal appears in both accessor branches.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsHTML(SELREVIO.version_1_1.relay.settings.menu.HTML_t HTML)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                HTML.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/HTML");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/HTML");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region SMIL

        /// <summary>
        /// Returns the SMIL leaf under contents, again paired with an upper-case segment in the
        /// write path below.
        /// </summary>
        public relay.settings.menu.SMIL_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSMIL()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.SMIL_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes SMIL under contents/SMIL, following the same fill, open, send order.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsSMIL(SELREVIO.version_1_1.relay.settings.menu.SMIL_t SMIL)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                SMIL.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/SMIL");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/SMIL");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region Schedule

        /// <summary>
        /// Returns the schedule leaf, the last child of contents handled here.
        /// </summary>
        public relay.settings.menu.schedule_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSchedule()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.menu.schedule_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes schedule under contents/schedule. This ends the local drive group, whose writes
        /// all target paths beginning with /settings/menu/local_drive/.
        /// </summary>
        public void Put_RelaySettingsMenuScreensaverLocalDriveContentsSchedule(SELREVIO.version_1_1.relay.settings.menu.schedule_t schedule)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                schedule.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/menu/local_drive/contents/schedule");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/menu/local_drive/contents/schedule");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region Network

        /// <summary>
        /// Returns the network subtree, the root of the network group. As a container it gets
        /// RequestPath and Expanded(int.MaxValue), but unlike IPv4 and DNS_servers it gets no
        /// trailing true argument.
        /// </summary>
        public relay.settings.network.network_t Get_RelaySettingsNetwork()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.network_t.Create(
                    this.RequestPath,
                    this.Expanded(int.MaxValue),
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the network subtree to /settings/network/. Config here takes only the table,
        /// whereas the IPv4 and DNS_servers writes pass an extra true to Config.
        /// </summary>
        public void Put_RelaySettingsNetwork(SELREVIO.version_1_1.relay.settings.network.network_t network)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                network.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    // The trailing slash marks a container path; every other network path in this
                    // file begins with this prefix.
                    accessor.SetConfig(clock.remain, config, "/settings/network/");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #region IPv6

        /// <summary>
        /// Returns the IPv6 node with the leaf-style three-argument Create, even though IPv4 is
        /// read as a container with RequestPath, expansion and a true flag.
        /// </summary>
        public relay.settings.network.IPv6_t Get_RelaySettingsNetworkIPv6()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.IPv6_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes IPv6 to /settings/network/IPv6, with no trailing slash, matching its leaf-style
        /// read.
        /// </summary>
        public void Put_RelaySettingsNetworkIPv6(SELREVIO.version_1_1.relay.settings.network.IPv6_t IPv6)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                IPv6.Config(config);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/IPv6");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/IPv6");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region IPv4

        /// <summary>
        /// Returns the IPv4 subtree. Besides the container arguments, Create gets a final true
        /// after the null. The write below also passes true to Config, and the DNS_servers pair
        /// does the same, so keep the two calls in step if this flag changes.
        /// </summary>
        public relay.settings.network.IPv4_t Get_RelaySettingsNetworkIPv4()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.IPv4_t.Create(
                    this.RequestPath,
                    this.Expanded(int.MaxValue),
                    clock,
                    this.CreateAccessor(clock.remain),
                    null, true);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the IPv4 subtree to /settings/network/IPv4/. Its children IP_address, subnet_mask
        /// and default_gateway also have their own writes, whose paths start with this prefix.
        /// </summary>
        public void Put_RelaySettingsNetworkIPv4(SELREVIO.version_1_1.relay.settings.network.IPv4_t IPv4)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                // This true pairs with the true in the IPv4 read; its effect is decided inside
                // IPv4_t.Config.
                IPv4.Config(config, true);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/IPv4/");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/IPv4/");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #region IPAddress

        /// <summary>
        /// Returns the IP_address leaf. Unlike the menu leaves, Create is also given its path,
        /// /settings/network/IPv4/IP_address, after the null. The same literal appears in the write
        /// below for Config, SetConfig and TryConfig; keep all four copies identical so the read
        /// and the write address one path.
        /// </summary>
        public relay.settings.network.IP_address_t Get_RelaySettingsNetworkIPv4IPAddress()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.IP_address_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null, "/settings/network/IPv4/IP_address");
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes IP_address. The path is given twice, once to Config and once to whichever
        /// accessor call Commit selects.
        /// </summary>
        public void Put_RelaySettingsNetworkIPv4IPAddress(SELREVIO.version_1_1.relay.settings.network.IP_address_t IP_address)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                // Config receives the path string rather than a flag, and the table it fills is
                // sent under that same path in both branches below.
                IP_address.Config(config, "/settings/network/IPv4/IP_address");

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/IPv4/IP_address");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/IPv4/IP_address");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region SubnetMask

        /// <summary>
        /// Returns subnet_mask, built like IP_address, with its own path literal passed to Create.
        /// </summary>
        public relay.settings.network.subnet_mask_t Get_RelaySettingsNetworkIPv4SubnetMask()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.subnet_mask_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null, "/settings/network/IPv4/subnet_mask");
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes subnet_mask. The path /settings/network/IPv4/subnet_mask goes to Config and to
        /// the accessor call that Commit selects.
        /// </summary>
        public void Put_RelaySettingsNetworkIPv4SubnetMask(SELREVIO.version_1_1.relay.settings.network.subnet_mask_t subnet_mask)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                subnet_mask.Config(config, "/settings/network/IPv4/subnet_mask");

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/IPv4/subnet_mask");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/IPv4/subnet_mask");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region DefaultGateway

        /// <summary>
        /// Returns default_gateway, the third IPv4 leaf, again passing its path to Create.
        /// </summary>
        public relay.settings.network.default_gateway_t Get_RelaySettingsNetworkIPv4DefaultGateway()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.default_gateway_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null, "/settings/network/IPv4/default_gateway");
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes default_gateway. As with the other IPv4 leaves, changing the path means editing
        /// it in the read and in all three places in this method.
        /// </summary>
        public void Put_RelaySettingsNetworkIPv4DefaultGateway(SELREVIO.version_1_1.relay.settings.network.default_gateway_t default_gateway)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                default_gateway.Config(config, "/settings/network/IPv4/default_gateway");

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/IPv4/default_gateway");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/IPv4/default_gateway");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion

        #endregion
        #region DNSServers

        /// <summary>
        /// Returns the DNS_servers subtree with the same argument shape as IPv4, including the
        /// final true. Its leaves, preferred_server and alternate_server, follow.
        /// </summary>
        public relay.settings.network.DNS_servers_t Get_RelaySettingsNetworkDNSServers()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.DNS_servers_t.Create(
                    this.RequestPath,
                    this.Expanded(int.MaxValue),
                    clock,
                    this.CreateAccessor(clock.remain),
                    null, true);
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the DNS_servers subtree to /settings/network/DNS_servers/, passing true to Config
        /// as the IPv4 write does.
        /// </summary>
        public void Put_RelaySettingsNetworkDNSServers(SELREVIO.version_1_1.relay.settings.network.DNS_servers_t DNS_servers)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                // The true here pairs with the true in the DNS_servers read, just as in the IPv4
                // pair.
                DNS_servers.Config(config, true);

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/DNS_servers/");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/DNS_servers/");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #region PreferredServer

        /// <summary>
        /// Returns preferred_server, passing /settings/network/DNS_servers/preferred_server to
        /// Create in the same way the IPv4 leaves pass their paths.
        /// </summary>
        public relay.settings.network.preferred_server_t Get_RelaySettingsNetworkDNSServersPreferredServer()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.preferred_server_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null, "/settings/network/DNS_servers/preferred_server");
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes preferred_server. The same literal reaches Config and the accessor call, so the
        /// fill and the send use one path.
        /// </summary>
        public void Put_RelaySettingsNetworkDNSServersPreferredServer(SELREVIO.version_1_1.relay.settings.network.preferred_server_t preferred_server)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                preferred_server.Config(config, "/settings/network/DNS_servers/preferred_server");

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/DNS_servers/preferred_server");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/DNS_servers/preferred_server");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion
        #region AlternateServer

        /// <summary>
        /// Returns alternate_server, the second DNS_servers leaf, with its own path literal.
        /// </summary>
        public relay.settings.network.alternate_server_t Get_RelaySettingsNetworkDNSServersAlternateServer()
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create tree
                return relay.settings.network.alternate_server_t.Create(
                    clock,
                    this.CreateAccessor(clock.remain),
                    null, "/settings/network/DNS_servers/alternate_server");
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes alternate_server, the last operation here. It follows the same fill, open, send
        /// order as every write above, and its path must match the literal in the read.
        /// </summary>
        public void Put_RelaySettingsNetworkDNSServersAlternateServer(SELREVIO.version_1_1.relay.settings.network.alternate_server_t alternate_server)
        {
            try
            {
                // create a time keeper
                TimeKeeper clock = new TimeKeeper(this.RelayTimeout);

                // create config
                Hashtable config = new Hashtable();
                alternate_server.Config(config, "/settings/network/DNS_servers/alternate_server");

                // update
                IAccessor accessor = this.CreateAccessor(clock.remain);
                if (this.Commit)
                {
                    accessor.SetConfig(clock.remain, config, "/settings/network/DNS_servers/alternate_server");
                }
                else
                {
                    accessor.TryConfig(clock.remain, config, "/settings/network/DNS_servers/alternate_server");
                }
            }
            catch (Exception e)
            {
                throw this.CreateWebFaultException(e);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
