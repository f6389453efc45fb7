/*
 * Handles reads and writes of relay channel settings for channels 14 to 22 as part of the Service
 * class, each one addressing a node under "/settings/channel/contents/ch_N/". Each read builds its
 * result through a static Create on the matching relay.settings.channel type. Create is given a
 * TimeKeeper made from RelayTimeout and an accessor created with that keeper's remain value. Each
 * write first copies the incoming value into a fresh Hashtable through its Config method. It then
 * creates an accessor and calls SetConfig when Commit is true or TryConfig when it is false,
 * passing the same content and path either way. Every method catches any exception and throws the
 * result of CreateWebFaultException, so callers get that fault instead of the raw exception.
 */
using System;
using System.Collections;
using System.ServiceModel;
using SELREVIO.version_1_1.util;
using relay = SELREVIO.version_1_1.relay;

namespace SELREVIO {
namespace version_1_1 {
  public partial class Service : WebOperationHelper, IService {
    /// <summary>
    /// Writes the URL part of channel 14. URL.Config fills a new Hashtable given the path
    /// "/settings/channel/contents/ch_14/", and the same literal is then passed to the accessor, so
    /// an edit to one literal has to be made to the other as well.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_14URL(relay.settings.channel.URL_t URL) {
      // Any exception in the body is turned into the value of CreateWebFaultException and thrown
      // from the catch below. This includes the NullReferenceException raised when URL is null and
      // Config is called on it.
      try {
        // There is one TimeKeeper per call, built from RelayTimeout. Its remain value is read
        // again for CreateAccessor and again for the write, so both steps use this one keeper;
        // neither is handed RelayTimeout directly.
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        // A new table is made for each request, so no content carries over between calls; it holds
        // only what Config puts into it.
        Hashtable content  = new Hashtable();
        // Config runs before the accessor is created, so an exception while copying the value
        // means no accessor is created for this request.
        URL.Config(content, "/settings/channel/contents/ch_14/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        // Commit alone picks the branch; the content, path and remain value are the same either
        // way. For example, with Commit false the channel 14 URL table goes to TryConfig and
        // SetConfig is never called.
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_14/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_14/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Reads channel 15 as a whole. Unlike the Title and URL reads, no path literal is passed:
    /// Create receives RequestPath, the result of Expanded(int.MaxValue), the keeper, a fresh
    /// accessor and null, in that order.
    /// </summary>
    public relay.settings.channel.ch_15_t
      Get_RelaySettingsChannelContentsCh_15() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        // Expanded is given int.MaxValue, the largest int value, and whatever it returns is passed
        // straight to Create. The keeper is passed before CreateAccessor is evaluated, and C#
        // evaluates arguments left to right.
        return relay.settings.channel.ch_15_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Writes channel 15 as a whole. ch_15.Config takes only the table and no path; the path
    /// "/settings/channel/contents/ch_15/" appears only in the accessor calls. A null ch_15 fails
    /// at Config and reaches the caller as the fault from CreateWebFaultException.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_15(relay.settings.channel.ch_15_t ch_15) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        ch_15.Config(content);
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        // With Commit true the filled table goes to SetConfig for ch_15; with Commit false the
        // identical arguments go to TryConfig.
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_15/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_15/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Reads the title of channel 15. title_t.Create takes the keeper, a new accessor, null and the
    /// ch_15 path literal, in that order; unlike the whole-channel read, it does not take
    /// RequestPath.
    /// </summary>
    public relay.settings.channel.title_t
      Get_RelaySettingsChannelContentsCh_15Title() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.title_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_15/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Writes the title of channel 15. title.Config gets both the table and the ch_15 path, and the
    /// table then goes to SetConfig or TryConfig under that same path, depending on Commit.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_15Title(relay.settings.channel.title_t title) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        title.Config(content, "/settings/channel/contents/ch_15/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_15/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_15/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Reads the URL of channel 15 with the same argument order as the title read, with
    /// URL_t.Create in place of title_t.Create. The third argument is null here too.
    /// </summary>
    public relay.settings.channel.URL_t
      Get_RelaySettingsChannelContentsCh_15URL() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.URL_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_15/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Writes the URL of channel 15. The flow is the same as the channel 14 URL write; only the
    /// path literal differs, and it appears in both the Config call and the accessor calls.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_15URL(relay.settings.channel.URL_t URL) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        URL.Config(content, "/settings/channel/contents/ch_15/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_15/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_15/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel read for channel 16. The path argument is RequestPath, not the ch_16 literal
    /// that the channel 16 writes use.
    /// </summary>
    public relay.settings.channel.ch_16_t
      Get_RelaySettingsChannelContentsCh_16() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.ch_16_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel write for channel 16. The order is: fill the table, create the accessor, then
    /// run exactly one of SetConfig or TryConfig.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_16(relay.settings.channel.ch_16_t ch_16) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        ch_16.Config(content);
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        // With Commit false the call is TryConfig(timeKeeper.remain, content,
        // "/settings/channel/contents/ch_16/"); with Commit true it is the same call on SetConfig.
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_16/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_16/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title read for channel 16. It uses the same ch_16 literal as the channel 16 writes and
    /// passes null where the whole-channel read passes null last.
    /// </summary>
    public relay.settings.channel.title_t
      Get_RelaySettingsChannelContentsCh_16Title() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.title_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_16/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title write for channel 16. The title argument is the only input, and it must be non-null,
    /// because Config is called on it before anything else in the try.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_16Title(relay.settings.channel.title_t title) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        title.Config(content, "/settings/channel/contents/ch_16/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_16/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_16/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL read for channel 16. The keeper is created first so that CreateAccessor, evaluated as an
    /// argument, already receives its remain value.
    /// </summary>
    public relay.settings.channel.URL_t
      Get_RelaySettingsChannelContentsCh_16URL() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.URL_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_16/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL write for channel 16. The Hashtable and keeper are fresh locals, so concurrent calls
    /// share none of this method's local state.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_16URL(relay.settings.channel.URL_t URL) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        URL.Config(content, "/settings/channel/contents/ch_16/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_16/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_16/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel read for channel 17. This follows the same pattern as channels 15 and 16, with
    /// ch_17_t.Create and RequestPath as the path argument.
    /// </summary>
    public relay.settings.channel.ch_17_t
      Get_RelaySettingsChannelContentsCh_17() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.ch_17_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel write for channel 17. As in the other whole-channel writes, Config takes no
    /// path, and the ch_17 literal appears only in the two accessor calls.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_17(relay.settings.channel.ch_17_t ch_17) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        ch_17.Config(content);
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        // Only one of the two accessor calls runs per request. For example, when Commit is true,
        // TryConfig is not called for ch_17.
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_17/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_17/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title read for channel 17. The result comes from title_t.Create with the ch_17 literal as
    /// the last argument.
    /// </summary>
    public relay.settings.channel.title_t
      Get_RelaySettingsChannelContentsCh_17Title() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.title_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_17/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title write for channel 17. If title.Config throws, the accessor is never created and the
    /// caller sees the fault from CreateWebFaultException.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_17Title(relay.settings.channel.title_t title) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        title.Config(content, "/settings/channel/contents/ch_17/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_17/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_17/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL read for channel 17. It differs from the channel 16 URL read only in the path literal.
    /// </summary>
    public relay.settings.channel.URL_t
      Get_RelaySettingsChannelContentsCh_17URL() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.URL_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_17/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL write for channel 17. The ch_17 literal is passed to URL.Config and again to whichever
    /// accessor call Commit selects.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_17URL(relay.settings.channel.URL_t URL) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        URL.Config(content, "/settings/channel/contents/ch_17/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_17/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_17/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel read for channel 18, built by ch_18_t.Create from RequestPath and the result
    /// of Expanded(int.MaxValue).
    /// </summary>
    public relay.settings.channel.ch_18_t
      Get_RelaySettingsChannelContentsCh_18() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.ch_18_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel write for channel 18. The ch_18 value fills the table without a path, and the
    /// path is supplied only to SetConfig or TryConfig.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_18(relay.settings.channel.ch_18_t ch_18) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        ch_18.Config(content);
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_18/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_18/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title read for channel 18, following the same argument order as every Title read here.
    /// </summary>
    public relay.settings.channel.title_t
      Get_RelaySettingsChannelContentsCh_18Title() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.title_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_18/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title write for channel 18. When Commit is false, the table filled by title.Config goes to
    /// TryConfig under "/settings/channel/contents/ch_18/".
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_18Title(relay.settings.channel.title_t title) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        title.Config(content, "/settings/channel/contents/ch_18/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_18/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_18/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL read for channel 18. Create gets null as its third argument, as in every Title and URL
    /// read in this class.
    /// </summary>
    public relay.settings.channel.URL_t
      Get_RelaySettingsChannelContentsCh_18URL() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.URL_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_18/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL write for channel 18. A failure inside SetConfig or TryConfig is caught by the same
    /// handler as a failure in Config.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_18URL(relay.settings.channel.URL_t URL) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        URL.Config(content, "/settings/channel/contents/ch_18/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_18/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_18/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel read for channel 19. As in every read here, the accessor is created inside the
    /// try, so a failure in CreateAccessor is also converted into a fault.
    /// </summary>
    public relay.settings.channel.ch_19_t
      Get_RelaySettingsChannelContentsCh_19() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.ch_19_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel write for channel 19. The table is filled by ch_19.Config alone, and the path
    /// is supplied to SetConfig or TryConfig.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_19(relay.settings.channel.ch_19_t ch_19) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        ch_19.Config(content);
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_19/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_19/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title read for channel 19, using the ch_19 path literal.
    /// </summary>
    public relay.settings.channel.title_t
      Get_RelaySettingsChannelContentsCh_19Title() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.title_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_19/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title write for channel 19. Config and the accessor call both use the ch_19 literal.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_19Title(relay.settings.channel.title_t title) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        title.Config(content, "/settings/channel/contents/ch_19/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_19/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_19/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL read for channel 19, built by URL_t.Create.
    /// </summary>
    public relay.settings.channel.URL_t
      Get_RelaySettingsChannelContentsCh_19URL() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.URL_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_19/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL write for channel 19. If Commit is true, the table goes to SetConfig under the ch_19
    /// path.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_19URL(relay.settings.channel.URL_t URL) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        URL.Config(content, "/settings/channel/contents/ch_19/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_19/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_19/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel read for channel 20, built by ch_20_t.Create from RequestPath.
    /// </summary>
    public relay.settings.channel.ch_20_t
      Get_RelaySettingsChannelContentsCh_20() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.ch_20_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel write for channel 20. A null ch_20 throws at Config before any accessor is
    /// created.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_20(relay.settings.channel.ch_20_t ch_20) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        ch_20.Config(content);
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_20/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_20/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title read for channel 20, with the ch_20 literal as the last argument.
    /// </summary>
    public relay.settings.channel.title_t
      Get_RelaySettingsChannelContentsCh_20Title() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.title_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_20/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title write for channel 20. The same table instance filled by Config is the one passed to
    /// the accessor.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_20Title(relay.settings.channel.title_t title) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        title.Config(content, "/settings/channel/contents/ch_20/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_20/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_20/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL read for channel 20, following the same pattern as the other URL reads.
    /// </summary>
    public relay.settings.channel.URL_t
      Get_RelaySettingsChannelContentsCh_20URL() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.URL_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_20/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL write for channel 20. The ch_20 literal is used in both the Config call and the accessor
    /// call.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_20URL(relay.settings.channel.URL_t URL) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        URL.Config(content, "/settings/channel/contents/ch_20/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_20/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_20/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel read for channel 21, built by ch_21_t.Create from RequestPath and the result
    /// of Expanded(int.MaxValue).
    /// </summary>
    public relay.settings.channel.ch_21_t
      Get_RelaySettingsChannelContentsCh_21() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.ch_21_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel write for channel 21. Commit is read only after the table is filled and the
    /// accessor is created.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_21(relay.settings.channel.ch_21_t ch_21) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        ch_21.Config(content);
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_21/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_21/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title read for channel 21, using the ch_21 path literal.
    /// </summary>
    public relay.settings.channel.title_t
      Get_RelaySettingsChannelContentsCh_21Title() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.title_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_21/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Title write for channel 21. With Commit false, TryConfig receives the ch_21 table and path.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_21Title(relay.settings.channel.title_t title) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        title.Config(content, "/settings/channel/contents/ch_21/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_21/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_21/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL read for channel 21, built by URL_t.Create with the ch_21 literal.
    /// </summary>
    public relay.settings.channel.URL_t
      Get_RelaySettingsChannelContentsCh_21URL() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.URL_t.Create(timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null,
                                   "/settings/channel/contents/ch_21/");
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// URL write for channel 21. It follows the same steps as every URL write here; only the path
    /// literal changes.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_21URL(relay.settings.channel.URL_t URL) {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        Hashtable content  = new Hashtable();
        URL.Config(content, "/settings/channel/contents/ch_21/");
        IAccessor accessor = CreateAccessor(timeKeeper.remain);
        if (Commit) {
          accessor.SetConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_21/");
        }
        else {
          accessor.TryConfig(timeKeeper.remain,
                             content, 
                             "/settings/channel/contents/ch_21/");
        }
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }
    /// <summary>
    /// Whole-channel read for channel 22, built by ch_22_t.Create from RequestPath, the result of
    /// Expanded(int.MaxValue), the keeper, a new accessor and null; any exception becomes the fault
    /// from CreateWebFaultException.
    /// </summary>
    public relay.settings.channel.ch_22_t
      Get_RelaySettingsChannelContentsCh_22() 
    {
      try {
        TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
        return relay.settings.channel.ch_22_t.Create(RequestPath,
                                   Expanded(int.MaxValue),
                                   timeKeeper,
                                   CreateAccessor(timeKeeper.remain),
                                   null);
      }
      catch (Exception e) {throw CreateWebFaultException(e);}
    }

  }
}
}
