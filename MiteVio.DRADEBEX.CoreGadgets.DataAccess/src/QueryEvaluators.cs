namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class SQL_SELb732 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb732Unit> {
        
        private SQL_SELb732Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return @"SQL_SELb732";
            }
        }
        
        public override string Query
        {
            get
            {
                return @"SELECT TM.TAIKAINO , TM.KYOGINO , TM.SUBNO , TM.ROUNDNO , TM.KUMINO , ISNULL(RE.ROUNDMEI_E, TM.ROUNDMEI) AS ROUNDMEI , TM.TUKAKIROKU , TM.LANE , TM.NUMBER1 , TM.NUMBER2 , TM.KYOGISYAMEI , ISNULL(KE.KYOGISYAMEI_E, TM.KYOGISYAKANA) AS KYOGISYAKANA , TM.GAKUNEN , TM.SEINEN , CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN TM.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI , CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = '' THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN TM.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE TM.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS KOJINSYOZOKUTIMEI , TM.SANKAKYOGI_KIROKU , TM.BEST8_3_SIGIJUN , TM.BEST8_5_SIGIJUN , TM.KIROKU , TM.EXTEND1 , TM.PLUS , TM.JYUNI , TM.TOKUTEN , TM.RCOMMENT , TM.OPENFLG , TM.SYUKKETU FROM VW_PROGRAMLIST_HABA_KYOGISYA TM LEFT OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND TM.KYOGINO = LN.KYOGINO AND TM.SUBNO = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LANE LEFT OUTER JOIN TBL_ROUND_EXTE RE ON TM.TAIKAINO = RE.TAIKAINO AND TM.KYOGINO = RE.KYOGINO AND TM.SUBNO = RE.SUBNO AND TM.ROUNDNO = RE.ROUNDNO LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KS.TAIKAINO = SE.TAIKAINO AND KS.SYOZOKUNO1 = SE.SYOZOKUNO WHERE TM.TAIKAINO = @TAIKAINO AND TM.KYOGINO = @KYOGINO AND TM.SUBNO = @SUBNO";
            }
        }
        
        private SQL_SELb732Parameters parameters;

        public SQL_SELb732Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb732Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELb732Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb732Unit> System.Collections.Generic.IEnumerable<SQL_SELb732Unit>.GetEnumerator() {
            foreach (SQL_SELb732Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELb732Unit>).GetEnumerator();
        }


        public SQL_SELb732(SQL_SELb732Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                adapter.Fill(resultSet);


                List<SQL_SELb732Unit> l = new List<SQL_SELb732Unit>();
                if (resultSet.Tables.Count > 0) {
                foreach (System.Data.DataRow r in resultSet.Tables[0].Rows) {
                    SQL_SELb732Unit unit = new SQL_SELb732Unit();
                    l.Add(unit);
                    unit.TAIKAINO = ConvertToInt32(r["TAIKAINO"]);
                    unit.KYOGINO = ConvertToInt32(r["KYOGINO"]);
                    unit.SUBNO = ConvertToInt32(r["SUBNO"]);
                    unit.ROUNDNO = ConvertToInt32(r["ROUNDNO"]);
                    unit.KUMINO = ConvertToInt32(r["KUMINO"]);
                    unit.ROUNDMEI = ConvertToString(r["ROUNDMEI"]);
                    unit.TUKAKIROKU = ConvertToDecimal(r["TUKAKIROKU"]);
                    unit.LANE = ConvertToInt32(r["LANE"]);
                    unit.NUMBER1 = ConvertToString(r["NUMBER1"]);
                    unit.NUMBER2 = ConvertToInt32(r["NUMBER2"]);
                    unit.KYOGISYAMEI = ConvertToString(r["KYOGISYAMEI"]);
                    unit.KYOGISYAKANA = ConvertToString(r["KYOGISYAKANA"]);
                    unit.GAKUNEN = ConvertToString(r["GAKUNEN"]);
                    unit.SEINEN = ConvertToString(r["SEINEN"]);
                    unit.SYOZOKUMEI = ConvertToString(r["SYOZOKUMEI"]);
                    unit.KOJINSYOZOKUTIMEI = ConvertToString(r["KOJINSYOZOKUTIMEI"]);
                    unit.SANKAKYOGI_KIROKU = ConvertToDecimal(r["SANKAKYOGI_KIROKU"]);
                    unit.BEST8_3_SIGIJUN = ConvertToString(r["BEST8_3_SIGIJUN"]);
                    unit.BEST8_5_SIGIJUN = ConvertToString(r["BEST8_5_SIGIJUN"]);
                    unit.KIROKU = ConvertToDecimal(r["KIROKU"]);
                    unit.EXTEND1 = ConvertToString(r["EXTEND1"]);
                    unit.PLUS = ConvertToInt32(r["PLUS"]);
                    unit.JYUNI = ConvertToInt32(r["JYUNI"]);
                    unit.TOKUTEN = ConvertToString(r["TOKUTEN"]);
                    unit.RCOMMENT = ConvertToString(r["RCOMMENT"]);
                    unit.OPENFLG = ConvertToInt32(r["OPENFLG"]);
                    unit.SYUKKETU = ConvertToInt32(r["SYUKKETU"]);
                }
                    Items = l.ToArray();
                }
            }
            catch (Exception) {
                throw;
            }

            return 0;
        }
    }
    

    public class SQL_SELb732Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class SQL_SELb726 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb726Unit> {
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb726Unit[] Items {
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
                return @"SQL_SELb726";
            }
        }
        
        public override string Query
        {
            get
            {
                return @"SELECT M.TAIKAINO , G.GATTAINO , M.KYOGINO , M.SUBNO , M.ROUNDNO , M.KUMINO , K.KYOGIMEI FROM TBL_GATTAI G INNER JOIN TBL_KYOGI K ON G.TAIKAINO = K.TAIKAINO AND G.KYOGINO = K.KYOGINO INNER JOIN TBL_ROUND R ON K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO INNER JOIN TBL_KUMI M ON R.TAIKAINO = M.TAIKAINO AND R.KYOGINO = M.KYOGINO AND R.SUBNO = M.SUBNO AND R.ROUNDNO = M.ROUNDNO WHERE G.TAIKAINO = @TAIKAINO AND G.GATTAINO = @KYOGINO AND G.SUBNO = @SUBNO AND G.ROUNDNO = @ROUNDNO ORDER BY M.TAIKAINO , M.KYOGINO , M.SUBNO , M.ROUNDNO , M.KUMINO";
            }
        }
        
        private SQL_SELb726Unit[] itemsField;

        private SQL_SELb726Parameters parameters;

        public SQL_SELb726Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELb726Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb726Unit> System.Collections.Generic.IEnumerable<SQL_SELb726Unit>.GetEnumerator() {
            foreach (SQL_SELb726Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELb726Unit>).GetEnumerator();
        }

        public SQL_SELb726(SQL_SELb726Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                if (parameters.SUBNO != null)
                    parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                else
                    parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                if (parameters.ROUNDNO != null)
                    parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                else
                    parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                adapter.Fill(resultSet);


                List<SQL_SELb726Unit> l = new List<SQL_SELb726Unit>();
                if (resultSet.Tables.Count > 0) {
                foreach (System.Data.DataRow r in resultSet.Tables[0].Rows) {
                    SQL_SELb726Unit unit = new SQL_SELb726Unit();
                    l.Add(unit);
                    unit.TAIKAINO = ConvertToInt32(r["TAIKAINO"]);
                    unit.GATTAINO = ConvertToInt32(r["GATTAINO"]);
                    unit.KYOGINO = ConvertToInt32(r["KYOGINO"]);
                    unit.SUBNO = ConvertToInt32(r["SUBNO"]);
                    unit.ROUNDNO = ConvertToInt32(r["ROUNDNO"]);
                    unit.KUMINO = ConvertToInt32(r["KUMINO"]);
                    unit.KYOGIMEI = ConvertToString(r["KYOGIMEI"]);
                }
                    Items = l.ToArray();
                }
            }
            catch (Exception) {
                throw;
            }

            return 0;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class SQL_SELb726Unit {
        
        private int tAIKAINOField;
        
        private int gATTAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private string kYOGIMEIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GATTAINO {
            get {
                return this.gATTAINOField;
            }
            set {
                this.gATTAINOField = value;
            }
        }
        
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
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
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
    }

    public class SQL_SELb726Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int? SUBNO_;
        
        private int? ROUNDNO_;
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        
        public int? SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
        
        public int? ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
    }
}
