/*
 * Validating wrappers around the insert and update builders that turn a rejected value into an
 * HTTP 400 fault for a web service caller instead of a false return. Each AddEx forwards to the
 * matching base Add and, when that returns false, throws WebFaultException<string> whose text is
 * error_format with the offending value as {0}, so the format string should contain that
 * placeholder.
 */
using System.Data.SQLite;
using System.Net;
using System.ServiceModel.Web;

namespace SELREVIO.SQLiteHelper
{
    /// <summary>
    /// Insert variant: every AddEx passes the value as both value and default, so a column is
    /// always written once its value passes validation.
    /// </summary>
    public class InsertCommandEx : InsertCommand
    {
        public InsertCommandEx(SQLiteConnection conn, string table) : base(conn, table)
        {
        }

        public void AddEx(string name, string value, string[] list, bool black_list, string error_format)
        {
            // A null string becomes empty here, so it is validated and stored as "" instead of
            // being left out of the INSERT as the base Add would do.
            if (value == null) value = "";
            if (Add(name, value, value, list, black_list) == false)
            {
                // The fault leaves this method before Execute; columns added by earlier calls stay
                // queued in the builder.
                throw new WebFaultException<string>(string.Format(error_format, (value == null) ? "(null)" : value), HttpStatusCode.BadRequest);
            }
        }

        public void AddEx(string name, int value, int[] list, bool black_list, string error_format)
        {
            if (Add(name, value, value, list, black_list) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, value.ToString()), HttpStatusCode.BadRequest);
            }
        }

        /// <summary>
        /// Range form: a null min or max leaves that side open, and bounds are inclusive, e.g. min
        /// 1 and max 10 accept 1 and 10 and reject 11.
        /// </summary>
        public void AddEx(string name, int value, int? min_value, int? max_value, string error_format)
        {
            if (Add(name, value, value, min_value, max_value) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, value.ToString()), HttpStatusCode.BadRequest);
            }
        }

        public void AddEx(string name, long value, long[] list, bool black_list, string error_format)
        {
            if (Add(name, value, value, list, black_list) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, value.ToString()), HttpStatusCode.BadRequest);
            }
        }

        public void AddEx(string name, long value, long? min_value, long? max_value, string error_format)
        {
            if (Add(name, value, value, min_value, max_value) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, value.ToString()), HttpStatusCode.BadRequest);
            }
        }
    }

    /// <summary>
    /// Update variant: values are nullable, and a null one is left out of the SET clause, so it
    /// passes without a fault and the stored column keeps its value.
    /// </summary>
    public class UpdateCommandEx : UpdateCommand
    {
        public UpdateCommandEx(SQLiteConnection conn, string table) : base(conn, table)
        {
        }

        public void AddEx(string name, string value, string[] list, bool black_list, string error_format)
        {
            if (Add(name, value, list, black_list) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, (value == null) ? "(null)" : value), HttpStatusCode.BadRequest);
            }
        }

        public void AddEx(string name, int? value, int[] list, bool black_list, string error_format)
        {
            if (Add(name, value, list, black_list) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, (!value.HasValue) ? "(null)" : value.Value.ToString()), HttpStatusCode.BadRequest);
            }
        }

        public void AddEx(string name, int? value, int? min_value, int? max_value, string error_format)
        {
            if (Add(name, value, min_value, max_value) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, (!value.HasValue) ? "(null)" : value.Value.ToString()), HttpStatusCode.BadRequest);
            }
        }

        public void AddEx(string name, long? value, long[] list, bool black_list, string error_format)
        {
            if (Add(name, value, list, black_list) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, (!value.HasValue) ? "(null)" : value.Value.ToString()), HttpStatusCode.BadRequest);
            }
        }

        public void AddEx(string name, long? value, long? min_value, long? max_value, string error_format)
        {
            if (Add(name, value, min_value, max_value) == false)
            {
                throw new WebFaultException<string>(string.Format(error_format, (!value.HasValue) ? "(null)" : value.Value.ToString()), HttpStatusCode.BadRequest);
            }
        }
    }
}
