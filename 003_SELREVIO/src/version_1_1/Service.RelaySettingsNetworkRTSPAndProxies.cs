/*
 * Exposes the relay's RTSP, proxy, DCMCMS and web_control network settings as paired Get_ and Put_
 * service operations, each one linking a settings type to a path in the relay's configuration
 * tree. Every operation starts a TimeKeeper from RelayTimeout, creates an IAccessor with
 * timekeeper.remain, and passes remain again to each later accessor call. A Get_ hands the
 * timekeeper and accessor to the settings type's static Create and returns what it builds. A Put_
 * lets the value write itself into a Hashtable through Config, then passes that table to SetConfig
 * or TryConfig, chosen by the Commit flag. An exception on either path is rethrown as the result
 * of CreateWebFaultException.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceProcess;
using System.Collections;
using System.IO;

using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1
{
	public partial class Service : WebOperationHelper, IService
	{
      /// <summary>
      /// Writes the RTSP settings branch. Like every Put_ here, it runs four steps in a fixed
      /// order: start the timekeeper, fill a fresh Hashtable from the incoming value, create the
      /// accessor, then hand the table and path to the accessor. The path ends in a slash because
      /// RTSP_t is written through the one-argument Config as a branch. Leaf paths further down
      /// carry no trailing slash.
      /// </summary>
      public void Put_RelaySettingsNetworkRTSP( relay.settings.network.RTSP_t RTSP )
      {
        try
        {
          // The timekeeper is created first, so time spent in Config and in CreateAccessor counts
          // against the same RelayTimeout that later bounds SetConfig or TryConfig.
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          // A new table for each request means no entries from an earlier call can reach the
          // configuration written here.
          Hashtable h = new Hashtable();
          // Config is the only step that reads the incoming value. Anything it throws goes to the
          // catch below before any accessor exists.
          RTSP.Config( h );
          // The accessor is created only after the table is built, so a Config failure never
          // creates one. remain is read afresh at each use, so the accessor and the config call
          // each get the value the timekeeper reports at that moment.
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          // Commit alone picks the target: true sends the table to SetConfig and false sends it to
          // TryConfig, with the same budget, table and path in both cases. Any new Put_ has to
          // keep the path string identical on both branches.
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/RTSP/" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/RTSP/" );
        }
        catch( Exception x )
        {
          // The try covers every step, including timekeeper and table construction. Any exception
          // leaves this operation as whatever CreateWebFaultException returns for it, never as the
          // raw exception.
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the RTSP server settings. This form of Get_ passes the timekeeper, a new accessor
      /// and null to Create and returns the result unchanged. No path string is passed, unlike the
      /// host_name_t and port_t reads further down.
      /// </summary>
      public relay.settings.network.server_t Get_RelaySettingsNetworkRTSPServer()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          // Arguments are evaluated left to right, so the accessor is created after the timekeeper
          // is passed, and remain is read at that moment. Create receives both objects.
          return relay.settings.network.server_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Writes the server settings under RTSP. Its path has no trailing slash, unlike branch paths
      /// such as /settings/network/RTSP/, and the value fills its table through the one-argument
      /// Config.
      /// </summary>
      public void Put_RelaySettingsNetworkRTSPServer( relay.settings.network.server_t server )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          server.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/RTSP/server" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/RTSP/server" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the FEC settings under RTSP with the same timekeeper, accessor and null arguments as
      /// the other Get_ operations that pass no path.
      /// </summary>
      public relay.settings.network.FEC_t Get_RelaySettingsNetworkRTSPFEC()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.FEC_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Writes FEC settings to /settings/network/RTSP/FEC. The table holds only what FEC.Config
      /// adds, and the target path is fixed here rather than taken from the value.
      /// </summary>
      public void Put_RelaySettingsNetworkRTSPFEC( relay.settings.network.FEC_t FEC )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          FEC.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/RTSP/FEC" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/RTSP/FEC" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads keep_alive settings through keep_alive_t's three-argument Create, the same form used
      /// for server and FEC.
      /// </summary>
      public relay.settings.network.keep_alive_t Get_RelaySettingsNetworkRTSPKeepAlive()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.keep_alive_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Writes keep_alive settings. Because the timekeeper is already running, a slow Config here
      /// shortens whatever remain reports to the accessor and to the write.
      /// </summary>
      public void Put_RelaySettingsNetworkRTSPKeepAlive( relay.settings.network.keep_alive_t keep_alive )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          keep_alive.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/RTSP/keep_alive" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/RTSP/keep_alive" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads error_retry settings with the three-argument Create; any failure in Create or
      /// CreateAccessor becomes a web fault.
      /// </summary>
      public relay.settings.network.error_retry_t Get_RelaySettingsNetworkRTSPErrorRetry()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.error_retry_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Writes error_retry settings to /settings/network/RTSP/error_retry, following the same
      /// four-step order as the other Put_ operations.
      /// </summary>
      public void Put_RelaySettingsNetworkRTSPErrorRetry( relay.settings.network.error_retry_t error_retry )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          error_retry.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/RTSP/error_retry" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/RTSP/error_retry" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads keep_alive_retry settings, a type distinct from keep_alive_t, through the
      /// three-argument Create.
      /// </summary>
      public relay.settings.network.keep_alive_retry_t Get_RelaySettingsNetworkRTSPKeepAliveRetry()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.keep_alive_retry_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Writes keep_alive_retry settings. The path under RTSP is spelled out on both the SetConfig
      /// and the TryConfig branch.
      /// </summary>
      public void Put_RelaySettingsNetworkRTSPKeepAliveRetry( relay.settings.network.keep_alive_retry_t keep_alive_retry )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          keep_alive_retry.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/RTSP/keep_alive_retry" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/RTSP/keep_alive_retry" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the proxies branch. The branch types proxies_t, HTTP_t, FTP_t, DCMCMS_t and
      /// web_control_t take two extra leading arguments, the RequestPath of this request and the
      /// result of Expanded called with int.MaxValue. Create receives these before the timekeeper
      /// and accessor.
      /// </summary>
      public relay.settings.network.proxies_t Get_RelaySettingsNetworkProxies()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          // Left-to-right evaluation runs Expanded before CreateAccessor. If Expanded throws, no
          // accessor is created and the catch still produces the web fault.
          return relay.settings.network.proxies_t.Create( this.RequestPath, this.Expanded( int.MaxValue ), timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Writes the proxies branch to /settings/network/proxies/, a branch path with a trailing
      /// slash, using the one-argument Config like the other branch writers.
      /// </summary>
      public void Put_RelaySettingsNetworkProxies( relay.settings.network.proxies_t proxies )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          proxies.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the host name under proxies. host_name_t is used for several branches, so unlike the
      /// branch types it gets its path as a fourth Create argument, here
      /// /settings/network/proxies/host_name.
      /// </summary>
      public relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHostName()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.host_name_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/proxies/host_name" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesHostName( relay.settings.network.host_name_t host_name )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // Types that are given a path also receive it in Config. This string and the one passed
          // to SetConfig or TryConfig are the same literal, and changing one without the other
          // makes the table's path and the target path differ.
          host_name.Config( h, "/settings/network/proxies/host_name" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/host_name" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/host_name" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the proxies port through port_t, which is given its path explicitly in the same way
      /// as host_name_t.
      /// </summary>
      public relay.settings.network.port_t Get_RelaySettingsNetworkProxiesPort()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.port_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/proxies/port" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesPort( relay.settings.network.port_t port )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // The same path goes to Config and to the accessor call, as for every type in this file
          // that takes a path.
          port.Config( h, "/settings/network/proxies/port" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/port" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/port" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the HTTP proxy branch, passing the request path and the Expanded result in the same
      /// way as for proxies_t.
      /// </summary>
      public relay.settings.network.HTTP_t Get_RelaySettingsNetworkProxiesHTTP()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.HTTP_t.Create( this.RequestPath, this.Expanded( int.MaxValue ), timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesHTTP( relay.settings.network.HTTP_t HTTP )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // HTTP_t is written as a branch, so Config takes only the table and the path below ends
          // in a slash.
          HTTP.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/HTTP/" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/HTTP/" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Uses the same host_name_t type as the proxies host name, pointed at
      /// /settings/network/proxies/HTTP/host_name by the fourth Create argument.
      /// </summary>
      public relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHTTPHostName()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.host_name_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/proxies/HTTP/host_name" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesHTTPHostName( relay.settings.network.host_name_t host_name )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // The HTTP host_name path is repeated here and on both accessor branches, so all three
          // have to change together.
          host_name.Config( h, "/settings/network/proxies/HTTP/host_name" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/HTTP/host_name" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/HTTP/host_name" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the HTTP proxy port through port_t with its path passed in.
      /// </summary>
      public relay.settings.network.port_t Get_RelaySettingsNetworkProxiesHTTPPort()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.port_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/proxies/HTTP/port" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesHTTPPort( relay.settings.network.port_t port )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // port_t receives the HTTP port path in Config, matching the path the accessor is given
          // below.
          port.Config( h, "/settings/network/proxies/HTTP/port" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/HTTP/port" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/HTTP/port" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the FTP proxy branch with the request path and Expanded arguments, like the other
      /// branch reads.
      /// </summary>
      public relay.settings.network.FTP_t Get_RelaySettingsNetworkProxiesFTP()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.FTP_t.Create( this.RequestPath, this.Expanded( int.MaxValue ), timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesFTP( relay.settings.network.FTP_t FTP )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // FTP_t uses the one-argument Config, and its accessor path ends in a slash like the
          // other branch writes.
          FTP.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/FTP/" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/FTP/" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the FTP proxy host name. Only the path argument distinguishes this from the proxies
      /// and HTTP host name reads.
      /// </summary>
      public relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesFTPHostName()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.host_name_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/proxies/FTP/host_name" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesFTPHostName( relay.settings.network.host_name_t host_name )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // The FTP host_name path goes to Config and to both accessor branches.
          host_name.Config( h, "/settings/network/proxies/FTP/host_name" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/FTP/host_name" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/FTP/host_name" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the FTP proxy port through port_t, given /settings/network/proxies/FTP/port.
      /// </summary>
      public relay.settings.network.port_t Get_RelaySettingsNetworkProxiesFTPPort()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.port_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/proxies/FTP/port" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesFTPPort( relay.settings.network.port_t port )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // Config gets the same FTP port path as the accessor below.
          port.Config( h, "/settings/network/proxies/FTP/port" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/FTP/port" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/FTP/port" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// exceptions_t uses the three-argument Create with no path, even though it sits under
      /// proxies.
      /// </summary>
      public relay.settings.network.exceptions_t Get_RelaySettingsNetworkProxiesExceptions()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.exceptions_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkProxiesExceptions( relay.settings.network.exceptions_t exceptions )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // Config gets no path here, yet the accessor writes to
          // /settings/network/proxies/exceptions, a path without a trailing slash.
          exceptions.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/proxies/exceptions" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/proxies/exceptions" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the DCMCMS branch, passing the request path and the Expanded result like the
      /// proxies, HTTP and FTP reads.
      /// </summary>
      public relay.settings.network.DCMCMS_t Get_RelaySettingsNetworkDCMCMS()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.DCMCMS_t.Create( this.RequestPath, this.Expanded( int.MaxValue ), timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkDCMCMS( relay.settings.network.DCMCMS_t DCMCMS )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // DCMCMS_t is written through the one-argument Config to the branch path
          // /settings/network/DCMCMS/.
          DCMCMS.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/DCMCMS/" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/DCMCMS/" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Although the method name says Host, this reads the host_name path under DCMCMS, using
      /// host_name_t with its path passed in.
      /// </summary>
      public relay.settings.network.host_name_t Get_RelaySettingsNetworkDCMCMSHost()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.host_name_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/DCMCMS/host_name" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkDCMCMSHost( relay.settings.network.host_name_t host_name )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // The Put_ counterpart also targets host_name, and that path appears on Config and on
          // both accessor branches.
          host_name.Config( h, "/settings/network/DCMCMS/host_name" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/DCMCMS/host_name" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/DCMCMS/host_name" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the DCMCMS port through port_t with its path passed in.
      /// </summary>
      public relay.settings.network.port_t Get_RelaySettingsNetworkDCMCMSPort()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.port_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/DCMCMS/port" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkDCMCMSPort( relay.settings.network.port_t port )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // Config receives the same DCMCMS port path that is passed to the accessor below.
          port.Config( h, "/settings/network/DCMCMS/port" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/DCMCMS/port" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/DCMCMS/port" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the DCMCMS user through user_t, which, like the other types that take a path,
      /// receives it as the fourth Create argument.
      /// </summary>
      public relay.settings.network.user_t Get_RelaySettingsNetworkDCMCMSUser()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.user_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/DCMCMS/user" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkDCMCMSUser( relay.settings.network.user_t user )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // user_t writes into the table under the path given here, which is the same path sent to
          // the accessor.
          user.Config( h, "/settings/network/DCMCMS/user" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/DCMCMS/user" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/DCMCMS/user" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the DCMCMS password through password_t with /settings/network/DCMCMS/password,
      /// returning the value Create builds to the caller unchanged.
      /// </summary>
      public relay.settings.network.password_t Get_RelaySettingsNetworkDCMCMSPassword()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.password_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null, "/settings/network/DCMCMS/password" );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkDCMCMSPassword( relay.settings.network.password_t password )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // The password goes through the same Hashtable and accessor call as every other setting
          // here, and nothing in this method handles it differently.
          password.Config( h, "/settings/network/DCMCMS/password" );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/DCMCMS/password" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/DCMCMS/password" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// Reads the web_control branch, passing the request path and the Expanded result like the
      /// other branch reads.
      /// </summary>
      public relay.settings.network.web_control_t Get_RelaySettingsNetworkWebControl()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.web_control_t.Create( this.RequestPath, this.Expanded( int.MaxValue ), timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkWebControl( relay.settings.network.web_control_t web_control )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          // web_control_t uses the one-argument Config, and its target path ends in a slash.
          web_control.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/web_control/" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/web_control/" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      /// <summary>
      /// public_drive_t uses the three-argument Create, so no path under web_control is passed to
      /// it here.
      /// </summary>
      public relay.settings.network.public_drive_t Get_RelaySettingsNetworkWebControlPublicDrive()
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );
          return relay.settings.network.public_drive_t.Create( timekeeper, this.CreateAccessor( timekeeper.remain ), null );
        }

        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }

      public void Put_RelaySettingsNetworkWebControlPublicDrive( relay.settings.network.public_drive_t public_drive )
      {
        try
        {
          TimeKeeper timekeeper = new TimeKeeper( this.RelayTimeout );

          Hashtable h = new Hashtable();
          public_drive.Config( h );
          IAccessor a = this.CreateAccessor( timekeeper.remain );
          // Writes to /settings/network/web_control/public_drive, and Commit again chooses between
          // SetConfig and TryConfig.
          if( this.Commit ) a.SetConfig( timekeeper.remain, h, "/settings/network/web_control/public_drive" );
          else              a.TryConfig( timekeeper.remain, h, "/settings/network/web_control/public_drive" );
        }
        catch( Exception x )
        {
          throw CreateWebFaultException( x );
        }
      }
    }
}
