/*
 * Validation helpers used by the command builders: membership in an allow or deny list, and an
 * inclusive range check.
 */
using System;
using System.Data.SQLite;
using System.ServiceModel.Web;

namespace SELREVIO.SQLiteHelper
{
    static class ValidateExtension
    {
        /// <summary>
        /// A match returns !black_list and no match returns black_list, so with black_list false
        /// the list is an allow list and a null list rejects every value, while with black_list
        /// true a null list accepts all. Strings compare ignoring case, so "ABC" matches "abc".
        /// </summary>
        public static bool Validate(this string value, string[] list, bool black_list)
        {
            if (list != null)
            {
                foreach (string list_value in list)
                {
                    if (string.Compare(value, list_value, true) == 0)
                    {
                        return !black_list;
                    }
                }
            }
            return black_list;
        }
        public static bool Validate<Type>(this Type value, Type[] list, bool black_list) where Type : IComparable
        {
            if (list != null)
            {
                foreach (Type list_value in list)
                {
                    if (value.CompareTo(list_value) == 0)
                    {
                        return !black_list;
                    }
                }
            }
            return black_list;
        }
        public static bool Validate<Type>(this Type value, bool hasMin, Type min, bool hasMax, Type max) where Type : IComparable
        {
            if ((hasMin && value.CompareTo(min) < 0) || (hasMax && value.CompareTo(max) > 0))
            {
                return false;
            }
            return true;
        }
    }
}
