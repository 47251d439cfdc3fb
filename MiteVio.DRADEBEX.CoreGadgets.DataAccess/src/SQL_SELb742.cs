namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess; 
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb742 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb742Unit> {
        
        private SQL_SELb742Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        private SQL_SELb742Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELb742";
            }
        }

        public override string Query
        {
            get
            {
                return
                    "SELECT A.TAIKAINO, A.KYOGINO, A.SENSYUNO, A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE " +
                    ", A.PREJYUNI, A.RCOMMENT, B.SYUKKETU, C.OPENFLG" +
                    ", D.SYOZOKUNO1, D.SYOZOKUNO2" +
                    ", D.NUMBER1, D.NUMBER2" +
                    ", D.KYOGISYAMEI, D.KYOGISYAKANA" +
                    ", D.GAKUNEN, D.SEINEN" +
                    ", D.KOJINSYOZOKUTIMEI" +
                    ", E.SYOZOKUMEI " +
                    ", ISNULL(KE.KYOGISYAMEI_E, D.KYOGISYAKANA) AS KYOGISYAMEI_E " +
                    ",CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR  RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = ''"
                    + " THEN  CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN D.KOJINSYOZOKUTIMEI + ' ' + 'JPN' "
                    + " ELSE  D.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END "
                    + " ELSE"
                    + " CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = ''  THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' "
                    + " ELSE  KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END"
                    + " END AS KOJINSYOZOKUTIMEI_E"
                    + ", CASE WHEN SE.SYOZOKUMEI_E IS  NULL " +
                    " THEN E.SYOZOKUMEI " +
                    " ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI_E" +
                    " FROM TBL_TIMERACE AS A" +
                     " LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND KYOGISYANO = SENSYUNO"
                    + " AND B.KUMINO = KUMI "
                    + " AND B.LANE = A.LANE "
                    + " LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = A.KYOGINO AND C.KYOGISYANO = SENSYUNO"
                    + " LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = A.TAIKAINO AND D.KYOGISYANO = SENSYUNO"
                    + " LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON D.TAIKAINO = KE.TAIKAINO AND D.KYOGISYANO = KE.KYOGISYANO "
                    + " LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = A.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1"
                    + " LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON D.TAIKAINO = SE.TAIKAINO AND D.SYOZOKUNO1 = SE.SYOZOKUNO "
                    + " WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO"
                    + " AND B.SUBNO = @SUBNO"
                    + " AND B.ROUNDNO = @ROUNDNO"
                    + " AND (@SYUKKETU IS NULL OR B.SYUKKETU = @SYUKKETU)"
                    + " ORDER BY SENSYUNO;";
                    
            }
        }

        public SQL_SELb742Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }


        public SQL_SELb742(SQL_SELb742Parameters parameters)
        {
            this.parameters = parameters;
        }

        #region QueryEvaluatorŹ┼╝½ģQ▄Š▓ęĖĘĮ▓¢ō


        public override int ExecuteQuery()
        {

            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = da.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;

                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;

                if (this.parameters.SYUKKETU != null)
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                }
                else
                {
                    parameters.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;

                }
                da.Fill(resultSet);


                List<SQL_SELb742Unit> itemsList = new List<SQL_SELb742Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    DataRow row;
                    SQL_SELb742Unit item;
                                        
                    for (int i = 0; i < resultSet.Tables[0].Rows.Count; ++i)
                    {
                        row = resultSet.Tables[0].Rows[i];

                        item = new SQL_SELb742Unit();
                        itemsList.Add(item);

                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SENSYUNO = ConvertToInt32(row["SENSYUNO"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.KIROKU = ConvertToString(row["KIROKU"]);
                        item.KAZE = ConvertToString(row["KAZE"]);
                        item.KUMI = ConvertToInt32(row["KUMI"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.PREJYUNI = ConvertToInt32(row["PREJYUNI"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                        item.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
                        item.KOJINSYOZOKUTIMEI_E = ConvertToString(row["KOJINSYOZOKUTIMEI_E"]);
                        item.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
                    }

                    this.Items = itemsList.ToArray();
                }

                return 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region ł└ā} Declaration Section
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb742Unit [] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public SQL_SELb742Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb742Unit> System.Collections.Generic.IEnumerable<SQL_SELb742Unit>.GetEnumerator()
        {
            foreach (SQL_SELb742Unit entry in this.Items)
            {
                yield return entry;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb742Unit>)this).GetEnumerator();
        }
        #endregion ł└ā} Declaration Section
    }

    /// <remarks/>
    public class SQL_SELb742Parameters
    {
        /// <remarks/>
        int TAIKAINO_;

        /// <remarks/>
        int KYOGINO_;

        /// <remarks/>
        int SUBNO_;

        /// <remarks/>
        int ROUNDNO_;

        /// <remarks/>
        int? SYUKKETU_;
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }

        public int? SYUKKETU
        {
            get
            {
                return this.SYUKKETU_;
            }
            set
            {
                this.SYUKKETU_ = value;
            }
        }
    }

}
