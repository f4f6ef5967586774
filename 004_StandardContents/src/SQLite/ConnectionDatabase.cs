using System;
using System.Data.SQLite;

namespace StandardContents.SQLite
{
    /// <summary>
    /// All fields are static, so every instance shares one connection and command, and a new
    /// instance replaces the data source for all of them.
    /// </summary>
    class ConnectionDatabase : IDisposable
    {
        private static string Datasource;

        private static SQLiteConnectionStringBuilder ConnectinString;

        private static SQLiteConnection Connetcion;

        private static SQLiteCommand Command;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="datasource">データベースファイルパス</param>
        public ConnectionDatabase(string datasource)
        {
            Datasource = datasource;
        }

        /// <summary>
        /// Safe to call if ExecuteReader was never called or failed before Command
        /// was created.
        /// </summary>
        public void Dispose()
        {
            Command?.Dispose();
            Connetcion?.Dispose();
            ConnectinString?.Clear();

            GC.Collect();
        }

        #region SQLite

        /// <summary>
        /// Each call disposes the previous connection and command before opening a new connection;
        /// the last pair is released by Dispose.
        /// </summary>
        public SQLiteDataReader ExecuteReader(string commandText)
        {
            try
            {
                Command?.Dispose();
                Connetcion?.Dispose();
                ConnectinString = new SQLiteConnectionStringBuilder() {
                    DataSource = Datasource
                };
                Connetcion = new SQLiteConnection($"{ConnectinString}");
                Connetcion.Open();

                Command = new SQLiteCommand(commandText, Connetcion);

                return Command.ExecuteReader();
            }
            catch
            {
                // The caller gets the failure itself, with its cause.
                throw;
            }
        }

        #endregion SQLite
    }
}
