using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;

namespace selmero
{
    /// <summary>
    /// Microsoft Access 2000 general purpose functions. 
    /// These convert Access .EDB files to SQLite3 databases, 
    /// as well as give a quick access to the access database files.
    /// </summary>
    public class Access
    {
        /// <summary>
        /// One shared connection for the whole class. accessOpen must run before any of the schema
        /// or reader helpers, and accessClose after them.
        /// </summary>
        private static OleDbConnection oleCon;

        /// <summary>
        /// Convert an EssentialDB Access 2000 file to an SQLite3 database.
        /// </summary>
        /// <param name="inAccessFile">EDB MS Access 2000 Database</param>
        /// <param name="outSQLiteFile">SQLite3 Database to write</param>
        public static bool toSQLite(FileInfo inAccessFile, FileInfo outSQLiteFile)
        {
            // The copy goes beside the output file. For example, "farm.edb" becomes
            // "FARM_export.edb", because the name is upper-cased before ".EDB" is removed.
            FileInfo noSecureCopy = new FileInfo(
                outSQLiteFile.DirectoryName + @"\" +
                inAccessFile.Name.ToUpper().Replace(".EDB", "") + "_export.edb");

            // An existing copy from an earlier run is overwritten.
            File.Copy(inAccessFile.FullName, noSecureCopy.FullName, true);

            return toSQLite(noSecureCopy, outSQLiteFile, "");
        }

        #region OLE DB Access - Not to be used outside class.

        /// <summary>
        /// DO NOT USE OUTSIDE THIS CLASS
        /// DO CALL accessClose() after use - STANDARD OLEDB FORMAT
        /// </summary>
        /// <param name="strCon">".NET-formatted connection string"</param>
        private static void accessOpen(string strCon)
        {
            oleCon = new OleDbConnection(strCon);
            oleCon.Open();
        }

        /// <summary>
        /// STANDARD OLE DB FUNCTION
        /// </summary>
        private static void accessClose()
        {
            oleCon.Close();
            oleCon.Dispose();
            oleCon.ResetState();
        }

        /// <summary>
        /// DO NOT USE - CALL accessOpen() first!
        /// Used internally to grab a list of tables from the database.
        /// </summary>
        /// <returns>An array of strings containing table names</returns>
        public static string[] getTableList()
        {
            string[] retStrings = null;
            DataTable dt = new DataTable();
            dt = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,null);

            retStrings = new string[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Index 2 of the OLE DB Tables schema rowset is TABLE_NAME.
                retStrings[i] = dt.Rows[i].ItemArray[2].ToString();
            }

            return retStrings;
        }
        
