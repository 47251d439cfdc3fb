namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL022f : QueryEvaluator, IEnumerable<SQL_SEL022fUnit> {
        
        private SQL_SEL022fUnit[] itemsField;
        
        private SQL_SEL022fParameters parameters;
        protected DataSet resultSet; 

        public override string Id { get { return "SQL_SEL022f"; } }
        public override string Query { get { return "SELECT K.SYUMOKUNO, K.SYUBETUNO, K.SEIBETUNO, K.KYOGIMEI, K.KYOGIKANA, K.KYOGISEISIKI, KE.KYOGIMEI_E, K.KIROKUA, K.KIROKUFLGA, K.KIROKUB, K.KIROKUFLGB FROM TBL_KYOGI AS K LEFT JOIN TBL_KYOGI_EXTE AS KE ON KE.TAIKAINO = K.TAIKAINO AND KE.KYOGINO = K.KYOGINO WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO"; } }
        public SQL_SEL022fParameters Parameters { get { return parameters; } set { parameters = value;}}
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SEL022fUnit this[int index] { get { return Items[index]; } }

        #region IEnumerable<SQL_SEL022fUnit> メンバ

        IEnumerator<SQL_SEL022fUnit> IEnumerable<SQL_SEL022fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL022fUnit queryUnit in Items)
                yield return queryUnit;
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL022fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL022f(SQL_SEL022fParameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行
        /// </summary>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter oda;
            SqlCommand command;
            SqlParameterCollection param;
            try
            {
                oda = new SqlDataAdapter(this.Query, Connection);
                command = oda.SelectCommand;
                command.Transaction = Transaction;
                param = command.Parameters;
                param.Add ("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO; 
                param.Add ("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO; 
                oda.Fill (this.resultSet);
                List<SQL_SEL022fUnit> units = new List<SQL_SEL022fUnit>();
                if (this.resultSet.Tables.Count > 0 )
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL022fUnit unit = new SQL_SEL022fUnit();
                        units.Add(unit);
                        unit.SYUMOKUNO  = (int)QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);  
                        unit.SYUBETUNO  = (int?)QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);  
                        unit.SEIBETUNO  = (int?)QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);  
                        unit.KYOGIMEI  = (string)QueryEvaluator.ConvertToString(row["KYOGIMEI"]);  
                        unit.KYOGIKANA  = (string)QueryEvaluator.ConvertToString(row["KYOGIKANA"]);  
                        unit.KYOGISEISIKI  = (string)QueryEvaluator.ConvertToString(row["KYOGISEISIKI"]);  
                        unit.KYOGIMEI_E  = (string)QueryEvaluator.ConvertToString(row["KYOGIMEI_E"]);  
                        unit.KIROKUA  = (decimal?)QueryEvaluator.ConvertToDecimal(row["KIROKUA"]);  
                        unit.KIROKUFLGA  = (int?)QueryEvaluator.ConvertToInt32(row["KIROKUFLGA"]);  
                        unit.KIROKUB  = (decimal?)QueryEvaluator.ConvertToDecimal(row["KIROKUB"]);  
                        unit.KIROKUFLGB  = (int?)QueryEvaluator.ConvertToInt32(row["KIROKUFLGB"]);  
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL022fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL022fParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value;}
        }
        
        private int KYOGINO_;
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value;}
        }
        
        public SQL_SEL022fParameters () {
            // default constructor
        }
    }

}
