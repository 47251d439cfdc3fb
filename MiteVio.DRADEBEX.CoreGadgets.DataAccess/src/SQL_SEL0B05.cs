namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b05 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b05Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0b05Unit[] itemsField;

        private SQL_SEL0b05Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b05Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0b05";
            }
            
        }

        public override string Query
        {
            get
            {
                return "SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, TLM.BIKOU, TRL.KYOGIFLG, TRL.HOST FROM TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_LAP AS TRL ON TRL.TAIKAINO = @TAIKAINO " +
                        "AND TRL.KYOGINO = @KYOGINO " +
                        "AND TRL.SUBNO = @SUBNO " +
                        "AND TRL.ROUNDNO = @ROUNDNO " +
                        "AND TRL.KUMINO = @KUMINO " +
                        "AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TB" +
                        "L_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = @SYUMOKUNO " +
                        "AND TSM.SYUMOKUNO = TL.SYUMOKUNO " +
                        "AND TL.LAPNO = TLM.LAPNO ORDER BY TL.ID";
            }
            
        }
        
        public SQL_SEL0b05Parameters Parameters{ 
            get{ 
                return parameters; 
            }
            set{ 
                parameters = value; 
            }
        }
        
        public System.Data.DataSet ResultSet{ 
            get{ 
                return resultSet; 
            } 
        }
        
        /// <remarks/>
        public SQL_SEL0b05Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerator<SQL_SEL0b05Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0b05Unit> System.Collections.Generic.IEnumerable<SQL_SEL0b05Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0b05Unit item in Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b05Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b05(SQL_SEL0b05Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter sqlda = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand sqlcmd;
                System.Data.SqlClient.SqlParameterCollection sqlpc;
                sqlcmd = sqlda.SelectCommand;
                sqlcmd.Transaction = Transaction;
                sqlpc = sqlcmd.Parameters;
                sqlpc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlpc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlpc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlpc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlpc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                sqlpc.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;

                sqlda.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0b05Unit> list = new System.Collections.Generic.List<SQL_SEL0b05Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b05Unit unit = new SQL_SEL0b05Unit();
                        list.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(dr["SYUMOKUNO"]);
                        unit.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        unit.LAPNO = ConvertToInt32(dr["LAPNO"]);
                        unit.ID = ConvertToInt32(dr["ID"]);
                        unit.LAPMEI = ConvertToString(dr["LAPMEI"]);
                        unit.BIKOU = ConvertToString(dr["BIKOU"]);
                        unit.KYOGIFLG = ConvertToInt32(dr["KYOGIFLG"]);
                        unit.HOST = ConvertToString(dr["HOST"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception )
            {
                throw;
            }
        }
    }
}
