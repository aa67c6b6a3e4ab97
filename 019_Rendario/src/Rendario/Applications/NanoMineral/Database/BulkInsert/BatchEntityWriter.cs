/*
 * Writes entities of one type into one table by running one prepared INSERT once per entity. A
 * subclass passes the table name and an ordered list of column names with value getters.
 * StreamingWriter turns that list into the command text and matching parameters, then refills the
 * parameters for each entity. Every command runs on the context's connection inside the
 * transaction given at construction, which the caller must begin and later commit or roll back.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;

namespace Rendario.Applications.NanoMineral.Database.BulkInsert
{
    /// <summary>
    /// Inserts entities into one table with one prepared, parameterised INSERT inside the caller's
    /// transaction. Nothing is committed here: the caller commits or disposes the transaction.
    /// </summary>
    public abstract class BatchEntityWriter<T> : IBatchEntityWriter<T>
    {
        private readonly IXRayDbContext _context;
        private readonly DbTransaction _transaction;
        private readonly string _tableName;
        private readonly KeyValuePair<string, Func<T, object>>[] _columns;

        protected BatchEntityWriter(IXRayDbContext context, DbTransaction transaction, string tableName, params KeyValuePair<string, Func<T, object>>[] columns)
        {
            _context = context;
            _transaction = transaction;
            _tableName = tableName;
            _columns = columns;
        }

        protected static KeyValuePair<string, Func<T, object>> Column(string name, Func<T, object> value)
        {
            return new KeyValuePair<string, Func<T, object>>(name, value);
        }

        public void WriteToDb(IEnumerable<T> entities)
        {
            // The using disposes the command even when an insert throws; rows already inserted
            // stay pending in the caller's transaction.
            using (var stream = StreamEntitiesToDatabase())
            {
                stream.AddRange(entities);
            }
        }

        public IStreamingDatabaseBulkWriter<T> StreamEntitiesToDatabase()
        {
            return new StreamingWriter(this);
        }

        private sealed class StreamingWriter : IStreamingDatabaseBulkWriter<T>
        {
            private readonly BatchEntityWriter<T> _writer;
            private readonly DbCommand _command;

            public StreamingWriter(BatchEntityWriter<T> writer)
            {
                _writer = writer;
                _command = writer._context.DbConnection.CreateCommand();
                _command.Transaction = writer._transaction;
                // For columns Id and Name on table T this builds INSERT INTO T (Id, Name) VALUES
                // (@p0, @p1); table and column names enter the text as given.
                _command.CommandText = $"INSERT INTO {writer._tableName} ({string.Join(", ", writer._columns.Select(c => c.Key))}) " +
                                       $"VALUES ({string.Join(", ", writer._columns.Select((c, i) => "@p" + i))})";
                for (int i = 0; i < writer._columns.Length; i++)
                {
                    var parameter = _command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    _command.Parameters.Add(parameter);
                }
            }

            public void AddRange(IEnumerable<T> entities)
            {
                foreach (var entity in entities)
                {
                    for (int i = 0; i < _writer._columns.Length; i++)
                    {
                        // A getter that returns null becomes DBNull.Value, so the row gets SQL
                        // NULL. An empty sequence runs no command.
                        _command.Parameters[i].Value = _writer._columns[i].Value(entity) ?? DBNull.Value;
                    }
                    _command.ExecuteNonQuery();
                }
            }

            public void Dispose()
            {
                _command.Dispose();
            }
        }
    }
}
