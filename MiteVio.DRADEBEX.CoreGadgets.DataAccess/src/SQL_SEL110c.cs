namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL110c : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL110cUnit>
    {
        
        private SQL_SEL110cUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL110cUnit[] Items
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
        
        public override string Id
        {
            get { return "SQL_SEL110c"; }
        }
        
        public override string Query
        {
            get 
            {
                return "SELECT " +
                "     A.KUMINO, " +
                "     A.LANE, " +
                "     A.SOUJUN, " +
                "     (CASE WHEN B.NUMBER1 IS NULL OR B.NUMBER1 = '' THEN CAST(B.NUMBER2 AS VARCHAR) ELSE B.NUMBER1 + CAST(B.NUMBER2 AS VARCHAR) END) AS NUMBER, " +
                "     (B.KYOGISYAKANA + '\\n' + B.KYOGISYAMEI) AS NAME, " +
                "     (C.SYOZOKURYAKU + '\\n' + D.SYOZOKUTIMEI) AS SYOZOKU " +
                "FROM " +
                "     TBL_ORDER A, TBL_KYOGISYA B, TBL_SYOZOKU C, TBL_SYOZOKUTI D " +
                "WHERE " +
                "     C.TAIKAINO = A.TAIKAINO AND " +
                "     C.SYOZOKUNO = B.SYOZOKUNO1 AND " +
                "     C.SYOZOKUTINO = D.SYOZOKUTINO AND " +
                "     A.TAIKAINO = B.TAIKAINO AND " +
                "     A.KYOGISYANO = B.KYOGISYANO AND " +
                "     A.TAIKAINO = @TAIKAINO " +
                "ORDER BY A.SOUJUN";
            }
        }
        
        private SQL_SEL110cParameters parameters;
        public SQL_SEL110cParameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }
        
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }
        
        public SQL_SEL110c(SQL_SEL110cParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = sda.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection parameters = cmd.Parameters;
                
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sda.Fill(resultSet);
                
                List<SQL_SEL110cUnit> result = new List<SQL_SEL110cUnit>();
                
                if(resultSet.Tables.Count > 0)
                {
                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL110cUnit unit = new SQL_SEL110cUnit();
                        result.Add(unit);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                        unit.NUMBER = ConvertToString(row["NUMBER"]);
                        unit.NAME = ConvertToString(row["NAME"]);
                        unit.SYOZOKU = ConvertToString(row["SYOZOKU"]);
                        
                    }
 
                    Items = result.ToArray();
                }
            }
            catch (System.Exception)
            {
            throw;
            }

            return 0;
        }
        
        public SQL_SEL110cUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL110cUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL110cUnit> System.Collections.Generic.IEnumerable<SQL_SEL110cUnit>.GetEnumerator()
        {
            foreach (var unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL110cUnit>).GetEnumerator();
        }

        #endregion
    }
}
