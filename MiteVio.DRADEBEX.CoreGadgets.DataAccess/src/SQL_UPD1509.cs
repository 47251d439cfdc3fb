/*
 * Sets the KAISI and SYOSYU text columns of TBL_KUMI for every row of one round, identified by
 * four integer keys. The caller passes a SQL_UPD1509Parameters object to the constructor or
 * through Parameters, then calls ExecuteQuery. That method turns each null string into DBNull,
 * binds the keys and runs the UPDATE on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：番組・プログラムテーブル組情報更新 
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPD1509.csによる
    /// </summary>
    public class SQL_UPD1509 : QueryEvaluator
    {
        private SQL_UPD1509Parameters parameters;
        public override string Id { get { return "SQL_UPD1509"; } }

        public override string Query
        {
            get
            {
                // The WHERE clause has only four keys and no group or lane key. Every TBL_KUMI row
                // of that round therefore gets the same KAISI and SYOSYU. For example, a round
                // stored as three rows is fully overwritten, and the call returns 3.
                return "UPDATE TBL_KUMI SET KAISI = @KAISI, SYOSYU = @SYOSYU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
            }
        }

        public SQL_UPD1509Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD1509(SQL_UPD1509Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parmColl = command.Parameters;
                // KAISI and SYOSYU are checked separately. If KAISI is null and SYOSYU is set,
                // KAISI is written as NULL while SYOSYU gets its value. Neither column is ever
                // left unchanged by this statement.
                if (parameters.KAISI != null)
                    parmColl.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = parameters.KAISI;
                else
                    parmColl.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                if (parameters.SYOSYU != null)
                    parmColl.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = parameters.SYOSYU;
                else
                    parmColl.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                parmColl.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parmColl.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parmColl.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parmColl.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                // Returns the number of rows updated, which is 0 when the round has no rows.
                // Connection must be open, and any Transaction must belong to it.
                return command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
