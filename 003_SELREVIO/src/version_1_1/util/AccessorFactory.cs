/*
 * Chooses which device accessor to build for a target by probing the device, then caches the
 * result per target for 300 seconds so repeated Create calls skip the probing. A target shaped
 * like six hex pairs is resolved through a Dcmcms enumeration. Any other target is probed over
 * HTTP and then RTSP; each stage returns at the first match and writes the user and password that
 * matched back through ref parameters. Create consults the cache first, otherwise runs GetType and
 * registers the outcome, then maps the detected type onto an accessor constructor or throws
 * InvalidTarget.
 */
namespace SELREVIO.version_1_1.util
{
    using System;
    using System.Net;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using System.Security.Cryptography;

    using SELREVIO.version_1_1.util.Accessor;
    using SELREVIO.ipc;

    /// <summary>
    /// IAccessor生成クラス
    /// 機種判定を行い
    /// 機種に合致したIAccessorを返す
    /// </summary>
    public static class AccessorFactory
    {
        // デバイス判定キャッシュ
        private class Cache
        {
            /// <summary>
            /// Guards the shared table, because Register and Get may run on several threads at
            /// once.
            /// </summary>
            private static object sync = new object();
            /// <summary>
            /// Maps a target string to its Cache entry; it is static, so all callers share it.
            /// </summary>
            private static Hashtable caches = new Hashtable();
            private DateTime expire;
            public readonly Type type;
            public readonly string user;
            public readonly string password;
            public static void Register(string target, Type type, string user, string password)
            {
                if (StringExtensions.IsNullOrEmpty(target)) { return; }
                lock (sync)
                {
                    // An Unknown result removes any older entry instead of storing it, so a target
                    // that did not answer is probed again on the next Create.
                    if (type == Type.Unknown) { caches.Remove(target); return; }
                    caches[target] = new Cache(type, user, password);
                }
            }
            public static Cache Get(string target)
            {
                if (StringExtensions.IsNullOrEmpty(target)) { return null; }
                lock (sync)
                {
                    Cache cache = caches[target] as Cache;
                    if (cache == null) { return null; }
                    // Stale entries are dropped only when read, so an entry that is never read
                    // again stays in the table.
                    if (cache.expired) { caches.Remove(target); return null; }
                    return cache;
                }
            }
            private Cache(Type type, string user, string password)
            {
                // Each entry lives 300 seconds from creation; ExtendExpiration restarts that
                // window on every cache hit in Create.
                expire = DateTime.Now.AddSeconds(300);
                this.type = type;
                this.user = user;
                this.password = password;
            }
            private bool expired
            {
                get { return DateTime.Now >= expire; }
            }
            public void ExtendExpiration()
            {
                expire = DateTime.Now.AddSeconds(300);
            }
        };

        // Type毎に判定手段が異なる
        private enum Type
        {
            Unknown,
            STB3, /* TridentVer1相当STB3 */
            STB4, /* TridentVer3相当STB4 */
            STB4H, /* TridentVer3相当STB4H */
            HDMA4000, /* TridentVer3相当HDMA4000 */
            HDMA4100, /* STB4Hの後継機 */
            Trident, /* TridentVer1 相当CLR */
            Kamuy, /* TridentVer3相当NX4500 */
            SWT3, /* SWT3 */
            SWT4, /* SWT4 */
            ME_API_1_0, /* ME_API_1_0用 */
            ME_API_1_1, /* ME_API_1_1用 */
            HDMA4100_dcmcms,
            Kamuy_dcmcms,
            Trident_dcmcms,
            Raptor,
            Raptor_dcmcms,
        };
        // DcmcmsのIDパターンマッチ
        private static bool IsDcmcmsTarget(string target)
        {
            // Accepts six two-digit hex bytes joined by ':' or '-', for example
            // "00-1a-2b-3c-4d-5e"; each separator is matched on its own, so the two may be mixed.
            return target.IsMatch("^([0-9a-fA-F]{2}[:-]){5}([0-9a-fA-F]{2})$");
        }

