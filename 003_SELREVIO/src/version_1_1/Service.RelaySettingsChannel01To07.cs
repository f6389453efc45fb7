/*
 * Serves the read and write operations for the relay's channel contents settings: a home entry and
 * channels ch_01 to ch_07, each under its own path in /settings/channel/contents/. Every getter
 * starts a TimeKeeper from RelayTimeout, builds an accessor with the time the timer reports as
 * remaining, and lets a static Create on the settings type read through that accessor. Every
 * setter has the incoming object write its values into a fresh Hashtable. It then hands that table
 * to the accessor's SetConfig when Commit is true, or to TryConfig otherwise. Each operation turns
 * any exception into a web fault through CreateWebFaultException.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Security.Principal;
using System.Net.Sockets;
using System.IO;
using Ionic.Zip;
using log4net;

using Microsoft.Win32;
using System.ServiceProcess;
using System.Runtime.Remoting;
using System.DirectoryServices.AccountManagement;

using System.Data.SQLite;

using SELREVIO.version_1_1.util;


namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
      /// <summary>
      /// Writes the whole home node in one call. The incoming home_t fills the table on its own,
      /// and the path appears only in the accessor call.
      /// </summary>
      public void Put_RelaySettingsChannelContentsHome(SELREVIO.version_1_1.relay.settings.channel.home_t home){
			try
			{				
				// Each call starts its own timer from RelayTimeout, so calls never share a time
				// budget. Within this call, timer.remain is read again at each later step rather
				// than once up front.
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// Unlike the title and URL setters, this Config takes no path argument. The home
				// prefix is therefore supplied only to SetConfig or TryConfig below.
				home.Config(config_table);				
				// The table is filled before the accessor is created. If Config throws, control
				// goes straight to the catch and no accessor is built.
				IAccessor accessor = CreateAccessor(timer.remain);	
				// Commit alone picks the branch. Both branches pass the same three arguments, so a
				// change to the path or the table has to be made on both lines.
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/home/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/home/");
				}
		     }
		     catch(Exception e)
			{
				// Every failure inside the try goes through the same conversion, whether it comes
				// from Config, accessor creation or the write. The caller sees only the fault
				// built from the caught exception.
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the home title. Its only path input is the literal below; it does not use RequestPath
	/// as the per-channel getters do.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsHomeTitle(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				// The timer itself goes to Create along with an accessor built from its remaining
				// time, so the read can keep drawing on the same per-call budget. The null
				// argument is passed as it stands in every title and URL getter here.
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/home/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the home title. It follows the same fill, create, then commit-or-try order as the
	/// whole-node setters.
	/// </summary>
	public void Put_RelaySettingsChannelContentsHomeTitle(SELREVIO.version_1_1.relay.settings.channel.title_t title){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// The home path is given twice in this method, once here to Config and again to
				// the accessor call. For example, writing "/settings/channel/contents/ch_01/" in
				// only one of the two places would make the table's contents and the target path
				// disagree.
				title.Config(config_table ,  "/settings/channel/contents/home/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/home/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/home/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the home URL the same way the title getter does, with URL_t.Create in place of
	/// title_t.Create.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsHomeURL(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				// Create receives the timer first, then the accessor, null and the path. The
				// per-channel node getters order their arguments differently.
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/home/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the home URL. The incoming URL_t is the only source of the values written.
	/// </summary>
	public void Put_RelaySettingsChannelContentsHomeURL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// Like the title setter, the URL object receives the path prefix when filling the
				// table. Only the whole-node setters call Config without it.
				URL.Config(config_table ,  "/settings/channel/contents/home/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/home/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/home/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads all of channel ch_01 at once. No path literal is passed here; the request's own
	/// RequestPath goes to Create instead.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.ch_01_t Get_RelaySettingsChannelContentsCh_01(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				// Expanded is called with the largest Int32 value, and its result is passed
				// between RequestPath and the timer. The accessor is built from timer.remain after
				// RequestPath and Expanded are evaluated, because C# evaluates arguments left to
				// right.
				return SELREVIO.version_1_1.relay.settings.channel.ch_01_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain)  , null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes all of channel ch_01. The target path comes from the literal in the accessor calls,
	/// not from the request.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_01(SELREVIO.version_1_1.relay.settings.channel.ch_01_t ch_01){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// As with home, the whole-channel object fills the table without a prefix. Only
				// "/settings/channel/contents/ch_01/" below sets where the values go.
				ch_01.Config(config_table);				
				IAccessor accessor = CreateAccessor(timer.remain);	
				// This literal is the only thing that separates a ch_01 write from a home or ch_02
				// write. Every ch_01 setter and getter uses the same string, trailing slash
				// included.
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_01/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_01/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_01 title with the same steps as the home title getter, pointed at the ch_01
	/// path.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_01Title(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				// The path passed here has to match the one the ch_01 title setter writes to.
				// Otherwise a value written through that setter would not be read back here.
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_01/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_01 title. Config and the accessor both get the ch_01 path.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_01Title(SELREVIO.version_1_1.relay.settings.channel.title_t title){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// The same string goes to Config here and to the accessor below.
				title.Config(config_table ,  "/settings/channel/contents/ch_01/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_01/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_01/");
				}
		     }
		     catch(Exception e)
			{
				// The fault is thrown from the catch, so nothing after the failing step runs. A
				// Config failure therefore never reaches SetConfig or TryConfig.
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_01 URL from "/settings/channel/contents/ch_01/".
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_01URL(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_01/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_01 URL. It differs from the home URL setter only in the path literal on each
	/// of its three path lines.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_01URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// If URL.Config throws, as for any failure in the try, the caller gets a web fault
				// and no write is attempted.
				URL.Config(config_table ,  "/settings/channel/contents/ch_01/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_01/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_01/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads all of channel ch_02 through ch_02_t.Create. It shares the RequestPath and
	/// Expanded(Int32.MaxValue) pattern of the other whole-channel getters.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.ch_02_t Get_RelaySettingsChannelContentsCh_02(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.ch_02_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain)  , null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes all of channel ch_02. A new, empty table is built for each call, so nothing from an
	/// earlier call carries over.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_02(SELREVIO.version_1_1.relay.settings.channel.ch_02_t ch_02){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				ch_02.Config(config_table);				
				IAccessor accessor = CreateAccessor(timer.remain);	
				// Commit is read once here, at the moment of the call. A change to it affects only
				// calls that reach this line afterwards.
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_02/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_02/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_02 title from "/settings/channel/contents/ch_02/".
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_02Title(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_02/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_02 title using the fill, create, then commit-or-try sequence.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_02Title(SELREVIO.version_1_1.relay.settings.channel.title_t title){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// The prefix given to Config and the prefix given to the accessor below must stay
				// the same string.
				title.Config(config_table ,  "/settings/channel/contents/ch_02/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_02/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_02/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_02 URL. The accessor exists only for this call and is not stored on the
	/// service.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_02URL(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_02/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_02 URL.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_02URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				URL.Config(config_table ,  "/settings/channel/contents/ch_02/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				// With Commit false, the same table and path go to TryConfig instead of SetConfig.
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_02/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_02/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads all of channel ch_03. Unlike the title and URL getters, the channel's own settings
	/// type decides what to read, given RequestPath.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.ch_03_t Get_RelaySettingsChannelContentsCh_03(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.ch_03_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain)  , null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes all of channel ch_03 under "/settings/channel/contents/ch_03/".
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_03(SELREVIO.version_1_1.relay.settings.channel.ch_03_t ch_03){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				ch_03.Config(config_table);				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_03/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_03/");
				}
		     }
		     catch(Exception e)
			{
				// Any exception type is caught here, not just relay or I/O errors.
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_03 title.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_03Title(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_03/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_03 title.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_03Title(SELREVIO.version_1_1.relay.settings.channel.title_t title){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				// Tracing a call: with Commit true, the table filled here for
				// "/settings/channel/contents/ch_03/" is passed to SetConfig with that same path
				// and the timer's remaining time.
				title.Config(config_table ,  "/settings/channel/contents/ch_03/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_03/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_03/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_03 URL.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_03URL(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_03/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_03 URL.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_03URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				URL.Config(config_table ,  "/settings/channel/contents/ch_03/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_03/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_03/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads all of channel ch_04 through ch_04_t.Create.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.ch_04_t Get_RelaySettingsChannelContentsCh_04(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.ch_04_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain)  , null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes all of channel ch_04.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_04(SELREVIO.version_1_1.relay.settings.channel.ch_04_t ch_04){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				ch_04.Config(config_table);				
				IAccessor accessor = CreateAccessor(timer.remain);	
				// Targets "/settings/channel/contents/ch_04/". Copying this method for another
				// channel requires changing both path literals and the settings type.
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_04/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_04/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_04 title.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_04Title(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_04/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_04 title.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_04Title(SELREVIO.version_1_1.relay.settings.channel.title_t title){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				title.Config(config_table ,  "/settings/channel/contents/ch_04/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_04/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_04/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_04 URL.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_04URL(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_04/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_04 URL.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_04URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				URL.Config(config_table ,  "/settings/channel/contents/ch_04/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				// The remaining time is read here, after Config and CreateAccessor have already
				// run in this call.
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_04/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_04/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads all of channel ch_05.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.ch_05_t Get_RelaySettingsChannelContentsCh_05(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.ch_05_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain)  , null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes all of channel ch_05.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_05(SELREVIO.version_1_1.relay.settings.channel.ch_05_t ch_05){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				ch_05.Config(config_table);				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_05/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_05/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_05 title.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_05Title(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_05/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_05 title.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_05Title(SELREVIO.version_1_1.relay.settings.channel.title_t title){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				title.Config(config_table ,  "/settings/channel/contents/ch_05/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_05/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_05/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_05 URL.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_05URL(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_05/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_05 URL.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_05URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				URL.Config(config_table ,  "/settings/channel/contents/ch_05/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_05/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_05/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads all of channel ch_06 through ch_06_t.Create.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.ch_06_t Get_RelaySettingsChannelContentsCh_06(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.ch_06_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain)  , null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes all of channel ch_06.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_06(SELREVIO.version_1_1.relay.settings.channel.ch_06_t ch_06){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				ch_06.Config(config_table);				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_06/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_06/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_06 title.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_06Title(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_06/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_06 title.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_06Title(SELREVIO.version_1_1.relay.settings.channel.title_t title){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				title.Config(config_table ,  "/settings/channel/contents/ch_06/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_06/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_06/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_06 URL.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_06URL(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.URL_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_06/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes the ch_06 URL. Config and both accessor branches use
	/// "/settings/channel/contents/ch_06/".
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_06URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				URL.Config(config_table ,  "/settings/channel/contents/ch_06/");				
				IAccessor accessor = CreateAccessor(timer.remain);	
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_06/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_06/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads all of channel ch_07 with the same RequestPath and Expanded pattern as ch_01 through
	/// ch_06.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.ch_07_t Get_RelaySettingsChannelContentsCh_07(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				return SELREVIO.version_1_1.relay.settings.channel.ch_07_t.Create(RequestPath, Expanded(Int32.MaxValue), timer, CreateAccessor(timer.remain)  , null);
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Writes all of channel ch_07. The incoming ch_07_t fills the table without a prefix.
	/// </summary>
	public void Put_RelaySettingsChannelContentsCh_07(SELREVIO.version_1_1.relay.settings.channel.ch_07_t ch_07){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				Hashtable config_table = new Hashtable();				
				ch_07.Config(config_table);				
				IAccessor accessor = CreateAccessor(timer.remain);	
				// Sends the ch_07 table to "/settings/channel/contents/ch_07/".
				if(Commit){					accessor.SetConfig( timer.remain , config_table , "/settings/channel/contents/ch_07/");
				}
				else{					accessor.TryConfig( timer.remain , config_table , "/settings/channel/contents/ch_07/");
				}
		     }
		     catch(Exception e)
			{
				throw CreateWebFaultException(e);
			}
}
	/// <summary>
	/// Reads the ch_07 title through title_t.Create. It uses the same timer-then-accessor order as
	/// every other getter.
	/// </summary>
	public SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_07Title(){
			try
			{				
				TimeKeeper timer = new TimeKeeper(this.RelayTimeout) ;				
				// The ch_07 path passed here must match the one used by the ch_07 setter.
				// Otherwise values written there would not be read back here.
				return SELREVIO.version_1_1.relay.settings.channel.title_t.Create(timer, CreateAccessor(timer.remain)  , null , "/settings/channel/contents/ch_07/");
            }
            catch (Exception e) {
                throw CreateWebFaultException(e);
			}
}
}
}
