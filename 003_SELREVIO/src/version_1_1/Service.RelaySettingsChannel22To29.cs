/*
 * Serves reads and writes of relay channel settings for channels ch_22 to ch_29, one operation per
 * channel, title or URL. Each Get builds a typed value through its Create method with an accessor.
 * Each Put flattens a typed value into a new Hashtable and hands it to an accessor under a fixed
 * settings path. Every operation makes its own TimeKeeper from RelayTimeout and passes that
 * keeper's remain value to CreateAccessor and then to the read or write. The Commit flag picks
 * SetConfig or TryConfig for every Put. Any exception goes through CreateWebFaultException and the
 * result is thrown.
 */
using System;
using System.Collections;
using U = SELREVIO.version_1_1.util;
using R = SELREVIO.version_1_1.relay;
using RS = SELREVIO.version_1_1.relay.settings;
using RSC = SELREVIO.version_1_1.relay.settings.channel;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Writes a whole ch_22 object. The object fills the table through Config(table) and is
        /// given no path, while the accessor call below names the ch_22 path. Title and URL Puts
        /// differ here: they pass the path to Config as well.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_22 (RSC.ch_22_t ch_22)
        {
            // The try covers every step: keeper, table, Config, accessor creation and the write.
            // An exception from any of them reaches the single catch below.
            try {
                // ----- x
                {
                    // A fresh keeper for each request, started from RelayTimeout. remain is read
                    // anew at each place it is passed, so accessor creation and the write each get
                    // the value it yields at that moment, not one stored once.
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    // A new, empty table for each request, so entries from one call cannot carry
                    // over into another. Only what Config adds is sent.
                    Hashtable table = new Hashtable ();
                    // Config runs before any accessor exists. If it throws, nothing is created or
                    // written and the exception goes straight to the catch.
                    ch_22.Config (table);
                    // The accessor is created after the table is complete and gets the keeper's
                    // current remain value, so time spent in Config is already reflected in what
                    // the keeper reports.
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    // Commit is read only now, at write time. Both branches get the same kind of
                    // remain value, the same table and the same path string, so the flag alone
                    // decides which accessor method runs.
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_22/");
                    } else {
                        // TryConfig receives exactly the arguments SetConfig would have, so
                        // switching Commit changes the call made, not the data sent.
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_22/");
                    }
                }
            } catch (Exception e) {
                // Callers never see the raw exception type. Whatever CreateWebFaultException
                // builds from it is what leaves this operation.
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_22 title. title_t.Create gets the keeper itself, an accessor built from its
        /// remain value, a null and the literal ch_22 path.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_22Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                // CreateAccessor is evaluated as an argument before Create runs, inside the try,
                // so a failure to create the accessor is wrapped like any other. The title_t is
                // returned unchanged.
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_22/");
            } catch (Exception e) {
                // The same wrapping as the Put operations, so reads and writes fail the same way
                // to callers.
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_22 title. Here the path goes to Config too, so the entries it adds and the
        /// accessor's target are both given ch_22.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_22Title (RSC.title_t title)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    // Worked example: in this method the string
                    // "/settings/channel/contents/ch_22/" appears three times, in Config and in
                    // both branches. Renaming the path means editing all three, or the table and
                    // the write target disagree.
                    title.Config (table, "/settings/channel/contents/ch_22/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_22/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_22/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_22 URL. The shape matches the title Get, with URL_t.Create in its place and
        /// the same ch_22 path and null argument.
        /// </summary>
        public RSC.URL_t Get_RelaySettingsChannelContentsCh_22URL ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                // As with the title, the keeper is passed alongside the accessor, so Create
                // receives both the keeper and the remain value already used for the accessor.
                return RSC.URL_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_22/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_22 URL through the same table, accessor and Commit branch as the title
        /// Put.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_22URL (RSC.URL_t URL)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    // The parameter is named URL, like its type; Config fills the new table with
                    // the ch_22 path before an accessor exists.
                    URL.Config (table, "/settings/channel/contents/ch_22/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_22/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_22/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads all of ch_23. Unlike the title and URL Gets, no literal path is passed. Create
        /// gets RequestPath from the current request, the result of Expanded, the keeper, an
        /// accessor and null, in that order.
        /// </summary>
        public RSC.ch_23_t Get_RelaySettingsChannelContentsCh_23 ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                // int.MaxValue is 2147483647, the largest int. Expanded is called with it and its
                // result is handed straight to Create. Note that the arguments are evaluated left
                // to right, so CreateAccessor runs after Expanded.
                return RSC.ch_23_t.Create (RequestPath, Expanded (int.MaxValue), tk, CreateAccessor (tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes all of ch_23 in the same steps as the whole-channel ch_22 Put, with ch_23 in the
        /// path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_23 (RSC.ch_23_t ch_23)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    // As for ch_22, the whole-channel object fills the table with no path given.
                    // Only the two accessor calls below name ch_23.
                    ch_23.Config (table);
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        // Keep both branch paths equal to each other: if only one were edited,
                        // writes would go to different places depending on Commit.
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_23/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_23/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_23 title, like the ch_22 title Get but with the ch_23 path.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_23Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_23/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_23 title. Config and both accessor calls each carry the ch_23 path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_23Title (RSC.title_t title)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    // The path given to Config must match the one in the branches below; here all
                    // three read ch_23.
                    title.Config (table, "/settings/channel/contents/ch_23/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_23/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_23/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_23 URL; the keeper, accessor, null and ch_23 path go to URL_t.Create.
        /// </summary>
        public RSC.URL_t Get_RelaySettingsChannelContentsCh_23URL ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.URL_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_23/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_23 URL; if Commit is false the same table goes to TryConfig instead of
        /// SetConfig.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_23URL (RSC.URL_t URL)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    URL.Config (table, "/settings/channel/contents/ch_23/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_23/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_23/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads all of ch_24 using RequestPath and Expanded(int.MaxValue), the same pattern as
        /// ch_23.
        /// </summary>
        public RSC.ch_24_t Get_RelaySettingsChannelContentsCh_24 ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                // Because the path comes from RequestPath here, what is read depends on the
                // incoming request, while the matching Put below always writes to the fixed ch_24
                // path.
                return RSC.ch_24_t.Create (RequestPath, Expanded (int.MaxValue), tk, CreateAccessor (tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes all of ch_24; Config(table) takes no path, the accessor calls use ch_24.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_24 (RSC.ch_24_t ch_24)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    ch_24.Config (table);
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_24/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_24/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_24 title through title_t.Create with the ch_24 path.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_24Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_24/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_24 title; the path appears in Config and in both branches.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_24Title (RSC.title_t title)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    title.Config (table, "/settings/channel/contents/ch_24/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_24/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_24/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_24 URL through URL_t.Create with the ch_24 path.
        /// </summary>
        public RSC.URL_t Get_RelaySettingsChannelContentsCh_24URL ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.URL_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_24/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_24 URL; the table is built before the accessor, so a Config failure makes
        /// no accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_24URL (RSC.URL_t URL)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    URL.Config (table, "/settings/channel/contents/ch_24/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_24/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_24/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads all of ch_25; Create receives RequestPath, Expanded(int.MaxValue), the keeper, an
        /// accessor and null.
        /// </summary>
        public RSC.ch_25_t Get_RelaySettingsChannelContentsCh_25 ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.ch_25_t.Create (RequestPath, Expanded (int.MaxValue), tk, CreateAccessor (tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes all of ch_25; a new table each call, filled by Config with no path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_25 (RSC.ch_25_t ch_25)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    ch_25.Config (table);
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        // With Commit true, the table goes to SetConfig under ch_25; otherwise the
                        // same table goes to TryConfig.
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_25/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_25/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_25 title with the literal ch_25 path and a null argument.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_25Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_25/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_25 title; the path string repeats three times in the method.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_25Title (RSC.title_t title)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    title.Config (table, "/settings/channel/contents/ch_25/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_25/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_25/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_25 URL; any exception, including from CreateAccessor, is wrapped below.
        /// </summary>
        public RSC.URL_t Get_RelaySettingsChannelContentsCh_25URL ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.URL_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_25/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_25 URL with the same Commit branch as the other Puts.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_25URL (RSC.URL_t URL)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    URL.Config (table, "/settings/channel/contents/ch_25/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_25/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_25/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads all of ch_26; the path comes from RequestPath, not from a literal.
        /// </summary>
        public RSC.ch_26_t Get_RelaySettingsChannelContentsCh_26 ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.ch_26_t.Create (RequestPath, Expanded (int.MaxValue), tk, CreateAccessor (tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes all of ch_26; only the two accessor calls name the ch_26 path.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_26 (RSC.ch_26_t ch_26)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    ch_26.Config (table);
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_26/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_26/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_26 title via title_t.Create.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_26Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_26/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_26 title; Config gets the ch_26 path as well as the accessor.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_26Title (RSC.title_t title)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    title.Config (table, "/settings/channel/contents/ch_26/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_26/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_26/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_26 URL via URL_t.Create with the ch_26 path.
        /// </summary>
        public RSC.URL_t Get_RelaySettingsChannelContentsCh_26URL ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.URL_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_26/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_26 URL; the keeper's remain value is passed first to CreateAccessor and
        /// again to the write.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_26URL (RSC.URL_t URL)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    URL.Config (table, "/settings/channel/contents/ch_26/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_26/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_26/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads all of ch_27 through ch_27_t.Create in the RequestPath and Expanded(int.MaxValue)
        /// form.
        /// </summary>
        public RSC.ch_27_t Get_RelaySettingsChannelContentsCh_27 ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.ch_27_t.Create (RequestPath, Expanded (int.MaxValue), tk, CreateAccessor (tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes all of ch_27; Config fills a fresh table and the path appears only in the
        /// branches.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_27 (RSC.ch_27_t ch_27)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    ch_27.Config (table);
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_27/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_27/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_27 title with the ch_27 path.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_27Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_27/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_27 title; keep the three ch_27 path strings identical when editing.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_27Title (RSC.title_t title)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    title.Config (table, "/settings/channel/contents/ch_27/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_27/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_27/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_27 URL with the ch_27 path.
        /// </summary>
        public RSC.URL_t Get_RelaySettingsChannelContentsCh_27URL ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.URL_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_27/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_27 URL through SetConfig or TryConfig, as Commit decides.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_27URL (RSC.URL_t URL)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    URL.Config (table, "/settings/channel/contents/ch_27/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_27/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_27/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads all of ch_28; the result of ch_28_t.Create is returned as is.
        /// </summary>
        public RSC.ch_28_t Get_RelaySettingsChannelContentsCh_28 ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.ch_28_t.Create (RequestPath, Expanded (int.MaxValue), tk, CreateAccessor (tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes all of ch_28; the table holds only what Config adds.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_28 (RSC.ch_28_t ch_28)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    ch_28.Config (table);
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_28/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_28/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_28 title with the ch_28 path.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_28Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_28/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_28 title; Config and both accessor calls carry ch_28.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_28Title (RSC.title_t title)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    title.Config (table, "/settings/channel/contents/ch_28/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_28/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_28/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_28 URL with the ch_28 path.
        /// </summary>
        public RSC.URL_t Get_RelaySettingsChannelContentsCh_28URL ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.URL_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_28/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes the ch_28 URL; a failure at any step is wrapped by CreateWebFaultException.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_28URL (RSC.URL_t URL)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    URL.Config (table, "/settings/channel/contents/ch_28/");
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_28/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_28/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads all of ch_29 in the same form as ch_23 to ch_28, with ch_29_t.Create.
        /// </summary>
        public RSC.ch_29_t Get_RelaySettingsChannelContentsCh_29 ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                return RSC.ch_29_t.Create (RequestPath, Expanded (int.MaxValue), tk, CreateAccessor (tk.remain), null);
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Writes all of ch_29; Config(table) gets no path, and the branches use ch_29.
        /// </summary>
        public void Put_RelaySettingsChannelContentsCh_29 (RSC.ch_29_t ch_29)
        {
            try {
                // ----- x
                {
                    U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                    Hashtable table = new Hashtable ();
                    ch_29.Config (table);
                    U.IAccessor acs = CreateAccessor (tk.remain);
                    if (Commit) {
                        acs.SetConfig (tk.remain, table, "/settings/channel/contents/ch_29/");
                    } else {
                        acs.TryConfig (tk.remain, table, "/settings/channel/contents/ch_29/");
                    }
                }
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
        /// <summary>
        /// Reads the ch_29 title, the final operation in this part of Service.
        /// </summary>
        public RSC.title_t Get_RelaySettingsChannelContentsCh_29Title ()
        {
            try {
                U.TimeKeeper tk = new U.TimeKeeper (RelayTimeout);
                // The keeper is passed to Create, and its remain value is read separately for
                // CreateAccessor in the same call.
                return RSC.title_t.Create (tk, CreateAccessor (tk.remain), null, "/settings/channel/contents/ch_29/");
            } catch (Exception e) {
                throw CreateWebFaultException (e);
            }
        }
    }
}
