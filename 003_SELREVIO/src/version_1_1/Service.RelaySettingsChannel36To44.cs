/*
 * Exposes web-service operations that read and write relay settings for channel entries 36 to 44
 * under /settings/channel/contents/. Each operation starts a TimeKeeper from RelayTimeout, then
 * passes its remain value both to CreateAccessor and to each later relay call. A read builds its
 * reply through a static Create on the matching type. A write has the request object fill a fresh
 * Hashtable, then hands that table and the channel path to SetConfig when Commit is true, or to
 * TryConfig otherwise. Any exception is converted by CreateWebFaultException and thrown, so
 * callers get web faults rather than raw exceptions.
 */
using System;
using System.Collections;
using System.IO;

using System.ServiceModel;
using System.ServiceModel.Web;

using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay.settings.channel;

using SELREVIO.version_1_1.relay;

namespace SELREVIO.version_1_1 {
  public partial class Service : WebOperationHelper, IService {
    /// <summary>
    /// Writes only the URL part of ch_36. URL.Config receives the same path literal that SetConfig
    /// or TryConfig receives below, so an edit to one of these path strings must be matched in the
    /// others.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_36URL (URL_t URL) {
      try {
        // The budget is set once per request. Later calls read timeKeeper.remain at the moment
        // they run instead of receiving RelayTimeout directly, so every step of this operation is
        // measured against the same starting point.
        var timeKeeper = new TimeKeeper (RelayTimeout);
        // A new table is built for each request, so no entries carry over from an earlier call or
        // from another channel's operation.
        var config = new Hashtable ();

        // This runs before CreateAccessor, so a failure here throws before any accessor exists. A
        // null URL would raise NullReferenceException at this point, and the catch below turns
        // that into a web fault like any other error.
        URL.Config (config, @"/settings/channel/contents/ch_36/");

        // The accessor is created per operation rather than kept on the Service, so each request
        // works with its own accessor built under this request's remaining time.
        var relayAccessor = CreateAccessor (timeKeeper.remain);

        // Both branches receive identical arguments, so Commit only chooses which accessor method
        // runs. For example, with Commit false the same table and the ch_36 path go to TryConfig
        // instead of SetConfig.
        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_36/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_36/");
        }
      }
      catch (Exception exception) {
        // CreateWebFaultException returns an exception object that is thrown here. Every exception
        // type, including ones raised by TimeKeeper or Hashtable code, takes this one path out of
        // the method.
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Reads the whole ch_37 entry. Unlike the title and URL getters, it locates its data through
    /// RequestPath and Expanded instead of a literal path string.
    /// </summary>
    public ch_37_t Get_RelaySettingsChannelContentsCh_37 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        // C# evaluates arguments left to right, so RequestPath and Expanded(int.MaxValue) are
        // computed before CreateAccessor runs. The remain value read for the accessor is therefore
        // taken after that work has finished. int.MaxValue is the largest value the int type
        // allows.
        return ch_37_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Writes the whole ch_37 entry. Here the request object's Config receives only the table, and
    /// the path is supplied solely to SetConfig or TryConfig.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_37 (ch_37_t ch_37) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        // Unlike title.Config and URL.Config, this call receives no path, so the ch_37 literal
        // below is the only place in this method that names the target.
        ch_37.Config (config);

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        // The same built table is used under either mode, so switching Commit never changes which
        // entries are sent, only which accessor call receives them.
        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_37/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_37/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// The path is a literal, so this returns the ch_37 title whatever RequestPath holds, in
    /// contrast to the whole-entry getter above.
    /// </summary>
    public title_t Get_RelaySettingsChannelContentsCh_37Title () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        // Arguments run left to right, so the accessor is created before title_t.Create starts.
        // The null is passed through as given, and the path is the last argument here, not the
        // first as in the whole-entry getter.
        return title_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_37/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Writes just the title of ch_37. It mirrors the URL writer below except for the type whose
    /// Config fills the table.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_37Title (title_t title) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        // The path given here must equal the one passed to SetConfig or TryConfig below. Both are
        // ch_37 in this method.
        title.Config (config, @"/settings/channel/contents/ch_37/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_37/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_37/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Reads the ch_37 URL by literal path. Same argument order as the title getter: timeKeeper,
    /// accessor, null, path.
    /// </summary>
    public URL_t Get_RelaySettingsChannelContentsCh_37URL () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        // The caller receives whatever URL_t.Create returns. An exception from it is wrapped by
        // the catch just like an exception from accessor creation.
        return URL_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_37/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Writes only the ch_37 URL. It follows the same order as the ch_36 URL writer: budget, table,
    /// Config, accessor, then the Commit branch.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_37URL (URL_t URL) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        // A null URL body would throw here, before any accessor is created, and the catch would
        // then report it as a web fault.
        URL.Config (config, @"/settings/channel/contents/ch_37/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_37/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_37/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry read for ch_38. Only the type ch_38_t differs from the ch_37 version; the path
    /// comes from RequestPath rather than a literal.
    /// </summary>
    public ch_38_t Get_RelaySettingsChannelContentsCh_38 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return ch_38_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry write for ch_38. The table is filled first, and the ch_38 literal is named only
    /// in the SetConfig and TryConfig calls.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_38 (ch_38_t ch_38) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        ch_38.Config (config);

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_38/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_38/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title read for ch_38 by literal path, independent of RequestPath.
    /// </summary>
    public title_t Get_RelaySettingsChannelContentsCh_38Title () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return title_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_38/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title write for ch_38. The path literal appears three times in this method, and all three
    /// must name ch_38 for the write to reach the same entry that title.Config filled.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_38Title (title_t title) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        title.Config (config, @"/settings/channel/contents/ch_38/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_38/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_38/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL read for ch_38.
    /// </summary>
    public URL_t Get_RelaySettingsChannelContentsCh_38URL () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return URL_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_38/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL write for ch_38. Commit false routes the same table to TryConfig, exactly as in the
    /// other writers.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_38URL (URL_t URL) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        URL.Config (config, @"/settings/channel/contents/ch_38/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_38/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_38/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry read for ch_39, located through RequestPath and Expanded(int.MaxValue) like the
    /// other whole-entry reads.
    /// </summary>
    public ch_39_t Get_RelaySettingsChannelContentsCh_39 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return ch_39_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry write for ch_39. ch_39.Config is called with only the table, so the path comes
    /// solely from the literals below.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_39 (ch_39_t ch_39) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        ch_39.Config (config);

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_39/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_39/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title read for ch_39.
    /// </summary>
    public title_t Get_RelaySettingsChannelContentsCh_39Title () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return title_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_39/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title write for ch_39. The table is built before the accessor exists, so a Config failure
    /// throws without ever calling CreateAccessor.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_39Title (title_t title) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        title.Config (config, @"/settings/channel/contents/ch_39/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_39/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_39/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL read for ch_39.
    /// </summary>
    public URL_t Get_RelaySettingsChannelContentsCh_39URL () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return URL_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_39/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL write for ch_39.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_39URL (URL_t URL) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        URL.Config (config, @"/settings/channel/contents/ch_39/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_39/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_39/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry read for ch_40. The Expanded call runs before the accessor is created, by
    /// left-to-right argument order.
    /// </summary>
    public ch_40_t Get_RelaySettingsChannelContentsCh_40 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return ch_40_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry write for ch_40.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_40 (ch_40_t ch_40) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        ch_40.Config (config);

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_40/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_40/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title read for ch_40 by literal path.
    /// </summary>
    public title_t Get_RelaySettingsChannelContentsCh_40Title () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return title_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_40/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title write for ch_40. Both accessor calls receive timeKeeper.remain, read at that moment
    /// rather than at the start of the method.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_40Title (title_t title) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        title.Config (config, @"/settings/channel/contents/ch_40/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_40/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_40/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL read for ch_40.
    /// </summary>
    public URL_t Get_RelaySettingsChannelContentsCh_40URL () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return URL_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_40/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL write for ch_40.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_40URL (URL_t URL) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        URL.Config (config, @"/settings/channel/contents/ch_40/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_40/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_40/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry read for ch_41.
    /// </summary>
    public ch_41_t Get_RelaySettingsChannelContentsCh_41 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return ch_41_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry write for ch_41. The path used is the ch_41 literal in the branch below, not
    /// RequestPath.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_41 (ch_41_t ch_41) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        ch_41.Config (config);

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_41/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_41/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title read for ch_41.
    /// </summary>
    public title_t Get_RelaySettingsChannelContentsCh_41Title () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return title_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_41/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title write for ch_41.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_41Title (title_t title) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        title.Config (config, @"/settings/channel/contents/ch_41/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_41/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_41/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL read for ch_41.
    /// </summary>
    public URL_t Get_RelaySettingsChannelContentsCh_41URL () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return URL_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_41/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL write for ch_41. A null body throws at URL.Config and is reported through
    /// CreateWebFaultException.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_41URL (URL_t URL) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        URL.Config (config, @"/settings/channel/contents/ch_41/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_41/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_41/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry read for ch_42.
    /// </summary>
    public ch_42_t Get_RelaySettingsChannelContentsCh_42 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return ch_42_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry write for ch_42.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_42 (ch_42_t ch_42) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        ch_42.Config (config);

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_42/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_42/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title read for ch_42.
    /// </summary>
    public title_t Get_RelaySettingsChannelContentsCh_42Title () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return title_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_42/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title write for ch_42.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_42Title (title_t title) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        title.Config (config, @"/settings/channel/contents/ch_42/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_42/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_42/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL read for ch_42.
    /// </summary>
    public URL_t Get_RelaySettingsChannelContentsCh_42URL () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return URL_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_42/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL write for ch_42. The path string at Config and at both accessor calls must stay
    /// identical.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_42URL (URL_t URL) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        URL.Config (config, @"/settings/channel/contents/ch_42/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_42/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_42/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry read for ch_43.
    /// </summary>
    public ch_43_t Get_RelaySettingsChannelContentsCh_43 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return ch_43_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry write for ch_43.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_43 (ch_43_t ch_43) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        ch_43.Config (config);

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_43/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_43/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title read for ch_43.
    /// </summary>
    public title_t Get_RelaySettingsChannelContentsCh_43Title () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return title_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_43/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Title write for ch_43.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_43Title (title_t title) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        title.Config (config, @"/settings/channel/contents/ch_43/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_43/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_43/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL read for ch_43.
    /// </summary>
    public URL_t Get_RelaySettingsChannelContentsCh_43URL () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        return URL_t.Create (timeKeeper, CreateAccessor (timeKeeper.remain), null, @"/settings/channel/contents/ch_43/");
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// URL write for ch_43. As in every writer here, Commit is read once, and either SetConfig or
    /// TryConfig runs, never both.
    /// </summary>
    public void Put_RelaySettingsChannelContentsCh_43URL (URL_t URL) {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);
        var config = new Hashtable ();

        URL.Config (config, @"/settings/channel/contents/ch_43/");

        var relayAccessor = CreateAccessor (timeKeeper.remain);

        if (Commit) {
          relayAccessor.SetConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_43/");
        }
        else {
          relayAccessor.TryConfig (timeKeeper.remain, config, @"/settings/channel/contents/ch_43/");
        }
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }

    /// <summary>
    /// Whole-entry read for ch_44. Like the other whole-entry reads, it depends on RequestPath, so
    /// its result follows the incoming request path rather than a fixed ch_44 literal.
    /// </summary>
    public ch_44_t Get_RelaySettingsChannelContentsCh_44 () {
      try {
        var timeKeeper = new TimeKeeper (RelayTimeout);

        // As in the earlier reads, any exception from Create or CreateAccessor leaves the method
        // through the catch as a web fault.
        return ch_44_t.Create (RequestPath, Expanded (int.MaxValue), timeKeeper, CreateAccessor (timeKeeper.remain), null);
      }
      catch (Exception exception) {
        throw CreateWebFaultException (exception);
      }
    }
  }
}
