namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0246 : QueryEvaluator, IEnumerable<SQL_SEL0246Unit> {
        
        private SQL_SEL0246Unit[] itemsField;
        
        private SQL_SEL0246Parameters parameters;
        protected DataSet resultSet; 

        public override string Id { get { return "SQL_SEL0246"; } }
        public override string Query { get { return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU, S.SYOZOKUMEI FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS, TBL_SYOZOKU AS S WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND S.TAIKAINO = @TAIKAINO AND KS.SYOZOKUNO = S.SYOZOKUNO ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";}}
        public SQL_SEL0246Parameters Parameters { get { return parameters; } set { parameters = value;}}
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SEL0246Unit this[int index] { get { return Items[index]; } }

        #region IEnumerable<SQL_SEL0246Unit> メンバ

        IEnumerator<SQL_SEL0246Unit> IEnumerable<SQL_SEL0246Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0246Unit queryUnit in Items)
                yield return queryUnit;
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0246Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0246(SQL_SEL0246Parameters parameters) {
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
                oda.Fill (this.resultSet);
                List<SQL_SEL0246Unit> units = new List<SQL_SEL0246Unit>();
                if (this.resultSet.Tables.Count > 0 )
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0246Unit unit = new SQL_SEL0246Unit();
                        units.Add(unit);
                        unit.KYOGISYANO  = (int)QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);  
                        unit.NUMBER1  = (string)QueryEvaluator.ConvertToString(row["NUMBER1"]);  
                        unit.NUMBER2  = (int)QueryEvaluator.ConvertToInt32(row["NUMBER2"]);  
                        unit.KYOGISYAMEI  = (string)QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);  
                        unit.KYOGISYAKANA  = (string)QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);  
                        unit.SEIBETU  = (int)QueryEvaluator.ConvertToInt32(row["SEIBETU"]);  
                        unit.SYOZOKUMEI  = (string)QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);  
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
        public SQL_SEL0246Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0246Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value;}
        }
        public SQL_SEL0246Parameters () {
            // default constructor
        }
    }

}
