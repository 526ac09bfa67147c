/*
 * Searches and lists rows from four tables in a password-protected SQLite file (uktzed_fixed,
 * dkpp, kved and professions), and stores a single user code in a user table. Every public method
 * follows the same steps: build a DataSet whose table already has the expected columns, get a new
 * connection from GetConnection (which also stores it in the shared static field), open it, run
 * one command, print any SQLiteException to the console, close the connection held by the field,
 * and return. A SQLiteException from opening or querying is caught rather than rethrown, so a
 * failure shows up as an empty table, a null code or false. The search and full-list methods
 * return null when Program.IsAuthorised is false, while the ten-row and user-code methods do not
 * check it.
 */
namespace DbSearch.Database
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;

    /// <summary>
    /// Class for operation on embedded database.
    /// </summary>
    internal class DbManager
    {
        #region Private variables

        /// <summary>
        /// Appended as the Password option of the connection string whenever GetConnection builds
        /// the encrypted variant.
        /// </summary>
        private const string DbPassword = "<database-password>";

        /// <summary>
        /// A relative file name, so SQLite resolves it against the process's current working
        /// directory, not necessarily the executable's folder.
        /// </summary>
        private const string DbName = @"Database.sqlite";

        /// <summary>
        /// Shared by every method: each one replaces it with a new connection and closes whatever
        /// it holds at the end. A method that calls another method of this class must restore the
        /// field before closing, because the nested call overwrites it too. SetUserCode does this.
        /// </summary>
        private static SQLiteConnection connection;

        #endregion
        #region Private methods

        /// <summary>
        /// Sqlite connection.
        /// </summary>
        /// <returns>Return initialized connection instance.</returns>
        private static SQLiteConnection GetConnection(bool isEncrypted = true)
        {
            // Every caller in this class passes no argument, so the Password branch is the one
            // taken. The else branch builds the same string without that option.
            if (isEncrypted)
            {
                // The connection is only constructed here. Callers open it themselves inside their
                // own try block.
                connection = new SQLiteConnection("Data Source=" + DbName + ";Version=3;Password=" + DbPassword);
            }
            else
            {
                connection = new SQLiteConnection("Data Source=" + DbName + ";Version=3;");
            }
            
            // The returned instance is the one now in the static field, so the caller's later
            // connection.Close() acts on it unless a nested call replaces the field first.
            return connection;
        }
        #endregion

        /// <summary>
        /// Select 
        /// </summary>
        /// <param name="value">Select value.</param>
        /// <returns>Return data set.</returns>
        internal static DataSet Select_uktzed_fixed(string value)
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // An unauthorised call returns null, not an empty DataSet, so callers must test
                // for null before reading Tables.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("uktzed_fixed");

            // The columns are defined before Fill so they keep this order at these indexes.
            // Columns created with only a name hold strings. Other methods rely on index 2 being
            // the third column listed here.
            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("product_name"), 
                    new DataColumn("group_name"), 
                    new DataColumn("section"),                  
                }
            );

            // A SQLiteException from Open is only printed. The connection object still exists in
            // the Closed state, so the state check below skips the query and the caller receives
            // the table with zero rows.
            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // Each pattern wraps the search text in % wildcards, so a match can occur anywhere
                // in the column. For example, value 01.1 matches both code 01.11 and 01.12. A % or
                // _ in the user's text also acts as a wildcard. SQLite's LIKE ignores case only
                // for ASCII letters.
                string sql =
                    "SELECT * FROM uktzed_fixed" +
                    " WHERE code LIKE '%' || @value || '%'" +
                    " OR product_name LIKE '%' || @value || '%'" +                   
                    ";";

                sqliteCommand.CommandText = sql;
                // Null becomes an empty string, which turns each pattern into '%%'. That matches
                // every row whose code or product_name is not NULL, so an empty search returns
                // nearly the whole table. The text travels as a parameter and is never spliced
                // into the SQL.
                sqliteCommand.Parameters.AddWithValue("@value", value ?? string.Empty);

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    // Fill writes into the uktzed_fixed table created above and matches result
                    // columns to it by name.
                    sqliteDataAdapter.Fill(ds, "uktzed_fixed");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            // Reached on success and on failure alike. Closing a connection that never opened has
            // no effect.
            connection.Close();

            return ds;
        }

        /// <summary>
        /// Select 
        /// </summary>
        /// <param name="value">Select value.</param>
        /// <returns>Return data set.</returns>
        internal static DataSet Select_dkpp(string value)
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // Same authorisation rule as the other searches: null, not an empty data set.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("dkpp");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"), 
                    new DataColumn("uktzed_code"),                    
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // Unlike the other searches, this one also matches uktzed_code, so searching by a
                // uktzed_fixed code also finds the dkpp rows that carry it.
                string sql =
                    "SELECT * FROM dkpp" +
                    " WHERE code LIKE '%' || @value || '%'" +
                    " OR name LIKE '%' || @value || '%'" +
                    " OR uktzed_code LIKE '%' || @value || '%'" +   
                    ";";

                sqliteCommand.CommandText = sql;
                sqliteCommand.Parameters.AddWithValue("@value", value ?? string.Empty);

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "dkpp");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            // Runs after Close because the rows are already in memory. ds.Tables[0] is the dkpp
            // table created above, so index 2 follows the column order defined there.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Column 2 is uktzed_code here. The literal "&nbsp;" entity text is removed from
                // it. A NULL value becomes an empty string, because DBNull.ToString() returns "".
                row[2] = row[2].ToString().Replace("&nbsp;", string.Empty);                
            }

            return ds;
        }

        /// <summary>
        /// Select 
        /// </summary>
        /// <param name="value">Select value.</param>
        /// <returns>Return data set.</returns>
        internal static DataSet Select_kved(string value)
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // Same authorisation rule as the other searches.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("kved");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"), 
                    new DataColumn("nace"),
                    new DataColumn("isic"),
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // Only code and name are matched. The nace and isic values are returned but not
                // searched.
                string sql =
                    "SELECT * FROM kved" +
                    " WHERE code LIKE '%' || @value || '%'" +
                    " OR name LIKE '%' || @value || '%'" +
                    ";";

                sqliteCommand.CommandText = sql;
                sqliteCommand.Parameters.AddWithValue("@value", value ?? string.Empty);

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "kved");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            // ds.Tables[0] is the kved table. A nace value stored as A&nbsp;01 comes back as A01.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Column 2 in kved is nace, so the "&nbsp;" clean-up applies to that column here,
                // not to a code column.
                row[2] = row[2].ToString().Replace("&nbsp;", string.Empty);
            }

            return ds;
        }

        /// <summary>
        /// Select 
        /// </summary>
        /// <param name="value">Select value.</param>
        /// <returns>Return data set.</returns>
        internal static DataSet Select_professions(string value)
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // Same authorisation rule as the other searches.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("professions");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"),                   
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // Matches both predefined columns of this two-column table.
                string sql =
                    "SELECT * FROM professions" +
                    " WHERE code LIKE '%' || @value || '%'" +
                    " OR name LIKE '%' || @value || '%'" +
                    ";";

                sqliteCommand.CommandText = sql;
                sqliteCommand.Parameters.AddWithValue("@value", value ?? string.Empty);

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "professions");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            // This table gets no &nbsp; clean-up, so values come back exactly as stored.
            return ds;
        }

        /// <summary>
        /// Select All
        /// </summary>
        /// <returns>Return select value.</returns>
        internal static DataSet SelectAll_uktzed_fixed()
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // Same null return for unauthorised callers as the search methods.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("uktzed_fixed");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("product_name"), 
                    new DataColumn("group_name"), 
                    new DataColumn("section"),      
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // No WHERE clause and no parameters, so the whole table is loaded into memory in
                // one Fill.
                string sql = "SELECT * FROM uktzed_fixed;" ;

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "uktzed_fixed");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            return ds;
        }

        /// <summary>
        /// Select All
        /// </summary>
        /// <returns>Return select value.</returns>
        internal static DataSet SelectAll_dkpp()
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // Same null return for unauthorised callers as the search methods.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("dkpp");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"), 
                    new DataColumn("uktzed_code"),      
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                string sql = "SELECT * FROM dkpp;";

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "dkpp");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            // The same uktzed_code clean-up as Select_dkpp, applied to every row of the full
            // table.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row[2] = row[2].ToString().Replace("&nbsp;", string.Empty);
            }

            return ds;
        }

        /// <summary>
        /// Select All
        /// </summary>
        /// <returns>Return select value.</returns>
        internal static DataSet SelectAll_kved()
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // Same null return for unauthorised callers as the search methods.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("kved");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"), 
                    new DataColumn("nace"),      
                    new DataColumn("isic"),      
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                string sql = "SELECT * FROM kved;";

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "kved");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            // Removes the entity text from nace in every row, as Select_kved does.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row[2] = row[2].ToString().Replace("&nbsp;", string.Empty);
            }

            return ds;
        }

        /// <summary>
        /// Select All
        /// </summary>
        /// <returns>Return select value.</returns>
        internal static DataSet SelectAll_professions()
        {
            // Check for authorisation.
            if (!Program.IsAuthorised)
            {
                // Same null return for unauthorised callers as the search methods.
                return null;
            }

            var ds = new DataSet();
            var dt1 = ds.Tables.Add("professions");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"),                  
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // The full table with no clean-up pass, matching Select_professions.
                string sql = "SELECT * FROM professions;";

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "professions");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            return ds;
        }

        /// <summary>
        /// Select top 10.
        /// </summary>
        /// <returns>Return top 10 selection.</returns>
        internal static DataSet Select10Rows_uktzed_fixed()
        {
            // This method does not consult Program.IsAuthorised, so it always returns a DataSet
            // and never null.
            var ds = new DataSet();
            var dt1 = ds.Tables.Add("uktzed_fixed");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("product_name"), 
                    new DataColumn("group_name"), 
                    new DataColumn("section"),      
                }
            );
            
            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // LIMIT 10 caps the result at ten rows, or fewer if the table is smaller. There is
                // no ORDER BY, so SQLite decides which rows come back.
                string sql = "SELECT * FROM uktzed_fixed LIMIT 10;";

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "uktzed_fixed");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            return ds;
        }

        /// <summary>
        /// Select top 10.
        /// </summary>
        /// <returns>Return top 10 selection.</returns>
        internal static DataSet Select10Rows_dkpp()
        {
            // Like the other ten-row methods, this one runs without the authorisation check.
            var ds = new DataSet();
            var dt1 = ds.Tables.Add("dkpp");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"), 
                    new DataColumn("uktzed_code"),     
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // At most ten rows, in whatever order SQLite produces them.
                string sql = "SELECT * FROM dkpp LIMIT 10;";

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "dkpp");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            // Strips the entity text from uktzed_code in the rows returned, as the other dkpp
            // methods do.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row[2] = row[2].ToString().Replace("&nbsp;", string.Empty);
            }

            return ds;
        }

        /// <summary>
        /// Select top 10.
        /// </summary>
        /// <returns>Return top 10 selection.</returns>
        internal static DataSet Select10Rows_kved()
        {
            // No authorisation check, as in the other ten-row methods.
            var ds = new DataSet();
            var dt1 = ds.Tables.Add("kved");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"), 
                    new DataColumn("nace"),      
                    new DataColumn("isic"),      
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // At most ten rows, in whatever order SQLite produces them.
                string sql = "SELECT * FROM kved LIMIT 10;";

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "kved");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            // Strips the entity text from nace, index 2 of the kved table defined above.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row[2] = row[2].ToString().Replace("&nbsp;", string.Empty);
            }

            return ds;
        }

        /// <summary>
        /// Select top 10.
        /// </summary>
        /// <returns>Return top 10 selection.</returns>
        internal static DataSet Select10Rows_professions()
        {
            // No authorisation check, as in the other ten-row methods.
            var ds = new DataSet();
            var dt1 = ds.Tables.Add("professions");

            dt1.Columns.AddRange(new[] 
                { 
                    new DataColumn("code"), 
                    new DataColumn("name"), 
                }
            );

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // At most ten rows, with no clean-up pass afterwards.
                string sql = "SELECT * FROM professions LIMIT 10;";

                sqliteCommand.CommandText = sql;

                try
                {
                    var sqliteDataAdapter = new SQLiteDataAdapter(sqliteCommand);
                    sqliteDataAdapter.Fill(ds, "professions");
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            connection.Close();

            return ds;
        }

        /// <summary>
        /// Select User Code.
        /// </summary>
        /// <returns>Return user code.</returns>
        internal static string GetUserCode()
        {
            // Stays null when the open fails, the query fails, no row with id 1 exists, or its
            // code is NULL or empty. Callers therefore see one single "no code" value for all of
            // these cases.
            string userCode = null;

            try
            {
                // This overwrites the shared field. When SetUserCode calls this method,
                // SetUserCode's connection reference is replaced by this one, which is closed
                // below.
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // Only the row with id 1 is read. The user table is treated as holding one code at
                // most.
                string sql = "SELECT code FROM user where id = 1;";

                sqliteCommand.CommandText = sql;

                try
                {
                    // ExecuteScalar returns the first column of the first row, or null when there
                    // is no row. A NULL code comes back as DBNull, whose ToString() is empty, so
                    // the check below rejects it as well.
                    object val = sqliteCommand.ExecuteScalar();

                    if (val != null && !string.IsNullOrEmpty(val.ToString()))
                    {
                        userCode = val.ToString();
                    }
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            // Closes this method's own connection, which is also what the shared field now points
            // to.
            connection.Close();

            return userCode;
        }

        /// <summary>
        /// Set User Code.
        /// </summary>
        /// <param name="code">User code.</param>
        /// <returns>Return true when the code was stored.</returns>
        internal static bool SetUserCode(string code)
        {
            // Becomes true only when the UPDATE or INSERT runs without a SQLiteException. An
            // UPDATE that changes no rows still counts as stored.
            bool isStored = false;

            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                string sql = string.Empty;

                // GetUserCode opens and closes a second connection and leaves it in the shared
                // field. The branch depends on a non-empty code, not on whether row id 1 exists: a
                // row whose code is NULL or empty leads to the INSERT branch.
                if (!string.IsNullOrEmpty(GetUserCode()))
                {
                    sql = "UPDATE user SET code = @code WHERE id = 1;";
                }
                else
                {
                    // Always writes id 1, the only row that GetUserCode and DeleteUserCode look
                    // at.
                    sql = "INSERT INTO user (id, code) VALUES (1, @code);";
                }

                // Points the shared field back at this method's connection, so the final Close
                // closes it.
                connection = sqliteCommand.Connection;

                sqliteCommand.CommandText = sql;
                // A null code is stored as an empty string, which GetUserCode then reports as
                // null.
                sqliteCommand.Parameters.AddWithValue("@code", code ?? string.Empty);

                try
                {
                    sqliteCommand.ExecuteNonQuery();
                    isStored = true;
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            // Because of the reassignment above, this closes this method's own connection. Without
            // it, the call would close GetUserCode's already-closed connection and leave this one
            // open.
            connection.Close();

            return isStored;
        }

        /// <summary>
        /// Delete user code.
        /// </summary>
        internal static void DeleteUserCode()
        {
            // Errors are only printed and nothing is returned, so callers cannot tell whether a
            // row was removed.
            try
            {
                connection = GetConnection();
                connection.Open();
            }
            catch (SQLiteException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (connection.State == ConnectionState.Open)
            {
                SQLiteCommand sqliteCommand = connection.CreateCommand();

                // Afterwards GetUserCode returns null, and the next SetUserCode takes the INSERT
                // branch. Deleting when no matching row exists affects zero rows and raises no
                // error.
                string sql = "DELETE FROM user WHERE id = 1;";

                sqliteCommand.CommandText = sql;

                try
                {
                    sqliteCommand.ExecuteNonQuery();
                }
                catch (SQLiteException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            // Closes the connection opened above. If the open failed, this has no effect.
            connection.Close();
        }
    }
}