        /// <summary>
        /// DO NOT USE
        /// Used internally to grab table columns and their types from a database
        /// </summary>
        /// <param name="table">Name of table to return columns of.</param>
        /// <returns>An array of strings containing column names and types</returns>
        public static string[] getColumnTypeList(string table)
        {
            string[] retStrings = null;
            DataTable dt = new DataTable();
            dt = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, table, null });

            retStrings = new string[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // Index 3 is COLUMN_NAME and index 11 is DATA_TYPE, printed as the OleDbType enum
                // name. For example, "Qty Integer".
                retStrings[i] = dt.Rows[i].ItemArray[3].ToString() + " " + (OleDbType)dt.Rows[i].ItemArray[11];
            }

            return retStrings;
        }

        /// <summary>
        /// DO NOT USE
        /// Used internally to grab table columns from a database
        /// </summary>
        /// <param name="table">Name of table to return columns of.</param>
        /// <returns>An array of strings containing column names</returns>
        public static string[] getColumnList(string table)
        {
            string[] retStrings = null;
            DataTable dt = new DataTable();
            dt = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, table, null });

            retStrings = new string[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // Must return names in the same order as getColumnTypeList, because toSQLite pairs
                // the two arrays by index.
                retStrings[i] = dt.Rows[i].ItemArray[3].ToString();
            }

            return retStrings;
        }

        /// <summary>
        /// DO NOT USE
        /// Used internally to create a data reader.
        /// </summary>
        /// <param name="table">Table name to obtain a data reader for.</param>
        public static OleDbDataReader getReader(string table)
        {
            OleDbCommand dirCmd;
            try
            {
                // The name is bracketed so Jet accepts table names containing spaces. Any failure
                // yields null, and the caller then skips that table.
                dirCmd = new OleDbCommand("SELECT * FROM [" + table + "]", oleCon);
                return dirCmd.ExecuteReader();
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
        
        /// <summary>
        /// Convert an EssentialDB Access 2000 file to an SQLite3 database.
        /// </summary>
        /// <param name="inAccessFile">EDB MS Access 2000 Database</param>
        /// <param name="outSQLiteFile">SQLite3 Database to write</param>
        public static bool toSQLite(FileInfo inAccessFile, FileInfo outSQLiteFile, string password)
        {
            SQLiteDataAdapter SQLAdapter = new SQLiteDataAdapter();
            accessOpen(
                @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + 
                inAccessFile.FullName + ";Jet OLEDB:Database Password=<DATABASE_PASSWORD>");

            // First, Build the schema/data SQL string for inserting
            string SQLDataString = "";
            // Starts from an empty output file. File.Delete does not throw when the file is
            // absent.
            File.Delete(outSQLiteFile.FullName);
            // begin pushing tables to SQL ...
            foreach (string table in getTableList())
            {
                string thisTableSQL = "";
                string[] cols = getColumnTypeList(table);
                string[] colNames = getColumnList(table);
                thisTableSQL += "CREATE TABLE " + quoteIdentifier(table) + "(";
                if (cols.Length > 0)
                {
                    for (int i = 0; i < cols.Length - 1; i++)
                    {
                        // Cutting the name's length off the type entry leaves only the type part.
                        // For example, "Qty Integer" minus "Qty" leaves " Integer", which is
                        // appended after the quoted name.
                        thisTableSQL += quoteIdentifier(colNames[i]) + cols[i].Substring(colNames[i].Length) + ",";
                    }

                    // The last column is written without a trailing comma.
                    thisTableSQL = thisTableSQL + quoteIdentifier(colNames[cols.Length - 1]) + cols[cols.Length - 1].Substring(colNames[cols.Length - 1].Length);
                }

                thisTableSQL += "); ";

                // Tables with no columns are left out, since "CREATE TABLE x()" is not valid
                // SQLite.
                if (cols.Length > 0)
                    SQLDataString += thisTableSQL;
            }
            // write the SQL to disk.
            SQLiteConnection.CreateFile(outSQLiteFile.FullName);
            SQLiteConnection mydb = new SQLiteConnection("Data Source=" + outSQLiteFile.FullName + ";");
            mydb.Open();

            // All CREATE statements run as one semicolon-separated command before any rows are
            // copied.
            SQLiteCommand sqLiteCmd = new SQLiteCommand(SQLDataString, mydb);
            sqLiteCmd.CommandType = CommandType.Text;
            sqLiteCmd.ExecuteNonQuery();

            int SQLSelectCount = 0;
            int totalRecordsWritten = 0;

            string insertCommand = "";

            // read records from Access
            dbutil db = new dbutil();

            foreach (string table in getTableList())
            {
                // Batch and running counters restart for every table.
                SQLSelectCount = 0;
                insertCommand = "";
                totalRecordsWritten = 0;

                int tableRecordCount = db.getrowcount(table, false, "");

                OleDbDataReader oleReader = getReader(table);
                if (oleReader != null && oleReader.HasRows)
                {
                    string[] cols = getColumnList(table);
                    if (cols.Length > 0)
                    {
                        // Each pass writes one batch of up to 20 rows, so this bound is only an
                        // upper limit. For example, 45 rows gives batches of 20, 20 and 5, and the
                        // loop breaks once 45 have been written.
                        for (int i = 0; i < tableRecordCount; i++)
                        {
                            // The first SELECT carries "AS" aliases so the rows that follow in the
                            // UNION line up with the target column names.
                            insertCommand = insertCommand + "INSERT INTO " + quoteIdentifier(table) + " ";
                            insertCommand += "SELECT ";
                            oleReader.Read();
                            SQLSelectCount++;
                            for (int j = 0; j < cols.Length - 1; j++)
                            {
                                // Every value is written as a double-quoted literal, and clean
                                // removes inner quotes so the literal cannot end early.
                                insertCommand = insertCommand + "\"" + clean(oleReader[cols[j]].ToString()) + "\" AS " + quoteIdentifier(cols[j]) + ",";
                            }
                            insertCommand = insertCommand + "\"" + clean(oleReader[cols[cols.Length - 1]].ToString()) + "\" AS " + quoteIdentifier(cols[cols.Length - 1]) + " ";
                            // The first row already counts as 1, so at most 19 further rows are
                            // appended to this statement.
                            while (SQLSelectCount < 20 && oleReader.Read())
                            {
                                SQLSelectCount++;
                                insertCommand += "UNION SELECT ";
                                for (int j = 0; j < cols.Length - 1; j++)
                                {
                                    insertCommand = insertCommand + "\"" + clean(oleReader[cols[j]].ToString()) + "\",";
                                }
                                insertCommand = insertCommand + "\"" + clean(oleReader[cols[cols.Length - 1]].ToString()) + "\" ";
                            }
                            insertCommand = insertCommand + ";" + System.Environment.NewLine;

                            sqLiteCmd.CommandText = insertCommand;
                            sqLiteCmd.ExecuteNonQuery();

                            // The running total is compared with the row count from dbutil to know
                            // when the table is finished.
                            totalRecordsWritten += SQLSelectCount;
                            db.debugmessage("<<" + SQLSelectCount + ":" + totalRecordsWritten + ">>  \n" + insertCommand);

                            if (totalRecordsWritten == tableRecordCount)
                                break;

                            SQLSelectCount = 0;
                            insertCommand = "";
                        }
                    }
                }
            }

            // The Access connection is closed before the SQLite one. Both stay open until every
            // table has been copied.
            accessClose();
            mydb.Close();
            return true;
        }

        private static string quoteIdentifier(string name)
        {
            // Embedded double quotes are doubled. For example, a"b becomes "a""b".
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string clean(string inString)
        {
            // Double quotes are removed rather than escaped. For example, 5" pipe becomes 5 pipe.
            return System.Text.RegularExpressions.Regex.Replace(inString, "\"", ""); 
        }
    }

}
