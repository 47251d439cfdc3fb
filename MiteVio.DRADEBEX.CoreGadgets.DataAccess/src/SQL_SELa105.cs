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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa105 : QueryEvaluator, IEnumerable<SQL_SELa105Unit>
    {
        private SQL_SELa105Parameters parameters;
        protected DataSet resultSet = null;
        private SQL_SELa105Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa105Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        
        public override string Id
        {
            get { return "SQL_SELa105"; }
        }

        /// <summary>
        /// Gets the Query to evaluate
        /// </summary>
        public override string Query
        {
            get
            {
                return @"SELECT SK.TAIKAINO,KYO.KYOGIMEI,K.KYOGISYANO,K.KYOGISYAMEI,K.KYOGISYASEISIKI,K.KYOGISYAKANA,K.KYOGISYARYAKU, SK.KIROKU,SYU.KIROKUKUBUN,SK.OPENFLG,SYU.SYUMOKUKUBUN,SK.KIROKUFLG FROM TBL_SANKAKYOGI AS SK LEFT JOIN TBL_KYOGI AS KYO ON (SK.KYOGINO = KYO.KYOGINO AND SK.TAIKAINO = KYO.TAIKAINO) LEFT JOIN TBL_KYOGISYA AS K ON (SK.KYOGISYANO = K.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO) LEFT JOIN TBL_SYOZOKU AS S ON (K.SYOZOKUNO1 = S.SYOZOKUNO AND K.TAIKAINO = S.TAIKAINO) LEFT JOIN TBL_SYUMOKU_MASTER AS SYU ON (KYO.SYUMOKUNO = SYU.SYUMOKUNO) WHERE SK.TAIKAINO = @TAIKAINO AND SK.KYOGINO = @KYOGINO AND K.KYOGISYAFLG = '1' AND KYO.GATTAIFLG <> 2";
            }
        }

        /// <summary>
        /// Gets or sets the parameters
        /// </summary>
        public SQL_SELa105Parameters Parameters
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
        public SQL_SELa105Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region Enumerator
        IEnumerator<SQL_SELa105Unit> IEnumerable<SQL_SELa105Unit>.GetEnumerator()
        {
            foreach (SQL_SELa105Unit item in Items)
            {
                yield return item;
            }
        }

        // We just redirect this function to the one above
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa105Unit>)this).GetEnumerator();
        }
        #endregion
        
        /// <summary>
        /// Constructor
        /// </summary>
        public SQL_SELa105(SQL_SELa105Parameters parameters)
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

                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                adapter.Fill(resultSet);

                List<SQL_SELa105Unit> TmpItems = new List<SQL_SELa105Unit>();
                if (resultSet.Tables.Count == 0) {/* nothing to do */}
                else
                {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa105Unit u = new SQL_SELa105Unit();
                        TmpItems.Add(u);
                        
                        u.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                                u.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                                u.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                                u.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                                u.KYOGISYASEISIKI = ConvertToString(dr["KYOGISYASEISIKI"]);
                                u.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
                                u.KYOGISYARYAKU = ConvertToString(dr["KYOGISYARYAKU"]);
                                u.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                                u.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
                                u.OPENFLG = ConvertToInt32(dr["OPENFLG"]);
                                u.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
                                u.KIROKUFLG = ConvertToInt32(dr["KIROKUFLG"]);
                        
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


    public class SQL_SELa105Parameters
    {
        private int TAIKAINO_;
                private int KYOGINO_;
        


                public int TAIKAINO
                {
                    get { return this.TAIKAINO_; }
                    set { this.TAIKAINO_ = value; }
                }
                
                public int KYOGINO
                {
                    get { return this.KYOGINO_; }
                    set { this.KYOGINO_ = value; }
                }
                

    }
}
