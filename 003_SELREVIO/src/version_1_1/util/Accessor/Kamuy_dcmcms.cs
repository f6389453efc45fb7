/*
 * Reaches the device through a relay instead of directly: the base is built with "localhost" as
 * its host and the caller's target is kept as eigenvalue. Before every request, CreateRequest
 * looks up the relay id for that eigenvalue and builds a relay request carrying it.
 */
using System;
using System.Collections;
using System.Text;

namespace SELREVIO.version_1_1.util.Accessor
{
    class Kamuy_dcmcms : Kamuy
    {
        protected readonly string eigenvalue;
        public Kamuy_dcmcms(string target, string user, string password)
            : base("localhost", user, password, null)
        {
            this.eigenvalue = target;
        }
        /// <summary>
        /// Enumerates through Dcmcms.EnumerateRequest and returns the id of the first entry whose
        /// property table has an eigenvalue matching this one by CompareNoCase; null when the
        /// enumeration is null or nothing matches. The lookup runs again on each CreateRequest.
        /// </summary>
        protected string GetTargetId(int timeout)
        {
            System.Collections.ArrayList array = Dcmcms.EnumerateRequest(timeout);
            if (array == null)
            {
                return null;
            }
            for (int idx = 0, max = array.Count; idx < max; idx++)
            {
                Hashtable hash = array[idx] as Hashtable;
                if (hash != null && hash.Contains("id") && hash.Contains("property"))
                {
                    System.Collections.Hashtable info = hash["property"] as System.Collections.Hashtable;
                    if (info != null && info.Contains("eigenvalue") && StringExtensions.CompareNoCase(info["eigenvalue"] as string, this.eigenvalue) == 0)
                    {
                        return hash["id"] as string;
                    }
                }
            }
            return null;
        }
        protected override HttpRequest CreateRequest(int timeout, string path)
        {
            string targetId = GetTargetId(timeout);
            if (targetId.IsNullOrEmpty())
            {
                throw new AccessorException(AccessorException.Reason.InvalidTarget, this.eigenvalue + " is not found");
            }
            // A leading slash is ensured before the path is appended to api_version.
            if (!path.StartsWith("/"))
            {
                path = "/" + path;
            }
            return new DcmcmsHttpRelayRequest()
            {
                targetId = targetId,
                host = target,
                path = api_version + path,
                user = user,
                pass = password,
                encoding = Encoding.UTF8
            };
        }
    }
}
