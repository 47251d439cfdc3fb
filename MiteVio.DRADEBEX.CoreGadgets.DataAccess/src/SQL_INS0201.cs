/*
 * Inserts one TBL_KYOGI row from an SQL_INS0201Parameters object supplied through the constructor
 * or the Parameters setter. ExecuteQuery binds the five int keys directly. For each of the seven
 * optional values (three strings, two Nullable<decimal> and two Nullable<int>), it binds either
 * the value or DBNull.Value, so an absent value becomes SQL NULL. It runs the INSERT on the base
 * class's Connection and Transaction and returns the affected row count.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 競技テーブルにレコードを挿入するデータアクセサ
    /// </summary>
    public class SQL_INS0201 : QueryEvaluator
    {
        /// <summary>
        /// ExecuteQuery reads this without a null check, so it must be set before that call.
        /// </summary>
        private SQL_INS0201Parameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_INS0201";
            }
        }

        public override string Query
        {
            get
            {
                // The twelve columns and twelve placeholders pair by position, and each
                // placeholder needs a matching Add in ExecuteQuery; keep all three in step when
                // adding a column.
                return "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB) "
                    + "VALUES (@TAIKAINO, @KYOGINO, @SYUMOKUNO, @SYUBETUNO, @SEIBETUNO, @KYOGIMEI, @KYOGIKANA, @KYOGISEISIKI, @KIROKUA, @KIROKUB, @KIROKUFLGA, @KIROKUFLGB)";
            }
        }

        public SQL_INS0201Parameters Parameters
        {
            get
            {
                return parameters;
            }

            set
            {
                parameters = value;
            }
        }

        /// <summary>
        /// コンストラク
        /// </summary>
        public SQL_INS0201(SQL_INS0201Parameters parameters)
        {
            //パラメーターをセット
            this.parameters = parameters;
        }

        ///<summary>
        ///クエリ実行
        ///</summary>
        public override int ExecuteQuery()
        {
            try
            {
                //パラメータをセット
                SqlCommand sc = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection spc = sc.Parameters;

                // These five are non-nullable ints, so they are always bound with a value, 0 when
                // never set.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                spc.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                spc.Add("@SYUBETUNO", System.Data.SqlDbType.Int).Value = parameters.SYUBETUNO;
                spc.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value = parameters.SEIBETUNO;

                // A parameter whose Value is C# null counts as not supplied, and SQL Server
                // rejects the command, so null is mapped to DBNull.Value to store NULL instead; an
                // empty string is not null and is stored as an empty string.
                if (parameters.KYOGIMEI != null)
                {
                    spc.Add("@KYOGIMEI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGIMEI;
                }
                else  
                {
                    spc.Add("@KYOGIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // KYOGIKANA and KYOGISEISIKI follow the same null-to-DBNull rule, so each optional
                // column can be NULL independently of the others.
                if (parameters.KYOGIKANA != null)
                {
                    spc.Add("@KYOGIKANA", System.Data.SqlDbType.VarChar).Value = parameters.KYOGIKANA;
                }
                else  
                {
                    spc.Add("@KYOGIKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }


                if (parameters.KYOGISEISIKI != null)
                {
                    spc.Add("@KYOGISEISIKI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISEISIKI;
                }
                else
                {
                    spc.Add("@KYOGISEISIKI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // For Nullable<decimal>, != null tests HasValue; when a value is set the boxed
                // decimal is bound, so KIROKUA 12.34 goes in as 12.34, and an unset one goes in as
                // NULL.
                if (parameters.KIROKUA != null)
                {
                    spc.Add("@KIROKUA", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUA;
                }
                else
                {
                    spc.Add("@KIROKUA", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (parameters.KIROKUB != null)
                {
                    spc.Add("@KIROKUB", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUB;
                }
                else
                {
                    spc.Add("@KIROKUB", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                // The Nullable<int> flags use the same HasValue test: a flag of 0 is a value and
                // is stored as 0, and only an unset flag becomes NULL.
                if (parameters.KIROKUFLGA != null)
                {
                    spc.Add("@KIROKUFLGA", System.Data.SqlDbType.Int).Value = parameters.KIROKUFLGA;
                }
                else
                {
                    spc.Add("@KIROKUFLGA", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.KIROKUFLGB != null)
                {
                    spc.Add("@KIROKUFLGB", System.Data.SqlDbType.Int).Value = parameters.KIROKUFLGB;
                }
                else
                {
                    spc.Add("@KIROKUFLGB", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // Rethrows a SqlException or any other failure with its stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// 競技テーブルの情報を挿入するデータアクセサのパラメータ
    /// </summary>
    public class SQL_INS0201Parameters
    {
        //パラメータ
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SYUMOKUNO_;
        private int SYUBETUNO_;
        private int SEIBETUNO_;
        /// <summary>
        /// The string fields default to null and are sent as NULL unless set.
        /// </summary>
        private string KYOGIMEI_;
        private string KYOGIKANA_;
        private string KYOGISEISIKI_;
        /// <summary>
        /// The Nullable fields let the caller leave KIROKUA, KIROKUB and the two flags unset, which
        /// ExecuteQuery turns into NULL instead of 0.
        /// </summary>
        private Nullable<decimal> KIROKUA_;
        private Nullable<decimal> KIROKUB_;
        private Nullable<int> KIROKUFLGA_;
        private Nullable<int> KIROKUFLGB_;

        /// <summary>
        /// 大会№
        /// </summary>
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }

            set
            {
                TAIKAINO_ = value;
            }
        }


        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }

            set
            {
                KYOGINO_ = value;
            }
        }

        public int SYUMOKUNO
        {
            get
            {
                return SYUMOKUNO_;
            }

            set
            {
                SYUMOKUNO_ = value;
            }
        }

        public int SYUBETUNO
        {
            get
            {
                return SYUBETUNO_;
            }

            set
            {
                SYUBETUNO_ = value;
            }
        }

        public int SEIBETUNO
        {
            get
            {
                return SEIBETUNO_;
            }

            set
            {
                SEIBETUNO_ = value;
            }
        }

        /// <summary>
        /// No trimming or length check is applied here or in ExecuteQuery; the value is bound as
        /// given.
        /// </summary>
        public string KYOGIMEI
        {
            get
            {
                return KYOGIMEI_;
            }

            set
            {
                KYOGIMEI_ = value;
            }
        }

        public string KYOGIKANA
        {
            get
            {
                return KYOGIKANA_;
            }

            set
            {
                KYOGIKANA_ = value;
            }
        }

        public string KYOGISEISIKI
        {
            get
            {
                return KYOGISEISIKI_;
            }

            set
            {
                KYOGISEISIKI_ = value;
            }
        }

        public Nullable<decimal> KIROKUA
        {
            get
            {
                return KIROKUA_;
            }

            set
            {
                KIROKUA_ = value;
            }
        }

        public Nullable<decimal> KIROKUB
        {
            get
            {
                return KIROKUB_;
            }

            set
            {
                KIROKUB_ = value;
            }
        }

        /// <summary>
        /// Setting 0 stores 0; set null to store NULL.
        /// </summary>
        public Nullable<int> KIROKUFLGA
        {
            get
            {
                return KIROKUFLGA_;
            }

            set
            {
                KIROKUFLGA_ = value;
            }
        }

        public Nullable<int> KIROKUFLGB
        {
            get
            {
                return KIROKUFLGB_;
            }

            set
            {
                KIROKUFLGB_ = value;
            }
        }
    }
}