        // Http系デバイス種別判定
        private static Type GetTypeHttp(int timeout, string target, ref string user, ref string password, IWebProxy proxy)
        {
            if (timeout != -1 && timeout < 100) { timeout = 100; } // 100msU未満の設定は100msUとする
            // Each probe below is given tk.remain rather than the original timeout.
            TimeKeeper tk = new TimeKeeper(timeout);
            WatchesDB.Watch watch = null;
            try
            {
                // A failed lookup in the watch database is ignored, and probing continues over the
                // network.
                watch = IpcObjectSingleton<WatchesDB>.instance.SelectWatch(target);
            }
            catch (System.Exception)
            {
            }

            if (watch != null)
            {
                // A registered watch skips the network probes. Its type text is lowercased and
                // matched by substring, and these models default to user admin with an empty
                // password when none is given.
                string type = watch.type.ToLower();
                if (type.Contains("decoder"))
                {
                    user = user == null ? "admin" : user;
                    password = (user == null && password == null) ? "" : (password == null ? "" : password);
                    return Type.Kamuy;
                }
                if (type.Contains("usdp"))
                {
                    user = user == null ? "admin" : user;
                    password = (user == null && password == null) ? "" : (password == null ? "" : password);
                    return Type.Raptor;
                }
                if (type.Contains("hdma-4100"))
                {
                    user = user == null ? "admin" : user;
                    password = (user == null && password == null) ? "" : (password == null ? "" : password);
                    return Type.HDMA4100;
                }
            }

            string u = user == null ? "MeOperator" : user;
            // With neither credential given, the operator user gets its default password, and a
            // user without a password gets ""; for example, user "op" with password null gives
            // "op" and "".
            string p = (user == null && password == null) ? "<operator-default-password>" : (password == null ? "" : password);
            // The 1.1 check runs before 1.0. User and password are written back only when a check
            // succeeds, so a failed stage leaves the caller's values untouched for the next stage.
            if (Accessor.ME_API_1_1.IsME_API(tk.remain, target, u, p, proxy)) { user = u; password = p; return Type.ME_API_1_1; }
            if (Accessor.ME_API_1_0.IsME_API(tk.remain, target, u, p, proxy)) { user = u; password = p; return Type.ME_API_1_0; }

            // DS-27X0
            u = user == null ? "admin" : user;
            p = (user == null && password == null) ? "" : (password == null ? "" : password);
            // Starship returns an id string whose prefix selects the model; a null id falls
            // through to the Polaris probe.
            string id = Accessor.Starship.GetDevice(tk.remain, target, u, p, proxy);
            if (id != null)
            { // Support
                if (id.StartsWith("VELROTOR LEB")) { user = u; password = p; return Type.Trident; }
                if (id.StartsWith("VELROTOR Decoder")) { user = u; password = p; return Type.Kamuy; }
                if (id.StartsWith("VELROTOR-CLR")) { user = u; password = p; return Type.Trident; }
                if (id.Contains("USDP")) { user = u; password = p; return Type.Raptor; }
            }

            // DS-28x8
            u = user == null ? "admin" : user;
            p = (user == null && password == null) ? "" : (password == null ? "" : password);
            // Polaris is queried without credentials; u and p are handed back to the caller only
            // together with a detected type.
            id = Accessor.Polaris.GetDevice(tk.remain, target, proxy);
            if (id != null)
            { // Support
                if (id.StartsWith("STB3")) { user = u; password = p; return Type.STB3; }
                // STB4H is tested before STB4 because "STB4H..." also starts with "STB4"; both
                // STB4H and HDMA-4100 ids map to the HDMA4100 type.
                if (id.StartsWith("STB4H")) { user = u; password = p; return Type.HDMA4100; }
                if (id.StartsWith("STB4")) { user = u; password = p; return Type.STB4; }
                if (id.StartsWith("HDMA-4000")) { user = u; password = p; return Type.HDMA4000; }
                if (id.StartsWith("HDMA-4100")) { user = u; password = p; return Type.HDMA4100; }
            }

            // The last HTTP attempt repeats the ME_API checks with the SWT user and its default
            // password.
            u = user == null ? "ME-SWT-DS" : user;
            p = (user == null && password == null) ? "<swt-default-password>" : (password == null ? "" : password);
            if (Accessor.ME_API_1_1.IsME_API(tk.remain, target, u, p, proxy)) { user = u; password = p; return Type.ME_API_1_1; }
            if (Accessor.ME_API_1_0.IsME_API(tk.remain, target, u, p, proxy)) { user = u; password = p; return Type.ME_API_1_0; }
            return Type.Unknown;
        }
        // RTSPデバイス種別判定
        private static Type GetTypeRtsp(int timeout, string target, ref string user, ref string password)
        {
            if (timeout != -1 && timeout < 100) { timeout = 100; } // 100msU未満の設定は100msUとする
            TimeKeeper tk = new TimeKeeper(timeout);

            string u = user == null ? "ME-SWT-DS" : user;
            string p = (user == null && password == null) ? "<swt-default-password>" : (password == null ? "" : password);

            // Only the RTSP client id decides the type; no credentials are sent, and u and p are
            // returned to the caller as defaults.
            string clientId = Accessor.SWTSeries.GetClientID(tk.remain, target);
            if (clientId == null) { return Type.Unknown; }
            if (clientId.StartsWith("VELROTOR-SWT3")) { user = u; password = p; return Type.SWT3; }
            if (clientId.StartsWith("VELROTOR-SWT4")) { user = u; password = p; return Type.SWT4; }
            return Type.Unknown;
        }
        /// <summary>
        /// Dcmcms機種判定
        /// </summary>
        /// <param name="timeout">タイムアウト値(ms)</param>
        /// <param name="target">Dcmcms端末ID(MACアドレス？)</param>
        /// <returns>種別情報</returns>
        private static Type GetTypeDcmcms(int timeout, string target, ref string user, ref string password)
        {
            // Looks for the enumerated device whose property.eigenvalue matches the target through
            // CompareNoCase; entries lacking property, eigenvalue or device are skipped.
            ArrayList ids = Dcmcms.EnumerateRequest(timeout);
            // A null enumeration result is reported as Unknown.
            if (ids == null) { return Type.Unknown; }
            for (int i = 0, count = ids.Count; i < count; i++)
            {
                Hashtable dev = ids[i] as Hashtable;
                if (dev == null || !dev.Contains("property")) { continue; }
                Hashtable prop = dev["property"] as Hashtable;
                if (prop == null || !prop.Contains("eigenvalue")) { continue; }
                if (prop == null || !prop.Contains("device")) { continue; }
                if ((prop["eigenvalue"] as string).CompareNoCase(target) == 0)
                {
                    string device = prop["device"] as string;
                    if (device != null)
                    {
                        string u = user == null ? "admin" : user;
                        string p = (user == null && password == null) ? "" : (password == null ? "" : password);
                        // A matching entry whose device text fits none of these prefixes does not
                        // end the loop, so later entries are still checked.
                        if (device.StartsWith("HDMA-4100")) { user = u; password = p; return Type.HDMA4100_dcmcms; }
                        if (device.StartsWith("Decoder")) { user = u; password = p; return Type.Kamuy_dcmcms; }
                        if (device.StartsWith("CLR")) { user = u; password = p; return Type.Trident_dcmcms; }
                        if (device.Contains("USDP")) { user = u; password = p; return Type.Raptor_dcmcms; }
                    }
                }
            }

            return Type.Unknown;
        }
        // デバイス種別判定
        private static Type GetType(int timeout, string target, ref string user, ref string password, IWebProxy proxy)
        {
            TimeKeeper tk = new TimeKeeper(timeout);
            Type type = Type.Unknown;

            // Only one route is tried: a MAC-shaped target never falls back to HTTP or RTSP.
            if (IsDcmcmsTarget(target))
            {
                type = GetTypeDcmcms(tk.remain, target, ref user, ref password);
                if (type != Type.Unknown) { return type; }
            }
            else
            {
                // Http -> Rtsp -> Http -> Rtsp
                timeout = Math.Min(tk.remain / 2, 5000);
                // Each first-round probe gets half of tk.remain, capped at 5000 ms. With 30000 ms
                // left HTTP gets 5000, and with 6000 ms left it gets 3000, which leaves the rest
                // for the second round.
                type = GetTypeHttp(timeout, target, ref user, ref password, proxy);
                if (type != Type.Unknown) { return type; }

                timeout = Math.Min(tk.remain / 2, 5000);
                type = GetTypeRtsp(timeout, target, ref user, ref password);
                if (type != Type.Unknown) { return type; }

                // The second round repeats both probes, each given all of tk.remain.
                type = GetTypeHttp(tk.remain, target, ref user, ref password, proxy);
                if (type != Type.Unknown) { return type; }

                type = GetTypeRtsp(tk.remain, target, ref user, ref password);
                if (type != Type.Unknown) { return type; }
            }

            // An Unknown result after the budget runs out becomes a Timeout exception carrying the
            // target, so callers can tell no answer from an unrecognized device; in that case
            // Create never reaches its cache registration.
            if (tk.remain == 0) { throw new AccessorException(AccessorException.Reason.Timeout, target); }
            return Type.Unknown;
        }

