namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf137 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf137Unit>, System.Collections.IEnumerable
    {
        private SQL_SELf137Unit[] itemsField;
        
        private SQL_SELf137Parameters parameters;
        
        protected DataSet resultSet;
        
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf137Unit[] Items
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
            get
            {
                return "SQL_SELf137";
            }
        }
        
        public override string Query 
        {
            get
            {
                return "SELECT O.SOUJUN, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.KOJINSYOZOKUTIMEI, K.GAKUNEN, K.SEINEN, SK.OPENFLG, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTIMEI, (CASE WHEN R.JYUNI = 0 THEN 2147483647 ELSE R.JYUNI END) AS JYUNI, (CASE WHEN R.KIROKU = 0 THEN 2147483647 ELSE R.KIROKU END) AS KIROKU, R.RCOMMENT, R.EXTEND1 AS FURYOKU, R.EXTEND3 AS TOKUTEN FROM TBL_ORDER AS O LEFT JOIN TBL_LANE AS L ON L.TAIKAINO = O.TAIKAINO AND L.KYOGINO = O.KYOGINO AND L.SUBNO = O.SUBNO AND L.ROUNDNO = O.ROUNDNO AND L.KUMINO = O.KUMINO AND L.LANE = O.LANE LEFT JOIN TBL_KYOGISYA AS K ON K.TAIKAINO = O.TAIKAINO AND K.KYOGISYANO = O.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS SK ON SK.TAIKAINO = O.TAIKAINO AND SK.KYOGINO = O.KYOGINO AND SK.KYOGISYANO = O.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS ST ON ST.SYOZOKUTINO = S.SYOZOKUTINO LEFT JOIN TBL_RESULT AS R ON R.TAIKAINO = O.TAIKAINO AND R.KYOGINO = O.KYOGINO AND R.SUBNO = O.SUBNO AND R.ROUNDNO = O.ROUNDNO AND R.KUMINO = O.KUMINO AND R.LANE = O.LANE WHERE O.TAIKAINO = @TAIKAINO AND O.KYOGINO = @KYOGINO AND O.SUBNO = @SUBNO AND O.ROUNDNO = @ROUNDNO AND O.KUMINO = @KUMINO AND O.LANE = @LANE ORDER BY O.SOUJUN, JYUNI, KIROKU, L.SYUKKETU, SK.OPENFLG, L.LANE;";
            }
        }
        
        public SQL_SELf137Parameters Parameters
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
        
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        #region 列挙用
        public SQL_SELf137Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELf137Unit> IEnumerable<SQL_SELf137Unit>.GetEnumerator()
        {
            foreach (SQL_SELf137Unit u in Items)
            {
                yield return u;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf137Unit>)this).GetEnumerator();
        }
        #endregion
        
        public SQL_SELf137(SQL_SELf137Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            int result;
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParameters = command.Parameters;
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameters.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                sqlParameters.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                adapter.Fill(resultSet);
                List<SQL_SELf137Unit> units = new List<SQL_SELf137Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf137Unit unit = new SQL_SELf137Unit();
                        units.Add(unit);
                        unit.SOUJUN = QueryEvaluator.ConvertToInt32(row["SOUJUN"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        unit.FURYOKU = QueryEvaluator.ConvertToString(row["FURYOKU"]);
                        unit.TOKUTEN = QueryEvaluator.ConvertToString(row["TOKUTEN"]);
                    }
                    Items = units.ToArray();
                }
                result = 0;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf137Unit
    {
        private int sOUJUNField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKUTIMEIField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string rCOMMENTField;
        
        private string fURYOKUField;
        
        private string tOKUTENField;
        
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUJUN
        {
            get
            {
                return this.sOUJUNField;
            }
            set
            {
                this.sOUJUNField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1
        {
            get
            {
                return this.nUMBER1Field;
            }
            set
            {
                this.nUMBER1Field = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2
        {
            get
            {
                return this.nUMBER2Field;
            }
            set
            {
                this.nUMBER2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified
        {
            get
            {
                return this.nUMBER2FieldSpecified;
            }
            set
            {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI
        {
            get
            {
                return this.kYOGISYAMEIField;
            }
            set
            {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA
        {
            get
            {
                return this.kYOGISYAKANAField;
            }
            set
            {
                this.kYOGISYAKANAField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI
        {
            get
            {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set
            {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN
        {
            get
            {
                return this.gAKUNENField;
            }
            set
            {
                this.gAKUNENField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN
        {
            get
            {
                return this.sEINENField;
            }
            set
            {
                this.sEINENField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG
        {
            get
            {
                return this.oPENFLGField;
            }
            set
            {
                this.oPENFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified
        {
            get
            {
                return this.oPENFLGFieldSpecified;
            }
            set
            {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI
        {
            get
            {
                return this.sYOZOKUMEIField;
            }
            set
            {
                this.sYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA
        {
            get
            {
                return this.sYOZOKUKANAField;
            }
            set
            {
                this.sYOZOKUKANAField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI
        {
            get
            {
                return this.sYOZOKUTIMEIField;
            }
            set
            {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI
        {
            get
            {
                return this.jYUNIField;
            }
            set
            {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified
        {
            get
            {
                return this.jYUNIFieldSpecified;
            }
            set
            {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU
        {
            get
            {
                return this.kIROKUField;
            }
            set
            {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified
        {
            get
            {
                return this.kIROKUFieldSpecified;
            }
            set
            {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return this.rCOMMENTField;
            }
            set
            {
                this.rCOMMENTField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FURYOKU
        {
            get
            {
                return this.fURYOKUField;
            }
            set
            {
                this.fURYOKUField = value;
            }
        }
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOKUTEN
        {
            get
            {
                return this.tOKUTENField;
            }
            set
            {
                this.tOKUTENField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf126 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf126Unit>, System.Collections.IEnumerable
    {
        private SQL_SELf126Unit[] itemsField;
        
        private SQL_SELf126Parameters parameters;
        
        protected DataSet resultSet;
        
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf126Unit[] Items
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
            get
            {
                return "SQL_SELf126";
            }
        }
        
        public override string Query 
        {
            get
            {
                return "SELECT TOP(1) VALUE FROM TBL_PROPERTIES WHERE NAME = @NAME";
            }
        }
        
        public SQL_SELf126Parameters Parameters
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
        
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        #region 列挙用
        public SQL_SELf126Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELf126Unit> IEnumerable<SQL_SELf126Unit>.GetEnumerator()
        {
            foreach (SQL_SELf126Unit u in Items)
            {
                yield return u;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf126Unit>)this).GetEnumerator();
        }
        #endregion
        
        public SQL_SELf126(SQL_SELf126Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            int result;
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParameters = command.Parameters;
                if (parameters.NAME != null)
                {
                    sqlParameters.Add("@NAME", SqlDbType.VarChar).Value = parameters.NAME;
                }
                else
                {
                    sqlParameters.Add("@NAME", SqlDbType.VarChar).Value = DBNull.Value;
                }
                adapter.Fill(resultSet);
                List<SQL_SELf126Unit> units = new List<SQL_SELf126Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf126Unit unit = new SQL_SELf126Unit();
                        units.Add(unit);
                        unit.VALUE = QueryEvaluator.ConvertToString(row["VALUE"]);
                    }
                    Items = units.ToArray();
                }
                result = 0;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf126Unit
    {
        private string vALUEField;
        
        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALUE
        {
            get
            {
                return this.vALUEField;
            }
            set
            {
                this.vALUEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf115 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf115Unit>, System.Collections.IEnumerable
    {
        private SQL_SELf115Unit[] itemsField;
        
        protected DataSet resultSet;
        
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf115Unit[] Items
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
            get
            {
                return "SQL_SELf115";
            }
        }
        
        public override string Query 
        {
            get
            {
                return "SELECT A.SYUMOKUNO, A.SEIBETUNO, A.TEISUA, A.TEISUB, A.TEISUC, A.HOSEI, B.SYUMOKUKUBUN, B.KIROKUKUBUN FROM TBL_KONSEI_KEISAN AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO";
            }
        }
        
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        #region 列挙用
        public SQL_SELf115Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELf115Unit> IEnumerable<SQL_SELf115Unit>.GetEnumerator()
        {
            foreach (SQL_SELf115Unit u in Items)
            {
                yield return u;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf115Unit>)this).GetEnumerator();
        }
        #endregion
        
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            int result;
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);
                List<SQL_SELf115Unit> units = new List<SQL_SELf115Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf115Unit unit = new SQL_SELf115Unit();
                        units.Add(unit);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        unit.TEISUA = QueryEvaluator.ConvertToDecimal(row["TEISUA"]);
                        unit.TEISUB = QueryEvaluator.ConvertToDecimal(row["TEISUB"]);
                        unit.TEISUC = QueryEvaluator.ConvertToDecimal(row["TEISUC"]);
                        unit.HOSEI = QueryEvaluator.ConvertToDecimal(row["HOSEI"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                    }
                    Items = units.ToArray();
                }
                result = 0;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }
}
