namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0e0d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0e0dUnit> {
        
        private SQL_SEL0e0dUnit[] itemsField;
        
        SQL_SEL0e0dParameters parameters;
        
        protected DataSet resultSet;
        
        public override String Id
        {
            get
            {
                return "SQL_SEL0e0d";
            }
        }

        public override String Query
        {
            get
            {
                return "SELECT R.TAIKAINO, SB.SYUBETUNO, R.KYOGINO,R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.SYUBETUNO, K.KYOGIMEI, '' AS SUBMEI, KEX.KYOGIMEI_E, '' AS SUBMEI_E, SM.PRINTNO, SB.PRINTNO, 0 AS ID, K.SEIBETUNO, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, 0 AS SUBSYUMOKUKUBUN, 0 AS SUBKIROKUKUBUN, R.KUMIWAKEFLG, R.KUMISUU" +
                    " FROM TBL_ROUND AS R LEFT OUTER JOIN TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO LEFT OUTER JOIN TBL_KYOGI_EXTE AS KEX ON KEX.KYOGINO = K.KYOGINO, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB WHERE K.TAIKAINO = @TAIKAINO AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO" +
                    " = R.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND R.SUBNO = 0 AND R.ROUNDNO = 6 AND K.GATTAIFLG = 0 UNION SELECT R.TAIKAINO, SB.SYUBETUNO, R.KYOGINO,R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.SYUBETUNO, K.KYOGIMEI, SM.SYUMOKUMEI AS SUB" +
                    "MEI, KEX.KYOGIMEI_E, SM2EX.SYUMOKUMEI_E AS SUBMEI_E, SM2.PRINTNO, SB.PRINTNO, KM.ID, K.SEIBETUNO, SM2.SYUMOKUKUBUN, SM2.KIROKUKUBUN, SM.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, SM.KIROKUKUBUN AS SUBKIROKUKUBUN, R.KUMIWAKEFLG, R.KUMISUU FROM TBL_ROUND AS R LE" +
                    "FT OUTER JOIN TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO LEFT OUTER JOIN TBL_KYOGI_EXTE AS KEX ON KEX.KYOGINO = K.KYOGINO, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB, TBL_KONSEI_MASTER AS KM, TBL_SYUMOKU_MASTER AS SM2, TBL_SYUMOKU_MASTER_EXTE AS SM2EX WHERE K.TAIKAIN" +
                    "O = @TAIKAINO AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM2.SYUMOKUNO AND K.SYUMOKUNO = KM.SYUMOKUNO AND SM2EX.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND KM.KONSEINO = SM.SYUMOKUNO AND R.SUBNO" +
                    " = KM.KONSEINO AND R.SUBNO <> 0 AND R.ROUNDNO = 6 AND K.GATTAIFLG = 0 ORDER BY K.SEIBETUNO, SB.PRINTNO, SM.PRINTNO, ID, R.ROUNDNO";
            }
        }
        
        public SQL_SEL0e0dParameters Parameters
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
                return this.resultSet;
            }
        }
        
        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e0dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL0e0dUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0e0dUnit> IEnumerable<SQL_SEL0e0dUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0e0dUnit item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e0dUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL0e0d(SQL_SEL0e0dParameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            // Create new DataSet to hold the query results
            resultSet = new DataSet();

            try
            {
                // Define an SqlDataAdapter within a using block, execute the SQL_SEL0e0d, enumerate it and insert the data into the DataSet
                // The SqlDataAdapter will take care of opening and closing the database connection automatically
                using (SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection))
                {
                    // Register the transaction, the database connection will be also enlisted in the transaction
                    adapter.SelectCommand.Transaction = Transaction;

                    // Add parameters to the command, makes the query secure and protects against SQL injection
                    SqlParameterCollection sqlParameterCollection = adapter.SelectCommand.Parameters;
                    sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                    // Fill the DataSet with the query results
                    adapter.Fill(this.resultSet);

                    // Create List<T> to store the query results
                    List<SQL_SEL0e0dUnit> units = new List<SQL_SEL0e0dUnit>();

                    if (this.resultSet.Tables.Count > 0)
                    {
                        // Iterate over all the rows in the query result and convert them into instances of SQL_SEL0e0dUnit class and insert them into the List<>
                        foreach (DataRow row in this.resultSet.Tables[0].Rows)
                        {
                            SQL_SEL0e0dUnit unit = new SQL_SEL0e0dUnit();
                            units.Add(unit);
                            unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                            unit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                            unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                            unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                            unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                            unit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                            unit.SYUBETUNO1 = QueryEvaluator.ConvertToInt32(row["SYUBETUNO1"]);
                            unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                            unit.SUBMEI = QueryEvaluator.ConvertToString(row["SUBMEI"]);
                            unit.KYOGIMEI_E = QueryEvaluator.ConvertToString(row["KYOGIMEI_E"]);
                            unit.SUBMEI_E = QueryEvaluator.ConvertToString(row["SUBMEI_E"]);
                            unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                            unit.PRINTNO1 = QueryEvaluator.ConvertToInt32(row["PRINTNO1"]);
                            unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                            unit.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                            unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                            unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                            unit.SUBSYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                            unit.SUBKIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["SUBKIROKUKUBUN"]);
                            unit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                            unit.KUMISUU = QueryEvaluator.ConvertToInt32(row["KUMISUU"]);
                        }
                        
                        // Convert List<> into an array
                        this.Items = units.ToArray();
                    }
                }
            }
            catch (Exception) 
            {
                throw;
            }

            return 0;
        }
    }

    public class SQL_SEL0e0dParameters
    {
        int TAIKAINO_;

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
    }
}
