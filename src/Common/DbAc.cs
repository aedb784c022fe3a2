/*
 * Static helpers run SQL against the SQLite file mdb\wcdb.db, a relative path resolved from the
 * process's current directory, with a new connection for each call. Reads fill a result table and
 * pass any failure on to the caller. Single writes and queued batches each run in their own
 * transaction and report success as a bool, rolling back instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace WhiteCapture.Common
{
    public class DbAc
    {
        /// <summary>
        /// クエリ
        /// </summary>
        /// <param name="pSql">SQL</param>
        /// <param name="pParams">パラメータ</param>
        /// <returns>結果テーブル</returns>
        public static WcDtTbl ExecuteRetQuery(string pSql, params SQLiteParameter[] pParams)
        {
            SQLiteConnection cn = new SQLiteConnection();
            SQLiteCommand cmd = new SQLiteCommand();
            WcDtTbl dtTbl = new WcDtTbl();

            cn.ConnectionString = "Data Source=" +
                                   ".\\mdb\\wcdb.db";

            using (SQLiteDataAdapter ad = new SQLiteDataAdapter())
            {
                try {
                    //DB読込
                    cmd.Connection = cn;
                    cmd.CommandText = pSql;
                    // An empty params array adds nothing, so SQL without parameters works
                    // unchanged.
                    cmd.Parameters.AddRange(pParams);
                    ad.SelectCommand = cmd;
                    // Fill opens the closed connection itself and closes it again afterwards, so
                    // no Open call is needed before this line.
                    ad.Fill(dtTbl);
                }
                catch (Exception) {
                    //行がない結果と区別できるよう、失敗は呼び出し元へ
                    throw;
                }
                finally {
                    cn.Close();
                    cn.Dispose();
                }
            }

            return dtTbl;
        }

        /// <summary>
        /// クエリ以外のSQL実行
        /// </summary>
        /// <param name="pSql">SQL</param>
        /// <param name="pParams">パラメータ</param>
        /// <returns>実行結果</returns>
        public static bool ExecuteNonQuery(string pSql, params SQLiteParameter[] pParams)
        {
            bool result = false;

            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                using (SQLiteConnection cn = new SQLiteConnection())
                {
                    cn.ConnectionString =
                            "Data Source=" + ".\\mdb\\wcdb.db";

                    cn.Open();

                    SQLiteTransaction ts = cn.BeginTransaction(
                                     System.Data.IsolationLevel.ReadCommitted);

                    try
                    {
                        //DB書込
                        cmd.Connection = cn;
                        cmd.Transaction = ts;
                        cmd.CommandText = pSql;
                        cmd.Parameters.AddRange(pParams);
                        cmd.ExecuteNonQuery();
                        ts.Commit();
                        // True is set only after Commit returns, so a failed commit still leaves
                        // the result false.
                        result = true;
                    }
                    catch (Exception)
                    {
                        // Any failure in execute or commit lands here, so the caller sees false
                        // but never the exception or its message.
                        ts.Rollback();
                    }
                    finally
                    {
                        cn.Close();
                        cn.Dispose();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// トランザクション実行
        /// </summary>
        public static bool TransactionRun(Queue<string> pQueStrSql)
        {
            // Result starts true, so only the catch can make it false.
            bool result = true;

            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" +
                                        ".\\mdb\\wcdb.db"))
            {
                SQLiteCommand cmd = cn.CreateCommand();
                cn.Open();

                SQLiteTransaction trans = cn.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    // Statements are dequeued as they run, so the caller's queue is emptied on
                    // success. If three are queued and the second fails, the first is rolled back,
                    // false is returned and one statement stays in the queue.
                    while (pQueStrSql.Count > 0)
                    {
                        cmd.CommandText = pQueStrSql.Dequeue();
                        cmd.ExecuteNonQuery();
                    }

                    // An empty queue commits an empty transaction and returns true.
                    trans.Commit();
                }
                catch (Exception)
                {
                    trans.Rollback();
                    result = false;
                }
                finally
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
            return result;
        }
    }
}
