/*
 * Inserts one TBL_KYOGISYA_EXTE row from an SQL_INS020dParameters object given to the constructor
 * or the Parameters setter. ExecuteQuery always binds TAIKAINO and KYOGISYANO as ints. It then
 * binds each of the twelve optional values with its value, or with DBNull.Value when absent: three
 * strings, EXTEND1 to EXTEND3 as Int, EXTEND4 to EXTEND6 as Decimal and EXTEND7 to EXTEND9 as
 * VarChar. The INSERT runs on the base class's Connection and Transaction, and the affected row
 * count is returned.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    //メンバ外国人情報テーブルにレコードを挿入
    public class SQL_INS020d : QueryEvaluator
    {
        /// <summary>
        /// ExecuteQuery dereferences this with no check, so it must be non-null before that call.
        /// </summary>
        private SQL_INS020dParameters parameters = null;

        public override string Id
        {
            get
            {
                return "SQL_INS020d";
            }
        }

        public override string Query
        {
            get
            {
                // Fourteen columns pair by position with fourteen placeholders, and each
                // placeholder needs one Add below; change all three together.
                return "INSERT INTO TBL_KYOGISYA_EXTE "
                    + "(TAIKAINO, KYOGISYANO, KYOGISYAMEI_E, KOJINSYOZOKUTIMEI_E, COUNTRY, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) "
                    + "VALUES (@TAIKAINO, @KYOGISYANO, @KYOGISYAMEI_E, @KOJINSYOZOKUTIMEI_E, @COUNTRY, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
            }
        }

        public SQL_INS020dParameters Parameters
        {
            get
            {
                return parameters;
            }

            // Replacing the object after construction changes what the next ExecuteQuery inserts;
            // only the object held at that call is read.
            set
            {
                parameters = value;
            }
        }
        /// <summary>
        /// コンストラク
        /// </summary>
        public SQL_INS020d(SQL_INS020dParameters parameters)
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

                // The two keys are plain ints and so are always bound, as 0 when never set; they
                // can never go in as NULL.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                spc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;

                // A parameter with a C# null Value counts as not supplied, and SQL Server rejects
                // the command, so each absent value is bound as DBNull.Value to store NULL; an
                // empty string is a value and is stored as an empty string.
                if (parameters.KYOGISYAMEI_E != null)
                {
                    spc.Add("@KYOGISYAMEI_E", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYAMEI_E;
                }
                else
                {
                    spc.Add("@KYOGISYAMEI_E", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.KOJINSYOZOKUTIMEI_E != null)
                {
                    spc.Add("@KOJINSYOZOKUTIMEI_E", System.Data.SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI_E;
                }
                else
                { 
                    spc.Add("@KOJINSYOZOKUTIMEI_E", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }


                // COUNTRY is bound as VarChar like the two names, with no length or format check
                // before the insert.
                if (parameters.COUNTRY != null)
                {
                    spc.Add("@COUNTRY", System.Data.SqlDbType.VarChar).Value = parameters.COUNTRY;
                }
                else
                { 
                    spc.Add("@COUNTRY", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                // EXTEND1 to EXTEND3 are Nullable<int>, where != null tests HasValue: EXTEND1 set
                // to 0 stores 0, and EXTEND1 left unset stores NULL.
                if (parameters.EXTEND1 != null)
                {
                    spc.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = parameters.EXTEND1;
                }
                else
                {
                    spc.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.EXTEND2 != null)
                {
                    spc.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = parameters.EXTEND2;
                }
                else
                {
                    spc.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (parameters.EXTEND3 != null)
                {
                    spc.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = parameters.EXTEND3;
                }
                else
                {
                    spc.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // EXTEND4 to EXTEND6 switch to Decimal to match their Nullable<decimal>
                // properties; a value such as 1.5 is bound as the boxed decimal.
                if (parameters.EXTEND4 != null)
                {
                    spc.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND4;
                }
                else
                {
                    spc.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (parameters.EXTEND5 != null)
                {
                    spc.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND5;
                }
                else
                {
                    spc.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                if (parameters.EXTEND6 != null)
                {
                    spc.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND6;
                }
                else
                {
                    spc.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }

                // EXTEND7 to EXTEND9 are strings and go in as VarChar, so if a property's type is
                // changed, the SqlDbType of that EXTEND slot must change with it.
                if (parameters.EXTEND7 != null)
                {
                    spc.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND7;
                }
                else
                { 
                    spc.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.EXTEND8 != null)
                {
                    spc.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND8;
                }
                else
                {
                    spc.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if (parameters.EXTEND9 != null)
                {
                    spc.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND9;
                }
                else
                {
                    spc.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                //クエリ実行
                int result = sc.ExecuteNonQuery();

                return result;
            }
            catch (Exception)
            {
                // Any failure, including a SqlException from the INSERT, is rethrown with its
                // stack trace intact.
                throw;
            }
        }
    }

    /// <summary>
    /// メンバー外国人テーブルにレコードを挿入するデータアクセサのパラメータ
    /// </summary>
    public class SQL_INS020dParameters
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_INS020dParameters Parameters {
            // For example, new SQL_INS020dParameters { Parameters = { TAIKAINO = 3 } } sets
            // TAIKAINO on that same instance; there is no setter, so the property can only be read
            // or used this way, never assigned.
            get { return this; }
        }

        //パラメータ
        private int TAIKAINO_;
        private int KYOGISYANO_;
        /// <summary>
        /// From here on every field defaults to null, which ExecuteQuery writes as NULL; only
        /// TAIKAINO_ and KYOGISYANO_ above default to 0.
        /// </summary>
        private string KYOGISYAMEI_E_;
        private string KOJINSYOZOKUTIMEI_E_;
        private string COUNTRY_;
        /// <summary>
        /// EXTEND1_ to EXTEND9_ are grouped as three ints, three decimals and three strings,
        /// matching the SqlDbType used for each in ExecuteQuery.
        /// </summary>
        private Nullable<int> EXTEND1_;
        private Nullable<int> EXTEND2_;
        private Nullable<int> EXTEND3_;
        private Nullable<decimal> EXTEND4_;
        private Nullable<decimal> EXTEND5_;
        private Nullable<decimal> EXTEND6_;
        private string EXTEND7_;
        private string EXTEND8_;
        private string EXTEND9_;
   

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

        public int KYOGISYANO
        {
            get
            {
                return KYOGISYANO_;
            }

            set
            {
                KYOGISYANO_ = value;
            }
        }

        /// <summary>
        /// Kept as given; no trimming or length check is done before binding.
        /// </summary>
        public string KYOGISYAMEI_E
        {
            get
            {
                return KYOGISYAMEI_E_;
            }

            set
            {
                KYOGISYAMEI_E_ = value;
            }
        }

        public string KOJINSYOZOKUTIMEI_E
        {
            get
            {
                return KOJINSYOZOKUTIMEI_E_;
            }

            set
            {
                KOJINSYOZOKUTIMEI_E_ = value;
            }
        }

        public string COUNTRY
        {
            get
            {
                return COUNTRY_;
            }

            set
            {
                COUNTRY_ = value;
            }
        }

        /// <summary>
        /// Assign null explicitly to store NULL after a value was set; 0 is stored as 0, not NULL.
        /// </summary>
        public Nullable<int> EXTEND1
        {
            get
            {
                return EXTEND1_;
            }

            set
            {
                EXTEND1_ = value;
            }
        }

        public Nullable<int> EXTEND2
        {
            get
            {
                return EXTEND2_;
            }

            set
            {
                EXTEND2_ = value;
            }
        }

        public Nullable<int> EXTEND3
        {
            get
            {
                return EXTEND3_;
            }

            set
            {
                EXTEND3_ = value;
            }
        }

        /// <summary>
        /// Same rule: null becomes NULL, and any decimal, including 0, is stored as given.
        /// </summary>
        public Nullable<decimal> EXTEND4
        {
            get
            {
                return EXTEND4_;
            }

            set
            {
                EXTEND4_ = value;
            }
        }

        public Nullable<decimal> EXTEND5
        {
            get
            {
                return EXTEND5_;
            }

            set
            {
                EXTEND5_ = value;
            }
        }

        public Nullable<decimal> EXTEND6
        {
            get
            {
                return EXTEND6_;
            }

            set
            {
                EXTEND6_ = value;
            }
        }

        /// <summary>
        /// An empty string stored here is inserted as an empty string, not NULL.
        /// </summary>
        public string EXTEND7
        {
            get
            {
                return EXTEND7_;
            }

            set
            {
                EXTEND7_ = value;
            }
        }

        public string EXTEND8
        {
            get
            {
                return EXTEND8_;
            }

            set
            {
                EXTEND8_ = value;
            }
        }

        public string EXTEND9
        {
            get
            {
                return EXTEND9_;
            }

            set
            {
                EXTEND9_ = value;
            }
        }
    }
}
