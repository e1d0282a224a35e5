/*
 * Runs fixed sequences of OleDb statements on the inherited MainConnection, with every SQL text
 * and parameter name fetched from the string table by a computed key. Initialize executes fourteen
 * statements one after another. InsertDateRecords alternates seven date-bound commands with seven
 * unparameterized ones. SyncDailyTotals reconciles per-key measurements for one date by updating
 * matching rows or inserting new ones. All members are static and share the one connection, and an
 * exception from any statement stops the statements after it.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Core.Shared;
using Strings = StringTable.StringTable;


namespace DataAccess.OleDb
{
    class DatabaseMigrator : DatabaseHelper
    {
        /// <summary>
        /// Each statement runs only after the previous one returns, so later statements can depend
        /// on what earlier ones did, and reordering them changes that.
        /// </summary>
        public static void Initialize()
        {
            ExecuteMainNonQuery(Strings.GetString2(-970542865 ^ -970764517));
            ExecuteMainNonQuery(Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684815556));
            ExecuteMainNonQuery(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723457572));
            ExecuteMainNonQuery(Strings.GetString2(-395201980 << 6 ^ 476746120));
            ExecuteMainNonQuery(Strings.GetString2(2104703635 ^ 2104834643));
            ExecuteMainNonQuery(Strings.GetString2(1320919480 ^ 1321050442));
            ExecuteMainNonQuery(Strings.GetString2(-1500320458 ^ -1500189690));
            ExecuteMainNonQuery(Strings.GetString2(206248768 ^ 206379552));
            ExecuteMainNonQuery(Strings.GetString2(unchecked(-(-1577060571)) ^ 1577453895));
            ExecuteMainNonQuery(Strings.GetString2(unchecked(-(2029386765)) ^ -2029256131));
            ExecuteMainNonQuery(Strings.GetString2(-1105059125 ^ -1104928569));
            ExecuteMainNonQuery(Strings.GetString2(-970542865 ^ -970935599));
            ExecuteMainNonQuery(Strings.GetString2(890639164 >> 2 ^ 222529203));
            ExecuteMainNonQuery(Strings.GetString2(1409158987 ^ 1408765437));
        }

        /// <summary>
        /// Every parameterized command binds the same date. OleDb binds parameters by position
        /// rather than by name, so each command's single placeholder receives this value.
        /// </summary>
        public static void InsertDateRecords(DateTime date)
        {
            OleDbCommand firstInsert = new OleDbCommand(Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1355324058), MainConnection);
            firstInsert.Parameters.AddWithValue(Strings.GetString2(-144061167 ^ -144156005), date);
            firstInsert.ExecuteNonQuery();
            new OleDbCommand(Strings.GetString2(-1161429406 >> 1 ^ -580584339), MainConnection).ExecuteNonQuery();
            OleDbCommand secondInsert = new OleDbCommand(Strings.GetString2(-395201980 << 6 ^ 476747096), MainConnection);
            secondInsert.Parameters.AddWithValue(Strings.GetString2(1474545509 ^ -936097339 ^ -1613358806), date);
            secondInsert.ExecuteNonQuery();
            new OleDbCommand(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044313981), MainConnection).ExecuteNonQuery();
            OleDbCommand thirdInsert = new OleDbCommand(Strings.GetString2(unchecked(-(-469257057)) ^ 469651141), MainConnection);
            thirdInsert.Parameters.AddWithValue(Strings.GetString2(unchecked(-(-1235189090)) ^ 1235151592), date);
            thirdInsert.ExecuteNonQuery();
            new OleDbCommand(Strings.GetString2(121189729 ^ 121582441), MainConnection).ExecuteNonQuery();
            OleDbCommand fourthInsert = new OleDbCommand(Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485538343), MainConnection);
            fourthInsert.Parameters.AddWithValue(Strings.GetString2(-702945589 ^ -703041215), date);
            fourthInsert.ExecuteNonQuery();
            new OleDbCommand(Strings.GetString2(1314539880 ^ 1314672144), MainConnection).ExecuteNonQuery();
            OleDbCommand fifthInsert = new OleDbCommand(Strings.GetString2(unchecked(-(-1577060571)) ^ 1577451607), MainConnection);
            fifthInsert.Parameters.AddWithValue(Strings.GetString2(1139403553 ^ 1139309739), date);
            fifthInsert.ExecuteNonQuery();
            new OleDbCommand(Strings.GetString2(1663592410 ^ 1663987502), MainConnection).ExecuteNonQuery();
            OleDbCommand sixthInsert = new OleDbCommand(Strings.GetString2(-130134246 >> 4 ^ -7999751), MainConnection);
            sixthInsert.Parameters.AddWithValue(Strings.GetString2(1614549262 ^ 1614644868), date);
            sixthInsert.ExecuteNonQuery();
            new OleDbCommand(Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236330194), MainConnection).ExecuteNonQuery();
            OleDbCommand seventhInsert = new OleDbCommand(Strings.GetString2(1208235251 ^ 1208106871), MainConnection);
            seventhInsert.Parameters.AddWithValue(Strings.GetString2(960977845 ^ 960941119), date);
            seventhInsert.ExecuteNonQuery();
            new OleDbCommand(Strings.GetString2(1474374209 ^ 916382754 ^ 1635370399), MainConnection).ExecuteNonQuery();
        }

        public static void SyncDailyTotals(DateTime date)
        {
            // Keys are buffered into a list so this reader can be closed before the per-key
            // commands run on the same connection.
            List<string> keys = new List<string>();
            OleDbCommand command = new OleDbCommand(Strings.GetString2(-395201980 << 6 ^ 476748864), MainConnection);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // DBNull.ToString() returns an empty string, so a null key column yields the key
                // "" rather than being skipped.
                keys.Add(reader[Strings.GetString2(1257761383 ^ 1257367539)].ToString());
            }

            reader.Close();
            foreach (string key in keys)
            {
                List<DailyMeasurement> measurements = new List<DailyMeasurement>();
                command = new OleDbCommand(Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445970252), MainConnection);
                command.Parameters.AddWithValue(Strings.GetString2(-2104748461 ^ -2104872227), key);
                command.Parameters.AddWithValue(Strings.GetString2(960977845 ^ 960593687), date);
                reader = command.ExecuteReader();
                int nextId;
                while (reader.Read())
                {
                    DailyMeasurement measurement;
                    measurement = default(DailyMeasurement);
                    // Values pass through ToString and Parse with the current culture. A DBNull
                    // becomes "", and int.Parse then throws FormatException, as it does for text
                    // such as "3.5".
                    measurement.Quantity = int.Parse(reader[Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432478171)].ToString());
                    measurement.Ratio = double.Parse(reader[Strings.GetString2(unchecked(-(-469257057)) ^ 469351663)].ToString());
                    measurements.Add(measurement);
                }

                reader.Close();
                command = new OleDbCommand(Strings.GetString2(1473887095 ^ 1474273221), MainConnection);
                nextId = 0;
                // If the scalar is null or DBNull, or the cast to int fails, the exception is
                // swallowed and nextId stays 0, so new ids start at 1.
                try
                {
                    nextId = (int) command.ExecuteScalar();
                }
                catch 
                {
                }

                foreach (DailyMeasurement item in measurements)
                {
                    // Parameters are added in the order Ratio, key, Quantity. OleDb matches them
                    // to placeholders by position, so this order must follow the statement text.
                    command = new OleDbCommand(Strings.GetString2(53269270 ^ 53147136), MainConnection);
                    command.Parameters.AddWithValue(Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1201061609), item.Ratio);
                    command.Parameters.AddWithValue(Strings.GetString2(-1073899485 ^ -1074021203), key);
                    command.Parameters.AddWithValue(Strings.GetString2(-1500320458 ^ -1500310202), item.Quantity);
                    // For example, suppose the scalar returned 41 and two measurements with Ratio
                    // 2.5 and 0.8 match no row. They are inserted with ids 42 and 43. A
                    // measurement with Ratio 0 that matches no row adds nothing and uses no id.
                    if (command.ExecuteNonQuery() == 0 && item.Ratio != 0)
                    {
                        nextId++;
                        // nextId is incremented before use and carries across this key's
                        // measurements, but it is reread from the scalar query for each key.
                        command = new OleDbCommand(Strings.GetString2(unchecked(-(1438627681)) ^ -1438224647), MainConnection);
                        command.Parameters.AddWithValue(Strings.GetString2(-2092720775 << 3 ^ 437961514), nextId);
                        command.Parameters.AddWithValue(Strings.GetString2(-58935414 ^ -59075836), key);
                        command.Parameters.AddWithValue(Strings.GetString2(-1747812338 ^ -1747748738), item.Quantity);
                        command.Parameters.AddWithValue(Strings.GetString2(1297863508 ^ 1298003304), item.Ratio);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// A value type, so default(DailyMeasurement) gives Quantity 0 and Ratio 0.0 until the
        /// parsed values are assigned.
        /// </summary>
        private struct DailyMeasurement
        {
            public int Quantity;
            public double Ratio;
        }
    }
}
