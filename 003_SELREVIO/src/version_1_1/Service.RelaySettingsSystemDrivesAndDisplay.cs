/*
 * Exposes read and write operations for the relay's system drive, storage, screen, clock and
 * display settings, one Get/Put pair per setting under the /settings/system tree. Every method
 * starts a TimeKeeper from RelayTimeout and hands the keeper, or its remain value, to
 * CreateAccessor and to each later relay call, so one request works from one keeper. Gets build
 * the returned resource with the type's static Create over that accessor. Puts first flatten the
 * request body into a Hashtable through its Config method, then pass the table and a path to
 * SetConfig when Commit is true or to TryConfig otherwise. Any exception raised inside these
 * methods leaves as the result of CreateWebFaultException.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Json;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.ServiceProcess;
using log4net;
using SELREVIO.version_1_1.relay;
using SELREVIO.version_1_1.relay.settings;
using SELREVIO.version_1_1.relay.settings.system;
using SELREVIO.version_1_1.util;
using internal_HDD_t = SELREVIO.version_1_1.relay.settings.system.internal_HDD_t;
using Microsoft.ServiceModel.Web;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {   		
		/// <summary>
		/// Writes the drive C user setting. The same user_t type serves drive D further down, and
		/// the only thing separating the two is the path literal, so every occurrence in this
		/// method must name network_drive_C.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkDriveCUser(SELREVIO.version_1_1.relay.settings.system.user_t user)
		{
			try
			{
				// The keeper is created before anything else, and both the accessor creation and
				// the later SetConfig/TryConfig call receive its remain value rather than
				// RelayTimeout itself.
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				// The table is filled before any accessor exists, so a body whose Config throws
				// fails without the relay being contacted. A null body throws
				// NullReferenceException on this call, which the catch turns into a web fault. The
				// same path literal is repeated in both accessor calls below, so a change must be
				// made in all three places.
				user.Config(configurations, "/settings/system/network_drive_C/user");

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				// Commit picks the accessor method for this request. Both branches receive the
				// same remaining time, table and path, so the chosen method is the only
				// difference.
				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_C/user");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_C/user");
				}
			}
			catch (Exception exception)
			{
				// Catching Exception means accessor failures, Config failures and null-body errors
				// all leave through CreateWebFaultException; none is rethrown unchanged.
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Reads the drive C password. The path argument is what makes this read drive C, since
		/// drive D uses the same password_t.Create call with a network_drive_D path.
		/// </summary>
		public password_t Get_RelaySettingsSystemNetworkDriveCPassword()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				// The slot after the accessor is null in every Create call in this file, both for
				// single settings and for groups.
				password_t resource = SELREVIO.version_1_1.relay.settings.system.password_t.Create(timeKeeper, accessor, null, "/settings/system/network_drive_C/password");

				/////

				return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the drive C password; the table holds whatever password.Config puts in it for the
		/// given path, and with Commit false it goes to TryConfig instead of SetConfig.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkDriveCPassword(SELREVIO.version_1_1.relay.settings.system.password_t password)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				// A null body fails here, before an accessor is created, and is reported through
				// the catch below.
				password.Config(configurations, "/settings/system/network_drive_C/password");

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_C/password");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_C/password");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Reads the whole network_drive_D group. Unlike single-setting Gets, Create also receives
		/// RequestPath and Expanded(Int32.MaxValue); the same pair is passed by each group Get
		/// here: network drive D, internal drive, storage drives, network configuration screen and
		/// clock display.
		/// </summary>
		public network_drive_D_t Get_RelaySettingsSystemNetworkDriveD()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				// Create receives the value returned by Expanded, not the Int32.MaxValue constant
				// itself; all five group Gets call Expanded with this same argument.
				network_drive_D_t resource = SELREVIO.version_1_1.relay.settings.system.network_drive_D_t.Create(this.RequestPath, this.Expanded(Int32.MaxValue), timeKeeper, accessor, null);

				/////

				return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the network_drive_D group in one table. Group Config takes no path, and the
		/// target path ends in a slash, "/settings/system/network_drive_D/", while its members use
		/// ".../network_drive_D/path", "/user" and "/password" without one.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkDriveD(SELREVIO.version_1_1.relay.settings.system.network_drive_D_t network_drive_D)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				network_drive_D.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					// The trailing slash is part of the literal, and the TryConfig branch carries
					// the identical string.
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads the drive D path member; path_t.Create is given the full member path, the same
		/// literal the matching Put sends.
		/// </summary>
		public path_t Get_RelaySettingsSystemNetworkDriveDPath()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				path_t resource = SELREVIO.version_1_1.relay.settings.system.path_t.Create(timeKeeper, accessor, null, "/settings/system/network_drive_D/path");

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the drive D path member. The path literal goes both to Config and to the accessor
		/// call, so the two must stay identical.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkDriveDPath(SELREVIO.version_1_1.relay.settings.system.path_t path)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				// A null body throws here, before CreateAccessor runs, and is converted by the
				// catch.
				path.Config(configurations, "/settings/system/network_drive_D/path");

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/path");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/path");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Reads the drive D user, the same user_t.Create call as for drive C but with the
		/// network_drive_D path.
		/// </summary>
		public user_t Get_RelaySettingsSystemNetworkDriveDUser()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				// Changing this literal to the drive C path would make this method read the drive
				// C user, since the type is shared.
				user_t resource = SELREVIO.version_1_1.relay.settings.system.user_t.Create(timeKeeper, accessor, null, "/settings/system/network_drive_D/user");

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the drive D user; the structure matches the drive C user Put, with
		/// network_drive_D in all three path literals.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkDriveDUser(SELREVIO.version_1_1.relay.settings.system.user_t user)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				// Config receives the path, as for the other user, password and path members.
				user.Config(configurations, "/settings/system/network_drive_D/user");

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/user");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/user");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads the drive D password through the shared password_t type; only the path separates
		/// it from the drive C read.
		/// </summary>
		public password_t Get_RelaySettingsSystemNetworkDriveDPassword()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				// The path literal here must match the one used by the Put below for a read to
				// return what that Put sends.
				password_t resource = SELREVIO.version_1_1.relay.settings.system.password_t.Create(timeKeeper, accessor, null, "/settings/system/network_drive_D/password");

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the drive D password. Commit chooses between SetConfig and TryConfig with the
		/// same arguments.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkDriveDPassword(SELREVIO.version_1_1.relay.settings.system.password_t password)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				// Config takes the path here; the identical literal follows in both accessor
				// branches.
				password.Config(configurations, "/settings/system/network_drive_D/password");

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/password");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_drive_D/password");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Reads the internal_drive group with RequestPath and the Expanded value, like the other
		/// group Gets.
		/// </summary>
		public internal_drive_t Get_RelaySettingsSystemInternalDrive()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				// The keeper itself, not its remain value, goes to Create, while CreateAccessor
				// above got remain.
				internal_drive_t resource = SELREVIO.version_1_1.relay.settings.system.internal_drive_t.Create(this.RequestPath, this.Expanded(Int32.MaxValue), timeKeeper, accessor, null);

				/////

				return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the internal_drive group. Its member settings check_at_startup and spin_down_time
		/// have their own Puts whose paths extend this one, for example
		/// "/settings/system/internal_drive/" followed by "check_at_startup".
		/// </summary>
		public void Put_RelaySettingsSystemInternalDrive(SELREVIO.version_1_1.relay.settings.system.internal_drive_t internal_drive)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				internal_drive.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					// Group paths end in a slash here; the member paths below do not.
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/internal_drive/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/internal_drive/");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads check_at_startup. Its Create takes no path, unlike the user, password and path
		/// types, and this type appears at only one location in this file.
		/// </summary>
		public check_at_startup_t Get_RelaySettingsSystemInternalDriveCheckAtStartup()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				// Only the keeper, the accessor and null are passed, so where this value is read
				// from is fixed inside check_at_startup_t.
				check_at_startup_t resource = SELREVIO.version_1_1.relay.settings.system.check_at_startup_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes check_at_startup; the path "/settings/system/internal_drive/check_at_startup"
		/// appears only in the two accessor calls, not in Config.
		/// </summary>
		public void Put_RelaySettingsSystemInternalDriveCheckAtStartup(SELREVIO.version_1_1.relay.settings.system.check_at_startup_t check_at_startup)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				// Config is called without a path, so the accessor literals alone set the target.
				check_at_startup.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/internal_drive/check_at_startup");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/internal_drive/check_at_startup");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads spin_down_time with the keeper, the accessor and null, the same pattern as
		/// check_at_startup.
		/// </summary>
		public spin_down_time_t Get_RelaySettingsSystemInternalDriveSpinDownTime()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				spin_down_time_t resource = SELREVIO.version_1_1.relay.settings.system.spin_down_time_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes spin_down_time to "/settings/system/internal_drive/spin_down_time", a path under
		/// the internal_drive group path.
		/// </summary>
		public void Put_RelaySettingsSystemInternalDriveSpinDownTime(SELREVIO.version_1_1.relay.settings.system.spin_down_time_t spin_down_time)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				spin_down_time.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					// This is the only place the spin_down_time path appears for the write, since
					// Config gets no path.
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/internal_drive/spin_down_time");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/internal_drive/spin_down_time");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads the storage_drives group with RequestPath and the Expanded value.
		/// </summary>
		public storage_drives_t Get_RelaySettingsSystemStorageDrives()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				storage_drives_t resource = SELREVIO.version_1_1.relay.settings.system.storage_drives_t.Create(this.RequestPath, this.Expanded(Int32.MaxValue), timeKeeper, accessor, null);

				/////

				return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the storage_drives group to "/settings/system/storage_drives/". Its members USB1,
		/// USB2, internal_HDD, SD and network each have their own Put below.
		/// </summary>
		public void Put_RelaySettingsSystemStorageDrives(SELREVIO.version_1_1.relay.settings.system.storage_drives_t storage_drives)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				storage_drives.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Reads USB1 under storage_drives; Create takes no path, so the type alone selects the
		/// setting.
		/// </summary>
		public USB1_t Get_RelaySettingsSystemStorageDrivesUSB1()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				USB1_t resource = SELREVIO.version_1_1.relay.settings.system.USB1_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes USB1 to "/settings/system/storage_drives/USB1"; the path is given only to the
		/// accessor calls.
		/// </summary>
		public void Put_RelaySettingsSystemStorageDrivesUSB1(SELREVIO.version_1_1.relay.settings.system.USB1_t USB1)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				USB1.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/USB1");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/USB1");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads USB2 with the same three-argument Create pattern as USB1.
		/// </summary>
		public USB2_t Get_RelaySettingsSystemStorageDrivesUSB2()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				USB2_t resource = SELREVIO.version_1_1.relay.settings.system.USB2_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes USB2; it differs from the USB1 Put only in type and path literal.
		/// </summary>
		public void Put_RelaySettingsSystemStorageDrivesUSB2(SELREVIO.version_1_1.relay.settings.system.USB2_t USB2)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				USB2.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/USB2");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/USB2");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// internal_HDD_t in the signature resolves through the using alias to the same
		/// relay.settings.system type named in full on the Create call.
		/// </summary>
		public internal_HDD_t Get_RelaySettingsSystemStorageDrivesInternalHDD()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				internal_HDD_t resource = SELREVIO.version_1_1.relay.settings.system.internal_HDD_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes internal_HDD to "/settings/system/storage_drives/internal_HDD"; the body type
		/// comes through the same alias as the Get.
		/// </summary>
		public void Put_RelaySettingsSystemStorageDrivesInternalHDD(SELREVIO.version_1_1.relay.settings.system.internal_HDD_t internal_HDD)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				internal_HDD.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/internal_HDD");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/internal_HDD");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads the SD member of storage_drives.
		/// </summary>
		public SD_t Get_RelaySettingsSystemStorageDrivesSD()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				SD_t resource = SELREVIO.version_1_1.relay.settings.system.SD_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes SD to "/settings/system/storage_drives/SD"; a null body fails at Config inside
		/// the try.
		/// </summary>
		public void Put_RelaySettingsSystemStorageDrivesSD(SELREVIO.version_1_1.relay.settings.system.SD_t SD)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				SD.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/SD");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/SD");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads the network member of storage_drives. This network_t is a different type from the
		/// network_drive_C and network_drive_D settings above.
		/// </summary>
		public network_t Get_RelaySettingsSystemStorageDrivesNetwork()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				network_t resource = SELREVIO.version_1_1.relay.settings.system.network_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the network member to "/settings/system/storage_drives/network".
		/// </summary>
		public void Put_RelaySettingsSystemStorageDrivesNetwork(SELREVIO.version_1_1.relay.settings.system.network_t network)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				network.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/network");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/storage_drives/network");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads the network_configuration_screen group with RequestPath and the Expanded value.
		/// </summary>
		public network_configuration_screen_t Get_RelaySettingsSystemNetworkConfigurationScreen()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				network_configuration_screen_t resource = SELREVIO.version_1_1.relay.settings.system.network_configuration_screen_t.Create(this.RequestPath, this.Expanded(Int32.MaxValue), timeKeeper, accessor, null);

				/////

				return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the network_configuration_screen group to a slash-terminated path; its view_only
		/// member has its own Put.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkConfigurationScreen(SELREVIO.version_1_1.relay.settings.system.network_configuration_screen_t network_configuration_screen)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				network_configuration_screen.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_configuration_screen/");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_configuration_screen/");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads view_only with the keeper, the accessor and null.
		/// </summary>
		public view_only_t Get_RelaySettingsSystemNetworkConfigurationScreenViewOnly()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				view_only_t resource = SELREVIO.version_1_1.relay.settings.system.view_only_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes view_only to "/settings/system/network_configuration_screen/view_only", which
		/// extends the group path above.
		/// </summary>
		public void Put_RelaySettingsSystemNetworkConfigurationScreenViewOnly(SELREVIO.version_1_1.relay.settings.system.view_only_t view_only)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				view_only.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/network_configuration_screen/view_only");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/network_configuration_screen/view_only");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads the clock_display group with RequestPath and the Expanded value.
		/// </summary>
		public clock_display_t Get_RelaySettingsSystemClockDisplay()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				clock_display_t resource = SELREVIO.version_1_1.relay.settings.system.clock_display_t.Create(this.RequestPath, this.Expanded(Int32.MaxValue), timeKeeper, accessor, null);

				/////

				return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes the clock_display group. Unlike the other group Puts, its path
		/// "/settings/system/clock_display" has no trailing slash, while its member format is
		/// written to ".../clock_display/format".
		/// </summary>
		public void Put_RelaySettingsSystemClockDisplay(SELREVIO.version_1_1.relay.settings.system.clock_display_t clock_display)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				clock_display.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					// The TryConfig branch uses the same slash-less literal.
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/clock_display");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/clock_display");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads format under clock_display with the three-argument Create.
		/// </summary>
		public format_t Get_RelaySettingsSystemClockDisplayFormat()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				format_t resource = SELREVIO.version_1_1.relay.settings.system.format_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes format; the path is given only to SetConfig or TryConfig.
		/// </summary>
		public void Put_RelaySettingsSystemClockDisplayFormat(SELREVIO.version_1_1.relay.settings.system.format_t format)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				format.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/clock_display/format");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/clock_display/format");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads information_view. It sits directly under /settings/system, and its Get uses the
		/// single-setting Create without RequestPath.
		/// </summary>
		public information_view_t Get_RelaySettingsSystemInformationView()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				information_view_t resource = SELREVIO.version_1_1.relay.settings.system.information_view_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes information_view to "/settings/system/information_view".
		/// </summary>
		public void Put_RelaySettingsSystemInformationView(SELREVIO.version_1_1.relay.settings.system.information_view_t information_view)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				information_view.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/information_view");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/information_view");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads HDMI_CEC with the keeper, the accessor and null.
		/// </summary>
		public HDMI_CEC_t Get_RelaySettingsSystemHDMI_CEC()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				HDMI_CEC_t resource = SELREVIO.version_1_1.relay.settings.system.HDMI_CEC_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes HDMI_CEC to "/settings/system/HDMI_CEC"; Config gets no path.
		/// </summary>
		public void Put_RelaySettingsSystemHDMI_CEC(SELREVIO.version_1_1.relay.settings.system.HDMI_CEC_t HDMI_CEC)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				HDMI_CEC.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/HDMI_CEC");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/HDMI_CEC");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads touch_screen_calibration through the single-setting Create.
		/// </summary>
		public touch_screen_calibration_t Get_RelaySettingsSystemTouchScreenCalibration()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				touch_screen_calibration_t resource = SELREVIO.version_1_1.relay.settings.system.touch_screen_calibration_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes touch_screen_calibration to "/settings/system/touch_screen_calibration".
		/// </summary>
		public void Put_RelaySettingsSystemTouchScreenCalibration(SELREVIO.version_1_1.relay.settings.system.touch_screen_calibration_t touch_screen_calibration)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				touch_screen_calibration.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/touch_screen_calibration");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/touch_screen_calibration");
				}
            }
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}
		/// <summary>
		/// Reads LCD_display through the single-setting Create.
		/// </summary>
		public LCD_display_t Get_RelaySettingsSystemLCDDisplay()
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

                /////

                IAccessor accessor = CreateAccessor(timeKeeper.remain);

				LCD_display_t resource = SELREVIO.version_1_1.relay.settings.system.LCD_display_t.Create(timeKeeper, accessor, null);

				/////

                return resource;
			}
			catch (Exception exception)
			{
				throw CreateWebFaultException(exception);
			}
		}    
		/// <summary>
		/// Writes LCD_display; the table is built first, then sent to
		/// "/settings/system/LCD_display" through whichever method Commit selects.
		/// </summary>
		public void Put_RelaySettingsSystemLCDDisplay(SELREVIO.version_1_1.relay.settings.system.LCD_display_t LCD_display)
		{
			try
			{
				TimeKeeper timeKeeper	= new TimeKeeper(this.RelayTimeout);

				/////

				Hashtable configurations = new Hashtable();
				LCD_display.Config(configurations);

				/////
				
				IAccessor accessor = CreateAccessor(timeKeeper.remain);

				if (this.Commit)
				{
					accessor.SetConfig(timeKeeper.remain, configurations, "/settings/system/LCD_display");
				}
				else
				{
					accessor.TryConfig(timeKeeper.remain, configurations, "/settings/system/LCD_display");
				}
            }
			catch (Exception exception)
			{
				// As in every method here, the exception is rethrown only in the form
				// CreateWebFaultException returns.
				throw CreateWebFaultException(exception);
			}
		}
	}
} //End of namespace SELREVIO.version_1_1
