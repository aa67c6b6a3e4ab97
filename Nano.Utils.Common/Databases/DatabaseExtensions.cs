using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;

namespace Nano.Utils.Common.Databases
{
    public static class DatabaseExtensions
    {
        /// <summary>
        /// Orders by GUID the way SQL Server compares uniqueidentifier values.
        /// </summary>
        public static IOrderedEnumerable<T> OrderBySqlGuid<T>(this IEnumerable<T> items, Func<T, Guid> keySelector)
        {
            return items.OrderBy(item => new SqlGuid(keySelector(item)));
        }

        public static IOrderedEnumerable<T> ThenBySqlGuid<T>(this IOrderedEnumerable<T> items, Func<T, Guid> keySelector)
        {
            return items.ThenBy(item => new SqlGuid(keySelector(item)));
        }

        /// <summary>
        /// The GUID as a SQLite blob literal (X'…'), in the byte order a GUID is stored in as a blob.
        /// </summary>
        public static string AsHexSqlReady(this Guid guid)
        {
            return "X'" + BitConverter.ToString(guid.ToByteArray()).Replace("-", string.Empty) + "'";
        }

        public static double? GetNullableDouble(this IDataReader reader, int ordinal)
        {
            return reader.IsDBNull(ordinal) ? (double?)null : reader.GetDouble(ordinal);
        }
    }
}
