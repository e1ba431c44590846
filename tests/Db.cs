/*
 * Test helper that reads and seeds the program's Drug database directly, bypassing the forms:
 * Scalar runs one parameterized command, and Stock and Reset are built on it.
 */
using System;
using MySqlConnector;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The Drug database that the program uses, read and set up directly.
    /// </summary>
    static class Db
    {
        /// <summary>
        /// Same socket and operating-system user that the program's server=(local) connection with
        /// Integrated Security maps to.
        /// </summary>
        static readonly string connection = "Server=/run/mysqld/mysqld.sock;Database=Drug;User ID=" + Environment.UserName;

        public static object Scalar(string sql, params object[] values)
        {
            using (var db = new MySqlConnection(connection))
            using (var command = new MySqlCommand(sql, db))
            {
                // Values bind by position as @p0, @p1 and so on, so one command can put a single
                // value into several columns.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                db.Open();
                // Gives the first column of the first row; DELETE and INSERT commands are run here
                // only for their effect.
                return command.ExecuteScalar();
            }
        }

        public static object Stock(string drug)
        {
            return Scalar("SELECT Stock FROM DrugDefinition WHERE AccessCodeDrug=@p0", drug);
        }

        /// <summary>Empties the three tables, then adds the given drugs.</summary>
        public static void Reset(params (string code, string latin, int price, int stock)[] drugs)
        {
            Scalar("DELETE FROM DrugDefinition; DELETE FROM DrugSelling; DELETE FROM DrugSick");
            foreach (var drug in drugs)
                Scalar("INSERT INTO DrugDefinition (AccessCodeDrug,LatinDrug,ShortDrug,PersionDrug,Price,Stock) VALUES (@p0,@p1,@p1,@p1,@p2,@p3)",
                    drug.code, drug.latin, drug.price, drug.stock);
        }
    }
}
