/*
 * Reads and writes relay settings stored under the paths /settings/channel/contents/ch_29/ through
 * /settings/channel/contents/ch_36/, covering whole channel nodes and their title and URL entries.
 * Every operation follows one pattern. It starts a TimeKeeper from RelayTimeout and creates an
 * accessor with timekeeper.remain. It then either builds a result object through that accessor, or
 * fills an empty Hashtable from the argument and sends it to the channel's path. Writes go to
 * SetConfig when Commit is true and to TryConfig otherwise. Any exception inside an operation
 * leaves it only as the result of CreateWebFaultException.
 */
using SELREVIO.version_1_1.relay.settings;
using SELREVIO.version_1_1.relay.settings.channel;
using SELREVIO.version_1_1.util;
using System;
using System.Collections;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes the title entry of channel 29. The same path literal is given to title.Config and
        /// to the accessor call, so the two strings must be changed together if the path ever
        /// moves.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_29Title(title_t title)
        {
            try
            {
                // The TimeKeeper is created first so that CreateAccessor and the later config call
                // both take their time argument from this one instance. timekeeper.remain is read
                // again at each use rather than stored in a local.
                var timekeeper = new TimeKeeper(RelayTimeout);
                // Starts empty, so the only entries sent are the ones title.Config adds.
                var config = new Hashtable();

                // The path lets title_t place its entries relative to ch_29. A null title throws
                // here, inside the try, and the catch below converts it like any other failure.
                title.Config(config, "/settings/channel/contents/ch_29/");
                // The accessor is created only after the table is filled, so a failure while
                // filling it never reaches CreateAccessor.
                var accessor = CreateAccessor(timekeeper.remain);
                // Commit is read once per request. Exactly one of the two branches runs, and both
                // receive the same table and path.
                if (Commit)
                {
                    // Commit true: the filled table goes to SetConfig with a freshly read
                    // remaining time.
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_29/");
                }
                else
                {
                    // Commit false: the same table and path go to TryConfig instead, and SetConfig
                    // is not called.
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_29/");
                }
            }
            catch (Exception ex)
            {
                // Every exception from the try block, including ones raised by the accessor or by
                // Config, leaves the method only as what CreateWebFaultException returns for it.
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 29. It passes the timekeeper, a new accessor, null and
        /// the ch_29 path to URL_t.Create, and returns that result unchanged.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_29URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                // CreateAccessor is evaluated as an argument, so timekeeper.remain is read before
                // URL_t.Create begins. The timekeeper itself is passed in as well.
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_29/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the URL entry of channel 29 in the same shape as the title write, with URL_t
        /// filling the table in place of title_t.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_29URL(URL_t URL)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // Receives the ch_29 prefix, which matches the path later given to the accessor.
                URL.Config(config, "/settings/channel/contents/ch_29/");
                var accessor = CreateAccessor(timekeeper.remain);
                // For example, with Commit false this request fills the table from URL and ends in
                // TryConfig for /settings/channel/contents/ch_29/.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_29/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_29/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole channel 30 node. Unlike the title and URL readers, it passes no path
        /// string. ch_30_t.Create receives RequestPath, the value Expanded returns for
        /// int.MaxValue, the timekeeper, a new accessor and null.
        /// </summary>
        public ch_30_t Get_RelaySettingsChannelContentsCh_30()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                // RequestPath and Expanded are read from the service at call time, so the object
                // built can depend on the incoming request as well as on the relay.
                return ch_30_t.Create(RequestPath, Expanded(int.MaxValue), timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the whole channel 30 node. ch_30.Config gets only the table and no prefix, so the
        /// relay path comes solely from the literal in the accessor calls below.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_30(ch_30_t ch_30)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // A null ch_30 throws here and is converted by the catch; nothing has been sent at
                // that point.
                ch_30.Config(config);
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    // SetConfig receives the node path, not a title or URL sub-path, because the
                    // table holds the whole node.
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_30/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_30/");
                }
            }
            catch (Exception ex)
            {
                // Conversion is the same as in every other operation here, so callers see one
                // fault shape whatever failed.
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the title entry of channel 30 through title_t.Create, with the ch_30 path and a
        /// null argument passed unchanged.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_30Title()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                // The accessor is created inline and passed only to title_t.Create, so its use
                // ends with this call.
                return title_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_30/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the title entry of channel 30. It differs from the channel 29 version only in the
        /// path literal, which appears three times and must stay identical in all of them.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_30Title(title_t title)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // title.Config is given the ch_30 prefix.
                title.Config(config, "/settings/channel/contents/ch_30/");
                var accessor = CreateAccessor(timekeeper.remain);
                // Trace with Commit true: the table filled on the previous lines goes to SetConfig
                // for /settings/channel/contents/ch_30/, and TryConfig is skipped.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_30/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_30/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 30 and returns URL_t.Create's result directly.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_30URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_30/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the URL entry of channel 30 from the given URL_t.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_30URL(URL_t URL)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // A null URL throws here before any accessor exists.
                URL.Config(config, "/settings/channel/contents/ch_30/");
                var accessor = CreateAccessor(timekeeper.remain);
                // The same Commit flag governs every write in this class, so one request either
                // uses SetConfig for all its writes or TryConfig for all of them.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_30/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_30/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole channel 31 node. It takes the same arguments as the channel 30 reader
        /// except for the node type, ch_31_t.
        /// </summary>
        public ch_31_t Get_RelaySettingsChannelContentsCh_31()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                // int.MaxValue is the only argument given to Expanded by every whole-node reader
                // here.
                return ch_31_t.Create(RequestPath, Expanded(int.MaxValue), timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the whole channel 31 node from ch_31, with no prefix passed to Config.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_31(ch_31_t ch_31)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // Fills the empty table. Whatever keys ch_31_t writes are sent as they are.
                ch_31.Config(config);
                var accessor = CreateAccessor(timekeeper.remain);
                // Trace with Commit false: the table goes to TryConfig for
                // /settings/channel/contents/ch_31/.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_31/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_31/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the title entry of channel 31.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_31Title()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                // Arguments are passed in the order timekeeper, accessor, null, path, which is the
                // order the title and URL readers in this class always use.
                return title_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_31/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the title entry of channel 31. For example, with Commit false, title.Config fills
        /// the table with the ch_31 prefix and TryConfig then receives that table and the same
        /// path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_31Title(title_t title)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // The prefix passed here is the one that separates this title from the titles of
                // the other channels.
                title.Config(config, "/settings/channel/contents/ch_31/");
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_31/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_31/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 31.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_31URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_31/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the URL entry of channel 31.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_31URL(URL_t URL)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                URL.Config(config, "/settings/channel/contents/ch_31/");
                var accessor = CreateAccessor(timekeeper.remain);
                // Only the branch chosen here differs between a committed write and a
                // non-committed one. The table and path are the same in both.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_31/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_31/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole channel 32 node through ch_32_t.Create.
        /// </summary>
        public ch_32_t Get_RelaySettingsChannelContentsCh_32()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                // The fifth argument is null, as in every whole-node reader in this class.
                return ch_32_t.Create(RequestPath, Expanded(int.MaxValue), timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the whole channel 32 node.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_32(ch_32_t ch_32)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // Without a path argument, ch_32.Config can only fill the table. The path is added
                // by the accessor call.
                ch_32.Config(config);
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_32/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_32/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the title entry of channel 32.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_32Title()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return title_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_32/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the title entry of channel 32.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_32Title(title_t title)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // Uses the ch_32 prefix, matching the accessor calls below.
                title.Config(config, "/settings/channel/contents/ch_32/");
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_32/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_32/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 32.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_32URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_32/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the URL entry of channel 32.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_32URL(URL_t URL)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                URL.Config(config, "/settings/channel/contents/ch_32/");
                var accessor = CreateAccessor(timekeeper.remain);
                // Either branch passes a newly read timekeeper.remain, not the value read when the
                // accessor was created.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_32/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_32/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole channel 33 node.
        /// </summary>
        public ch_33_t Get_RelaySettingsChannelContentsCh_33()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return ch_33_t.Create(RequestPath, Expanded(int.MaxValue), timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the whole channel 33 node.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_33(ch_33_t ch_33)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // A failure here leaves the relay untouched, because no accessor has been created
                // yet.
                ch_33.Config(config);
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_33/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_33/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the title entry of channel 33.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_33Title()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return title_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_33/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the title entry of channel 33.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_33Title(title_t title)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                title.Config(config, "/settings/channel/contents/ch_33/");
                var accessor = CreateAccessor(timekeeper.remain);
                // Commit true leads to SetConfig and false leads to TryConfig, both for
                // /settings/channel/contents/ch_33/.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_33/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_33/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 33.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_33URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_33/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the URL entry of channel 33.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_33URL(URL_t URL)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // The URL_t adds its entries under the ch_33 prefix.
                URL.Config(config, "/settings/channel/contents/ch_33/");
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_33/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_33/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole channel 34 node.
        /// </summary>
        public ch_34_t Get_RelaySettingsChannelContentsCh_34()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return ch_34_t.Create(RequestPath, Expanded(int.MaxValue), timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the whole channel 34 node.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_34(ch_34_t ch_34)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // Config is called without a prefix here, unlike the title and URL writers.
                ch_34.Config(config);
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_34/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_34/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the title entry of channel 34.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_34Title()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return title_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_34/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the title entry of channel 34.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_34Title(title_t title)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                title.Config(config, "/settings/channel/contents/ch_34/");
                var accessor = CreateAccessor(timekeeper.remain);
                // With Commit false, this request ends in TryConfig for the ch_34 path.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_34/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_34/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 34.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_34URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_34/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the URL entry of channel 34.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_34URL(URL_t URL)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                URL.Config(config, "/settings/channel/contents/ch_34/");
                var accessor = CreateAccessor(timekeeper.remain);
                // The same table and path go to whichever call Commit selects.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_34/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_34/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole channel 35 node.
        /// </summary>
        public ch_35_t Get_RelaySettingsChannelContentsCh_35()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return ch_35_t.Create(RequestPath, Expanded(int.MaxValue), timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the whole channel 35 node.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_35(ch_35_t ch_35)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // A null ch_35 throws here and is converted by the catch.
                ch_35.Config(config);
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_35/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_35/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the title entry of channel 35.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_35Title()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return title_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_35/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the title entry of channel 35.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_35Title(title_t title)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // The ch_35 prefix here must match the two accessor calls below.
                title.Config(config, "/settings/channel/contents/ch_35/");
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_35/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_35/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 35.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_35URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_35/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the URL entry of channel 35.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_35URL(URL_t URL)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                URL.Config(config, "/settings/channel/contents/ch_35/");
                var accessor = CreateAccessor(timekeeper.remain);
                // Commit true sends the table through SetConfig. Otherwise TryConfig receives the
                // identical arguments.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_35/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_35/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the whole channel 36 node, with the same argument pattern as the other whole-node
        /// readers.
        /// </summary>
        public ch_36_t Get_RelaySettingsChannelContentsCh_36()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return ch_36_t.Create(RequestPath, Expanded(int.MaxValue), timekeeper, CreateAccessor(timekeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the whole channel 36 node.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_36(ch_36_t ch_36)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                // Fills the empty table from ch_36 with no path prefix.
                ch_36.Config(config);
                var accessor = CreateAccessor(timekeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_36/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_36/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the title entry of channel 36.
        /// </summary>
        public title_t Get_RelaySettingsChannelContentsCh_36Title()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                return title_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_36/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the title entry of channel 36.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_36Title(title_t title)
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                var config = new Hashtable();

                title.Config(config, "/settings/channel/contents/ch_36/");
                var accessor = CreateAccessor(timekeeper.remain);
                // For example, with Commit true, the table filled by title.Config goes to
                // SetConfig for /settings/channel/contents/ch_36/.
                if (Commit)
                {
                    accessor.SetConfig(timekeeper.remain, config, "/settings/channel/contents/ch_36/");
                }
                else
                {
                    accessor.TryConfig(timekeeper.remain, config, "/settings/channel/contents/ch_36/");
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Reads the URL entry of channel 36. Like every reader here, it returns the created object
        /// directly and converts any failure through CreateWebFaultException.
        /// </summary>
        public URL_t Get_RelaySettingsChannelContentsCh_36URL()
        {
            try
            {
                var timekeeper = new TimeKeeper(RelayTimeout);
                // Both the timekeeper and an accessor created with timekeeper.remain are passed to
                // URL_t.Create together with the ch_36 path.
                return URL_t.Create(timekeeper, CreateAccessor(timekeeper.remain), null, "/settings/channel/contents/ch_36/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
    }
}
