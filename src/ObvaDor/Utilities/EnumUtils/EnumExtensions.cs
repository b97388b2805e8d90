using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Utilities.EnumUtils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Each single flag that is set in the value.
        /// </summary>
        public static IEnumerable<T> GetIndividualFlags<T>(this T value) where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Where(flag => Convert.ToUInt64(flag) != 0 && (Convert.ToUInt64(flag) & (Convert.ToUInt64(flag) - 1)) == 0 && value.Has(flag));
        }

        /// <summary>
        /// True when every bit of the flag is set in the value.
        /// </summary>
        public static bool Has<T>(this T value, T flag) where T : struct, Enum
        {
            return (Convert.ToUInt64(value) & Convert.ToUInt64(flag)) == Convert.ToUInt64(flag);
        }
    }
}
