namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa108 : QueryEvaluator, IEnumerable<SQL_SELa108Unit>
    {
        private SQL_SELa108Parameters parameters;
        protected DataSet resultSet = null;
        private SQL_SELa108Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa108Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        
        public override string Id
        {
            get { return "SQL_SELa108"; }
        }

        /// <summary>
        /// Gets the Query to evaluate
        /// </summary>
        public override string Query
        {
            get
            {
                return @"SELECT A.REKIDAINO,A.COMMENTNO,B.COMMENTMEI + '(' + B.COMMENTRYAKU +')' AS COMMENTMEI,C.KYOGIMEI,D.KIROKUKUBUN,A.KIROKU, A.SENSYUMEI,A.KOJINSYOZOKUTIMEI,A.SYOZOKUMEI,A.HIDUKE,A.SOKUTEI,A.REKIDAINO,D.SYUMOKUKUBUN, C.SEIBETUNO,B.PRINTNO AS PKIROKU,A.KYOGINO AS KYOGINO,E.PRINTNO AS PSYUBETU,D.PRINTNO AS PSYUMOKU,0 AS ID FROM TBL_REKIDAI AS A LEFT JOIN TBL_COMMENT AS B ON B.COMMENTNO = A.COMMENTNO LEFT JOIN TBL_KYOGI AS C ON C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = A.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS D ON D.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_SYUBETU AS E ON C.SYUBETUNO = E.SYUBETUNO WHERE (D.SYUMOKUKUBUN <> @SYUMOKUKUBUN_EKI OR (D.SYUMOKUKUBUN = @SYUMOKUKUBUN_EKI AND A.SABUNO = 0)) AND (D.SYUMOKUKUBUN <> @SYUMOKUKUBUN_KON OR (D.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON AND A.SABUNO = 0)) AND A.TAIKAINO = @TAIKAINO OR D.SYUMOKUKUBUN IS NULL AND A.TAIKAINO = @TAIKAINO UNION ALL SELECT A.REKIDAINO,A.COMMENTNO,B.COMMENTMEI + '(' + B.COMMENTRYAKU +')' AS COMMENTMEI,(C.KYOGIMEI + ' ' + CAST(E.ID AS VARCHAR) + @KU) AS KYOGIMEI,D.KIROKUKUBUN,A.KIROKU, A.SENSYUMEI,A.KOJINSYOZOKUTIMEI,A.SYOZOKUMEI,A.HIDUKE,A.SOKUTEI,A.REKIDAINO,D.SYUMOKUKUBUN, C.SEIBETUNO,B.PRINTNO AS PKIROKU,A.KYOGINO AS KYOGINO,G.PRINTNO AS PSYUBETU,D.PRINTNO AS PSYUMOKU,E.ID AS ID FROM TBL_REKIDAI AS A LEFT JOIN TBL_COMMENT AS B ON B.COMMENTNO = A.COMMENTNO LEFT JOIN TBL_KYOGI AS C ON C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = A.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS D ON D.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_SYUBETU AS G ON G.SYUBETUNO = C.SYUBETUNO LEFT JOIN TBL_LAP AS E ON E.SYUMOKUNO = D.SYUMOKUNO AND A.SABUNO = E.LAPNO LEFT JOIN TBL_LAP_MASTER AS F ON F.LAPNO = E.LAPNO WHERE D.SYUMOKUKUBUN = @SYUMOKUKUBUN_EKI AND NOT(D.SYUMOKUKUBUN = @SYUMOKUKUBUN_EKI AND A.SABUNO = 0) AND A.TAIKAINO = @TAIKAINO UNION ALL SELECT A.REKIDAINO,A.COMMENTNO,B.COMMENTMEI + '(' + B.COMMENTRYAKU +')' AS COMMENTMEI,(C.KYOGIMEI + ' ' + F.SYUMOKUMEI) AS SYUMOKUMEI,F.KIROKUKUBUN,A.KIROKU, A.SENSYUMEI,A.KOJINSYOZOKUTIMEI,A.SYOZOKUMEI,A.HIDUKE,A.SOKUTEI,A.REKIDAINO,F.SYUMOKUKUBUN, C.SEIBETUNO,B.PRINTNO AS PKIROKU,A.KYOGINO AS KYOGINO,G.PRINTNO AS PSYUBETU,D.PRINTNO AS PSYUMOKU,E.ID AS ID FROM TBL_REKIDAI AS A LEFT JOIN TBL_COMMENT AS B ON B.COMMENTNO = A.COMMENTNO LEFT JOIN TBL_KYOGI AS C ON (C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = A.KYOGINO) LEFT JOIN TBL_SYUMOKU_MASTER AS D ON D.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_SYUBETU AS G ON G.SYUBETUNO = C.SYUBETUNO LEFT JOIN TBL_KONSEI_MASTER AS E ON D.SYUMOKUNO = E.SYUMOKUNO AND A.SABUNO = E.KONSEINO LEFT JOIN TBL_SYUMOKU_MASTER AS F ON F.SYUMOKUNO = E.KONSEINO WHERE D.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON AND NOT(A.SABUNO = 0) AND A.TAIKAINO = @TAIKAINO;";
            }
        }

        /// <summary>
        /// Gets or sets the parameters
        /// </summary>
        public SQL_SELa108Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Gets the result set
        /// </summary>
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        /// <summary>
        /// Indexer for an item
        /// </summary>
        public SQL_SELa108Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region Enumerator
        IEnumerator<SQL_SELa108Unit> IEnumerable<SQL_SELa108Unit>.GetEnumerator()
        {
            foreach (SQL_SELa108Unit item in Items)
            {
                yield return item;
            }
        }

        // We just redirect this function to the one above
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa108Unit>)this).GetEnumerator();
        }
        #endregion
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SQL_SELa108(SQL_SELa108Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// リクエストされたクエリーの評価を行います
        /// </summary>
        /// <returns>エラーコードを返します。成功したらば 0 を返します。</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);

                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;

                SqlParameterCollection parms = command.Parameters;

                if (parameters.SYUMOKUKUBUN_EKI != null)
                {
                    parms.Add("@SYUMOKUKUBUN_EKI", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_EKI;
                }
                else
                {
                    parms.Add("@SYUMOKUKUBUN_EKI", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.SYUMOKUKUBUN_KON != null)
                {
                    parms.Add("@SYUMOKUKUBUN_KON", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_KON;
                }
                else
                {
                    parms.Add("@SYUMOKUKUBUN_KON", SqlDbType.Int).Value = DBNull.Value;
                }
                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.KU != null)
                {
                    parms.Add("@KU", SqlDbType.VarChar).Value = parameters.KU;
                }
                else
                {
                    parms.Add("@KU", SqlDbType.VarChar).Value = DBNull.Value;
                }

                adapter.Fill(resultSet);

                List<SQL_SELa108Unit> TmpItems = new List<SQL_SELa108Unit>();
                if (resultSet.Tables.Count == 0) {/* nothing to do */}
                else
                {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa108Unit u = new SQL_SELa108Unit();
                        TmpItems.Add(u);
                        
                        u.REKIDAINO = ConvertToInt32(dr["REKIDAINO"]);
                                u.COMMENTNO = ConvertToInt32(dr["COMMENTNO"]);
                                u.COMMENTMEI = ConvertToString(dr["COMMENTMEI"]);
                                u.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                                u.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
                                u.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                                u.SENSYUMEI = ConvertToString(dr["SENSYUMEI"]);
                                u.KOJINSYOZOKUTIMEI = ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
                                u.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                                u.HIDUKE = ConvertToString(dr["HIDUKE"]);
                                u.SOKUTEI = ConvertToInt32(dr["SOKUTEI"]);
                                u.REKIDAINO1 = ConvertToInt32(dr["REKIDAINO1"]);
                                u.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
                                u.SEIBETUNO = ConvertToInt32(dr["SEIBETUNO"]);
                                u.PKIROKU = ConvertToInt32(dr["PKIROKU"]);
                                u.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                                u.PSYUBETU = ConvertToInt32(dr["PSYUBETU"]);
                                u.PSYUMOKU = ConvertToInt32(dr["PSYUMOKU"]);
                                u.ID = ConvertToInt32(dr["ID"]);
                        
                    }
                    this.Items = TmpItems.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }

        }

    }


    public class SQL_SELa108Parameters
    {
        private System.Nullable<int> SYUMOKUKUBUN_EKI_;
                private System.Nullable<int> SYUMOKUKUBUN_KON_;
                private int TAIKAINO_;
                private string KU_;
        


                public System.Nullable<int> SYUMOKUKUBUN_EKI
                {
                    get { return this.SYUMOKUKUBUN_EKI_; }
                    set { this.SYUMOKUKUBUN_EKI_ = value; }
                }
                
                public System.Nullable<int> SYUMOKUKUBUN_KON
                {
                    get { return this.SYUMOKUKUBUN_KON_; }
                    set { this.SYUMOKUKUBUN_KON_ = value; }
                }
                
                public int TAIKAINO
                {
                    get { return this.TAIKAINO_; }
                    set { this.TAIKAINO_ = value; }
                }
                
                public string KU
                {
                    get { return this.KU_; }
                    set { this.KU_ = value; }
                }
                

    }
}