        /// <summary>
        /// IAccessor生成
        /// 
        /// <para>以下の手段で判定を行いそれに合致したIAccessorを生成します。</para>
        /// <para>なお、どこまで問い合わせにリトライされるかは、timeoutの指定で制限されます。</para>
        /// <para>判定に時間を掛けたくない場合はtimeoutを小さめに指定してください。</para>
        ///	<para>1. Http（watch判定）</para>
        ///	<para>2. Http（me_api_1_1・me_api_1_0判定）</para>
        ///	<para>3. Http（starship判定）</para>
        ///	<para>4. Http（polaris判定）</para>
        ///	<para>5. Rtsp（clientId判定）</para>
        /// 
        /// <para>IAccessorをDcmcms親機経由で使用したい場合ターゲットにデバイスIDを指定してください！</para>
        /// </summary>
        /// <param name="timeout">タイムアウト値(ms)</param>
        /// <param name="target">ターゲットのIPアドレス又は名前</param>
        /// <param name="user">ユーザー名(null可)</param>
        /// <param name="password">パスワード(null可)</param>
        /// <param name="proxy">プロキシ設定(null可)</param>
        /// <returns>IAccessor</returns>
        public static IAccessor Create(int timeout, string target, string user, string password, IWebProxy proxy)
        {
            Type type = Type.Unknown;

            // ターゲットが指定されていた場合、キャッシュからType取得を試みる
            if (target != null)
            {
                // A null target skips both the cache and probing, leaving Unknown, so Create ends
                // in the InvalidTarget exception.
                Cache cache = Cache.Get(target);
                if (cache == null)
                {
                    // User and password come back filled with the credentials that matched, and
                    // those are what the cache stores for later calls.
                    type = GetType(timeout, target, ref user, ref password, proxy);
                    Cache.Register(target, type, user, password);
                }
                else
                {
                    if (cache.type != Type.Unknown) // ターゲットが見つからないとき次回に期待してUnknownはキャッシュしない
                    {
                        type = cache.type;
                        cache.ExtendExpiration();
                        // Cached credentials apply only where the caller left them out. A null
                        // user takes the cached user, and the cached password is used only when
                        // both were null, so user "x" with password null keeps a null password.
                        string u = user == null ? cache.user : user;
                        string p = (user == null && password == null) ? cache.password : password;
                        user = u;
                        password = p;
                    }
                }
            }

            // The Dcmcms variants take no proxy, and the SWT accessors take only the target;
            // Type.STB4H is served by the HDMA4100 accessor.
            switch (type)
            {
                case Type.STB3:
                    return new Accessor.STB3     (target, user, password, proxy);
                case Type.STB4:
                    return new Accessor.STB4     (target, user, password, proxy);
                case Type.STB4H:
                    return new Accessor.HDMA4100  (target, user, password, proxy);
                case Type.HDMA4000:
                    return new Accessor.HDMA4000 (target, user, password, proxy);
                case Type.HDMA4100:
                    return new Accessor.HDMA4100 (target, user, password, proxy);
                case Type.HDMA4100_dcmcms:
                    return new Accessor.HDMA4100_dcmcms(target, user, password);
                case Type.Trident:
                    return new Accessor.Trident  (target, user, password, proxy);
                case Type.Trident_dcmcms:
                    return new Accessor.Trident_dcmcms(target, user, password);
                case Type.Kamuy:
                    return new Accessor.Kamuy    (target, user, password, proxy);
                case Type.Kamuy_dcmcms:
                    return new Accessor.Kamuy_dcmcms(target, user, password);
                case Type.Raptor:
                    return new Accessor.Raptor (target, user, password, proxy);
                case Type.Raptor_dcmcms:
                    return new Accessor.Raptor_dcmcms (target, user, password);
                case Type.SWT3:
                    return new Accessor.SWT3     (target);
                case Type.SWT4:
                    return new Accessor.SWT4     (target);
                case Type.ME_API_1_0:
                    return new Accessor.ME_API_1_0(target, user, password, proxy);
                case Type.ME_API_1_1:
                    return new Accessor.ME_API_1_1(target, user, password, proxy);
            }

            // Reached for Unknown, which covers a null target or a target that no probe
            // recognized.
            throw new AccessorException(AccessorException.Reason.InvalidTarget, target);
        }

        /// <summary>
        /// ローカルのSWTを取得
        /// </summary>
        /// <param name="timeout">タイムアウト(ms)</param>
        /// <returns>見つからない場合はnull</returns>
        public static IAccessor CreateLocalSwtAccessor(int timeout)
        {
            // The local machine name serves as the RTSP target. The empty strings are non-null, so
            // GetTypeRtsp keeps them instead of applying the SWT defaults, and they are not used
            // afterwards.
            string machine = System.Environment.MachineName;
            string u = "";
            string p = "";
            switch (GetTypeRtsp(timeout, machine, ref u, ref p))
            {
                case Type.SWT3:
                    return new Accessor.SWT3(machine);
                case Type.SWT4:
                    return new Accessor.SWT4(machine);
            }

            // Returns null rather than throwing when no SWT answers, unlike Create.
            return null;
        }
    };

}
