/*
 * Brings the database schema up to date when called. Update first applies two fixed column
 * changes, and each one checks INFORMATION_SCHEMA first so that it can run on every start. It then
 * runs every .sql file found in the Updates folder. Each script is split into batches at GO lines
 * and run on its own connection, and the file is deleted only after all of its batches succeed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Control_System.Properties;

namespace Control_System.Helper
{
    class UpdateDatabase
    {
        /// <summary>
        /// The order matters: the built-in column changes run before any script from the folder.
        /// </summary>
        public static void Update()
        {
            UpdateNoteInOrder();
            UpdateRepairProfit();
            CheckNewUpdates.Check();
        }

        public static void UpdateNoteInOrder()
        {
            var dl = new DataAccessLayer();
            // Rows[0] assumes Orders.Note exists, and if it is missing this throws. Once the
            // column is nvarchar(max), SQL Server reports its length as -1, so the change below
            // runs only once.
            var length = dl.ExecteRader("select  character_maximum_length  from information_schema.columns   where table_name = 'Orders' and column_name='Note'").Rows[0][0].ToInt();
            if (length != 50)
                return;
            // Cuts existing notes to 50 characters and turns nulls into empty strings, then widens
            // the column to nvarchar(max).
            dl.Execute_SQL("Update Orders set Note = left(coalesce(Note,''),50); Alter table Orders alter column Note nvarchar(Max) null;");

        }

        public static void UpdateRepairProfit()
        {
            var dl = new DataAccessLayer();
            var dt = dl.ExecteRader(" SELECT * FROM INFORMATION_SCHEMA.COLUMNS  WHERE table_name = 'UserPermissions'  AND column_name = 'RepairProfit'");
            if (dt.Rows.Count == 0)
            {
                // WITH VALUES fills the new column with 0 in existing rows, not null. New rows
                // also get 0 from the default constraint.
                dl.Execute_SQL("ALTER TABLE UserPermissions ADD   RepairProfit bit  null CONSTRAINT Constraint_RepairProfit DEFAULT(0) WITH VALUES ");
            }
        }
    }

    public class CheckNewUpdates
    {
        /// <summary>
        /// A relative path, so it is resolved against the process's current working directory.
        /// </summary>
        static string Folder = "Updates";

        public static void Check()
        {
            CheckFolderUpdates();
            // A folder that could not be made holds no scripts to run.
            if (!Directory.Exists(Folder)) return;

            string connString = Settings.Default.Connection_String;
            DirectoryInfo d = new DirectoryInfo(Folder);
            foreach (var nfile in d.GetFiles("*.sql")) //this code bellow executes all the sql query files includes the database
            {
                FileInfo fi = new FileInfo(nfile.FullName);

                var script = System.IO.File.ReadAllText(nfile.FullName, Encoding.UTF8);
                // split script on GO command
                IEnumerable<string> commandStrings = Regex.Split(script, @"^\s*GO\s*$",
                                         RegexOptions.Multiline | RegexOptions.IgnoreCase);



                using (var conn = new SqlConnection(connString))
                {
                    conn.Open();
                    foreach (string commandString in commandStrings)
                    {
                        // Skips the empty pieces left by leading, trailing or repeated GO lines.
                        if (!string.IsNullOrWhiteSpace(commandString.Trim()))
                        {
                            using (var command = new SqlCommand(commandString, conn))
                            {
                                try
                                {
                                    command.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    // The script is kept, and runs again from its first statement at the next start.
                                    throw new Exception(nfile.Name + " : " + ex.Message, ex);
                                }
                            }
                        }
                    }
                    conn.Close();
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Clears the read-only flag first, because FileInfo.Delete fails on a read-only
                // file.
                fi.IsReadOnly = false;
                fi.Delete(); //this line delete the Query that already executed, please remove it in case you want to maintain it
            }
        }

        /// <summary>
        /// Creates the folder when it is absent. Any error during creation is ignored, and Check
        /// then finds no folder and returns.
        /// </summary>
        static void CheckFolderUpdates()
        {
            if (!Directory.Exists(Folder))
            {
                try
                {
                    Directory.CreateDirectory(Folder);
                }
                catch (Exception ex)
                {
                   
                }
            }
        }

    }



}
