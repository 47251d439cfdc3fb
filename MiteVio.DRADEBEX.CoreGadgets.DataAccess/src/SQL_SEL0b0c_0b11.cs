#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b11 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b11Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0b11Unit[] itemsField;
        
        private SQL_SEL0b11Parameters parameters;
        
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b11Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0b11";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT A.KYOGINO, A.KYOGISYANO, A.JYUNI, A.TOKUTEN, A.RCOMMENT, B.KYOGISYAMEI, B.SEINEN, B.GAKUNEN, B.KOJINSYOZOKUTIMEI, C.SYOZOKUMEI, D.KYOGIMEI, E.SYUMOKUMEI FROM TBL_KONSEI_SYUKEI AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS C ON A.TAIKAINO = C.TAIKAINO AND B.SYOZOKUNO1 = C.SYOZOKUNO LEFT JOIN TBL_KYOGI AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS E ON D.SYUMOKUNO = E.SYUMOKUNO LEFT JOIN TBL_SYUBETU AS F ON D.SYUBETUNO = F.SYUBETUNO WHERE A.TAIKAINO = @TAIKAINO AND A.JYUNI BETWEEN 1 AND 8 AND D.SEIBETUNO = @SEIBETUNO ORDER BY F.PRINTNO, E.PRINTNO, A.KYOGINO, A.JYUNI, B.NUMBER2, B.KYOGISYANO";
            }
        }
        
        public SQL_SEL0b11Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0b11Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0b11Unit> IEnumerable<SQL_SEL0b11Unit>.GetEnumerator() {
            foreach(SQL_SEL0b11Unit unit in itemsField)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b11Unit>)this).GetEnumerator();
        }

        public SQL_SEL0b11(SQL_SEL0b11Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);

                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if(this.parameters.SEIBETUNO != null)
                    parameters.Add("@SEIBETUNO", SqlDbType.Int).Value = this.parameters.SEIBETUNO;
                else
                    parameters.Add("@SEIBETUNO", SqlDbType.Int).Value = DBNull.Value;


                adapter.Fill(resultSet);

                List<SQL_SEL0b11Unit> unitList = new List<SQL_SEL0b11Unit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0b11Unit unit = new SQL_SEL0b11Unit();
                        unitList.Add(unit);

                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.TOKUTEN = ConvertToInt32(row["TOKUTEN"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                    }

                    Items = unitList.ToArray();
                }

                return 0;
            }
            catch(System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b11Unit {
        
        private int kYOGINOField;
        
        private int kYOGISYANOField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int tOKUTENField;
        
        private bool tOKUTENFieldSpecified;
        
        private string rCOMMENTField;
        
        private string kYOGISYAMEIField;
        
        private string sEINENField;
        
        private string gAKUNENField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private string kYOGIMEIField;
        
        private string sYUMOKUMEIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified {
            get {
                return this.tOKUTENFieldSpecified;
            }
            set {
                this.tOKUTENFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b0c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b0cUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL0b0cUnit[] itemsField;
        
        private SQL_SEL0b0cParameters parameters;
        
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b0cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0b0c";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT LA.ROUNDNO, LA.KUMINO, LA.LANE, LA.SYUKKETU, LA.KYOGISYANO, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.KYOGISYASEISIKI, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TS.SYOZOKUSEISIKI, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, TRE.KIROKU, TRE.JYUNI, TRE.RCOMMENT, TRE.EXTEND1, TRE.EXTEND2, TRE.EXTEND3, TRE.EXTEND4, TRE.EXTEND5, TSK.OPENFLG, TG.KYOGISYAMEI AS TEAMMEI, TG.KYOGISYAKANA AS TEAMKANA, TG.KYOGISYASEISIKI AS TEAMSEISIKI FROM TBL_LANE AS LA LEFT OUTER JOIN TBL_RESULT AS TRE ON TRE.TAIKAINO = LA.TAIKAINO AND TRE.KYOGINO = LA.KYOGINO AND TRE.SUBNO = LA.SUBNO AND TRE.ROUNDNO = LA.ROUNDNO AND TRE.KUMINO = LA.KUMINO AND TRE.LANE = LA.LANE LEFT OUTER JOIN TBL_KYOGISYA AS TG ON TG.TAIKAINO = LA.TAIKAINO AND TG.KYOGISYANO = @TEAMNO AND TG.KYOGISYAFLG = 1 , TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST, TBL_SANKAKYOGI AS TSK WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO AND LA.LANE = @LANE AND TK.TAIKAINO = LA.TAIKAINO AND TK.KYOGISYANO = LA.KYOGISYANO AND TS.TAIKAINO = LA.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO AND TSK.TAIKAINO = LA.TAIKAINO AND TSK.KYOGINO = LA.KYOGINO AND TSK.KYOGISYANO = LA.KYOGISYANO";
            }
        }
        
        public SQL_SEL0b0cParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0b0cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0b0cUnit> IEnumerable<SQL_SEL0b0cUnit>.GetEnumerator() {
            foreach(SQL_SEL0b0cUnit unit in itemsField)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b0cUnit>)this).GetEnumerator();
        }

        public SQL_SEL0b0c(SQL_SEL0b0cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);

                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters = command.Parameters;

                if(this.parameters.TEAMNO != null)
                    parameters.Add("@TEAMNO", SqlDbType.VarChar).Value = this.parameters.TEAMNO;
                else
                    parameters.Add("@TEAMNO", SqlDbType.VarChar).Value = DBNull.Value;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;


                adapter.Fill(resultSet);

                List<SQL_SEL0b0cUnit> unitList = new List<SQL_SEL0b0cUnit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0b0cUnit unit = new SQL_SEL0b0cUnit();
                        unitList.Add(unit);

                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.GAPPI = ConvertToString(row["GAPPI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.TEAMMEI = ConvertToString(row["TEAMMEI"]);
                        unit.TEAMKANA = ConvertToString(row["TEAMKANA"]);
                        unit.TEAMSEISIKI = ConvertToString(row["TEAMSEISIKI"]);
                    }

                    Items = unitList.ToArray();
                }

                return 0;
            }
            catch(System.Exception) {
                throw;
            }
        }
    }
}
#pragma warning restore 1591
