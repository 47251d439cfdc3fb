namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL021a: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL021aUnit> {
        
        private SQL_SEL021aUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL021aUnit[] Items {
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
                return "SQL_SEL021a";
            }
        }
        public override string Query 
        {
            get { return "SELECT K.KYOGINO, KS.KYOGISYANO FROM (SELECT WK.KYOGINO, WSK.KYOGISYANO FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS WSM WHERE WK.TAIKAINO = @TAIKAINO_A AND WSK.KYOGINO = WK.KYOGINO AND WK.SYUMOKUNO = WSM.SYUMOKUNO AND WSM.SYUMOKUKUBUN = 4) AS K , (SELECT WKS.KYOGISYANO FROM TBL_KYOGISYA AS WKS , TBL_SENSYU_SYOZOKU AS WSS, TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WSS.SYOZOKUNO AND WSS.KYOGISYANO = WKS.KYOGISYANO AND WKS.TAIKAINO = @TAIKAINO_B AND WSS.SYOZOKUNO = @SYOZOKUNO ) AS KS WHERE KS.KYOGISYANO = K.KYOGISYANO AND K.KYOGINO = @KYOGINO"; }
        }

        private SQL_SEL021aParameters parameters;
        protected System.Data.DataSet resultSet;
        
        public SQL_SEL021aParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        } 

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }
        
        public SQL_SEL021aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL021aUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL021aUnit> System.Collections.Generic.IEnumerable<SQL_SEL021aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL021aUnit unit 
                     in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL021aUnit>)this).GetEnumerator();
        }

        #endregion
        public SQL_SEL021a(SQL_SEL021aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameters = sqlCommand.Parameters;
                
                sqlParameters.Add("@TAIKAINO_A", System.Data.SqlDbType.Int);
                sqlParameters["@TAIKAINO_A"].Value = this.parameters.TAIKAINO_A;
 
                sqlParameters.Add("@TAIKAINO_B", System.Data.SqlDbType.Int);
                sqlParameters["@TAIKAINO_B"].Value = this.parameters.TAIKAINO_B;
 
                sqlParameters.Add("@SYOZOKUNO", System.Data.SqlDbType.Int);
                sqlParameters["@SYOZOKUNO"].Value = this.parameters.SYOZOKUNO;
 
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int);
                sqlParameters["@KYOGINO"].Value = this.parameters.KYOGINO;
 
                sqlAdapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL021aUnit> list = new System.Collections.Generic.List<SQL_SEL021aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row 
                             in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL021aUnit unit = new SQL_SEL021aUnit();
                        list.Add(unit);

                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                                                
                    }
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }

    
    public class SQL_SEL021aParameters {
  
        private int TAIKAINO_A_;
  
        public int TAIKAINO_A
        {
            get { return this.TAIKAINO_A_; }
            set { this.TAIKAINO_A_ = value; }
        }
     
        private int TAIKAINO_B_;
  
        public int TAIKAINO_B
        {
            get { return this.TAIKAINO_B_; }
            set { this.TAIKAINO_B_ = value; }
        }
     
        private int SYOZOKUNO_;
  
        public int SYOZOKUNO
        {
            get { return this.SYOZOKUNO_; }
            set { this.SYOZOKUNO_ = value; }
        }
     
        private int KYOGINO_;
  
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
     
        
    }
    
}
