using System;
using System.Linq.Expressions;
using SQLite;

namespace Bellanex.ChatClient
{
    public static class SQLiteExtensions
    {
        /// <summary>
        /// Deletes the rows of T that match the predicate and returns how many were deleted.
        /// </summary>
        public static int Delete<T>(this SQLiteConnection connection, Expression<Func<T, bool>> predicate) where T : new()
        {
            return connection.Table<T>().Delete(predicate);
        }
    }
}
