/*
 * Picks and builds the IAccessor implementation for a target by finding out what kind of device
 * answers there. Create first asks a per-target cache whose entries last three minutes. On a miss,
 * GetType probes the target, either through the Dcmcms enumerate request when the target looks
 * like a hardware address, or through a series of HTTP, RTSP and server-info probes that share one
 * timeout budget. The result is written back to the cache and mapped to a concrete accessor class,
 * and an unrecognized target throws AccessorException with InvalidTarget.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using Microsoft.ServiceModel.Web;

using SELREVIO.ipc;
using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.util
{
    public static class AccessorFactory
    {
        /// <summary>
        /// Upper bound, in milliseconds, for each of the early probe steps in GetType.
        /// </summary>
        private const int DEFAULT_TIMEOUT = 5000;

        private enum Type
        {
            Unknown,
            STB3,
            STB4,
            STB4H,
            HDMA4000,
            HDMA4100,
            Trident,
            Lightning,
            SWT3,
            SWT4,
            MMSrvInfo,
            ME_API,
            HDMA4100_dcmcms,
        }

        /// <summary>
        /// Lock-guarded map from target string to detected Type; all access goes through the static
        /// members under the shared lock.
        /// </summary>
        private class Cache
        {
            public static void Register(string target, Type type)
            {
                if (StringExtensions.IsNullOrEmpty(target)) return;

                lock (sync)
                {
                    // Registering Unknown removes the entry, so failed detections are not cached
                    // and the next Create probes again.
                    if (type != Type.Unknown)
                    {
                        caches[target] = new Cache(type);
                    }
                    else
                    {
                        caches.Remove(target);
                    }
                }
            }

            public static Type Get(string target)
            {
                if (StringExtensions.IsNullOrEmpty(target)) return Type.Unknown;

                lock (sync)
                {
                    // Hashtable returns null for a missing key, which is reported as Unknown.
                    Cache cache = caches[target] as Cache;
                    if (cache == null) return Type.Unknown;

                    if (!cache.expired) return cache.type;

                    // Expired entries are dropped on read, so an entry leaves the table only when
                    // its target is asked for again or re-registered.
                    caches.Remove(target);
                    return Type.Unknown;
                }
            }

            private Cache(Type type)
            {
                // Each registration stamps a fresh three-minute lifetime from the local clock.
                expire = DateTime.Now.AddMinutes(3);
                this.type = type;
            }

            private bool expired { get { return (DateTime.Now >= expire); } }

            private DateTime expire;
            private readonly Type type;
            private static object sync = new object();
            private static System.Collections.Hashtable caches = new System.Collections.Hashtable();
        };

        private static bool IsDcmcmsTarget(string target)
        {
            // Matches six two-digit hex groups joined by ':' or '-', the form of a hardware
            // address; such targets are looked up through Dcmcms instead of being contacted
            // directly.
            return (StringExtensions.IsMatch(target, "^([0-9a-fA-F]{2}[:-]){5}([0-9a-fA-F]{2})$"));
        }

        private static Type GetTypeHttp(int timeout, string target, string user, string password, IWebProxy proxy)
        {
            // Timeouts below 100 ms are raised to 100 ms, while -1 is passed through unchanged;
            // all probes below draw on the same Timer, so each later probe gets only what is left.
            if (timeout != -1 && timeout < 100) timeout = 100;
            Timer timer = new Timer(timeout);
            
            // Probe order matters: the first probe that recognizes the device decides the type,
            // and the later probes are skipped.
            if (Accessor.ME_API.IsME_API(timer.remain, target, user, password, proxy))
            {
                return Type.ME_API;
            }

            string value = Accessor.Starship.GetDevice(timer.remain, target, user, password, proxy);
            if (value != null)
            {
                if (value.StartsWith("VELROTOR LEB")) return Type.Trident;
                if (value.StartsWith("VELROTOR DEC")) return Type.Lightning;
            }

            value = Accessor.Polaris.GetDevice(timer.remain, target, proxy);
            if (value != null)
            {
                if (value.StartsWith("STB3")) return Type.STB3;
                // The longer prefix is checked before the shorter one it starts with; swapping
                // these two lines would classify it by the shorter prefix.
                if (value.StartsWith("STB4H")) return Type.HDMA4100;
                if (value.StartsWith("STB4")) return Type.STB4;
                if (value.StartsWith("HDMA-4000")) return Type.HDMA4000;
                if (value.StartsWith("HDMA-4100")) return Type.HDMA4100;
            }

            return Type.Unknown;
        }

        private static Type GetTypeRtsp(int timeout, string target, string user, string password)
        {
            if (timeout != -1 && timeout < 100) timeout = 100;
            Timer timer = new Timer(timeout);

            string value = Accessor.SWTSeries.GetClientID(timer.remain, target);
            if (value == null) return Type.Unknown;

            if (value.StartsWith("VELROTOR-SWT3")) return Type.SWT3;
            if (value.StartsWith("VELROTOR-SWT4")) return Type.SWT4;

            return Type.Unknown;
        }


        private static Type GetTypeDcmcms(int timeout, string target, string user, string password)
        {
            // The enumerate request gets the whole timeout passed in; a DcmcmsException from it is
            // not caught here and leaves Create.
            System.Collections.ArrayList result = version_1_1.util.Dcmcms.EnumerateRequest(timeout);
            if (result == null) return Type.Unknown;

            for (int i = 0, n = result.Count; i < n; i++)
            {
                System.Collections.Hashtable dev = result[i] as System.Collections.Hashtable;
                if (dev != null && dev.Contains("property"))
                {
                    System.Collections.Hashtable prop = dev["property"] as System.Collections.Hashtable;
                    // A device matches when its eigenvalue equals the target, ignoring case, and
                    // its device string has the expected prefix; the first such entry wins.
                    if (prop != null && prop.Contains("eigenvalue") && prop.Contains("device") &&
                        StringExtensions.CompareNoCase(prop["eigenvalue"] as string, target) == 0 &&
                        (prop["device"] as string).StartsWith("HDMA-4100"))
                    {
                        return Type.HDMA4100_dcmcms;
                    }
                }
            }
            return Type.Unknown;
        }

        private static Type GetType(int timeout, string target, string user, string password, IWebProxy proxy)
        {
            Timer timer = new Timer(timeout);
            Type result = Type.Unknown;

            if (IsDcmcmsTarget(target))
            {
                result = GetTypeDcmcms(timer.remain, target, user, password);
                if (result != Type.Unknown) return result;
            }
            else
            {
                // Each early probe gets half of the remaining time, at most DEFAULT_TIMEOUT; with
                // a 10000 ms budget the HTTP probe gets 5000, and if it uses all of it, the RTSP
                // probe gets 2500.
                timeout = Math.Min(timer.remain / 2, DEFAULT_TIMEOUT);
                result = GetTypeHttp(timeout, target, user, password, proxy);
                if (result != Type.Unknown) return result;

                // Even if target device is SWTSeries, device responds to HTTP request without auth with timeout.
                // As a result, SWTSeries unable to recognize immediately.
                // Therefore, Accessor dose RTSP request gently to confirm that target device is an SWTSeries device.
                timeout = Math.Min(timer.remain / 2, DEFAULT_TIMEOUT);
                result = GetTypeRtsp(timeout, target, user, password);
                if (result != Type.Unknown) return result;

                // Even if target device is an MMServer, device does not respond
                // to READ_MMSRVINFO request without authentication.
                // As a result, MMServer series unable to recognize immediately.
                // Therefore, Accessor dose READ_MMSRVINFO request gently
                // to confirm that target device is an MMServer device.
                timeout = Math.Min(timer.remain / 2, DEFAULT_TIMEOUT);
                if (Accessor.MMSrvInfo.HasMMSrvInfo(timeout, target, proxy)) return Type.MMSrvInfo;

                // After the capped probes, HTTP and RTSP are retried with whatever time is left,
                // giving slow devices a longer chance.
                result = GetTypeHttp(timer.remain, target, user, password, proxy);
                if (result != Type.Unknown) return result;

                result = GetTypeRtsp(timer.remain, target, user, password);
                if (result != Type.Unknown) return result;
            }

            // An Unknown result with no time left is reported as a TimeoutException rather than as
            // an unrecognized target.
            if (timer.remain == 0) throw new TimeoutException();

            return Type.Unknown;
        }

        public static IAccessor Create(int timeout, string target, string user, string password, IWebProxy proxy)
        {
            Type type = Type.Unknown;

            if (target != null)
            {
                // On a cache hit no probe runs; on a miss the probe runs with the caller's
                // timeout.
                type = Cache.Get(target);
                if (type == Type.Unknown)
                {
                    type = GetType(timeout, target, user, password, proxy);
                }
                // Registering after every lookup renews a known target's three-minute lifetime and
                // clears an Unknown one.
                Cache.Register(target, type);
            }

            switch (type)
            {
                case Type.STB3:
                    return new Accessor.STB3(target, user, password, proxy);
                case Type.STB4:
                    return new Accessor.STB4(target, user, password, proxy);
                case Type.STB4H:
                    return new Accessor.HDMA4100(target, user, password, proxy);
                case Type.HDMA4000:
                    return new Accessor.HDMA4000(target, user, password, proxy);
                case Type.HDMA4100:
                    return new Accessor.HDMA4100(target, user, password, proxy);
                case Type.HDMA4100_dcmcms:
                    return new Accessor.HDMA4100_dcmcms(target, user, password);
                case Type.Trident:
                    return new Accessor.Trident(target, user, password, proxy);
                case Type.Lightning:
                    return new Accessor.Lightning(target, user, password, proxy);
                case Type.SWT3:
                    return new Accessor.SWT3(target);
                case Type.SWT4:
                    return new Accessor.SWT4(target);
                case Type.MMSrvInfo:
                    return new Accessor.MMSrvInfo(target, proxy);
                case Type.ME_API:
                    return new Accessor.ME_API(target, user, password, proxy);
                default:
                    // Reached for Unknown, including a null target, which skips the cache and the
                    // probes entirely.
                    throw new AccessorException(AccessorException.Reason.InvalidTarget, target);
            }
        }
    }
}
