namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb709 : QueryEvaluator, IEnumerable<SQL_SELb709Unit> {
    
        private SQL_SELb709Unit[] itemsField;
        
        private SQL_SELb709Parameters parameters;

        protected DataSet resultSet;

        public SQL_SELb709(SQL_SELb709Parameters parameters)
        {
            this.parameters = parameters;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb709Unit[] Items {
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
                return "SQL_SELb709";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TRACK_LAP.TAIKAINO , TRACK_LAP.KYOGINO , TRACK_LAP.SUBNO , TRACK_LAP.ROUNDNO , TRACK_LAP.KUMINO , TRACK_LAP.ROUNDMEI , TRACK_LAP.LAPID , TRACK_LAP.LAPMEI , TRACK_LAP.NUMBER , TRACK_LAP.KIROKU , TRACK_LAP.KYOGIFLG2 FROM ( SELECT ROUND.TAIKAINO , ROUND.KYOGINO , ROUND.SUBNO , ROUND.ROUNDNO , KUMI.KUMINO , ROUND.ROUNDMEI , LAP_MASTER_INF.ID AS LAPID , LAP_MASTER_INF.LAPMEI , RESULT_LAP.NUMBER , RESULT_LAP.KIROKU , ISNULL(RESULT_LAP.KYOGIFLG2, 0) AS KYOGIFLG2 FROM ( SELECT KYOGI.TAIKAINO , KYOGI.KYOGINO , KYOGI.SYUMOKUNO , LAP.LAPNO , LAP.ID , LAP_MASTER.LAPMEI FROM TBL_KYOGI KYOGI INNER JOIN TBL_SYUMOKU_MASTER SYUMOKU_MASTER ON KYOGI.SYUMOKUNO = SYUMOKU_MASTER.SYUMOKUNO INNER JOIN TBL_LAP LAP ON SYUMOKU_MASTER.SYUMOKUNO = LAP.SYUMOKUNO INNER JOIN TBL_LAP_MASTER LAP_MASTER ON LAP.LAPNO = LAP_MASTER.LAPNO WHERE KYOGI.TAIKAINO = @TAIKAINO AND KYOGI.KYOGINO = @KYOGINO ) AS LAP_MASTER_INF INNER JOIN TBL_ROUND ROUND ON LAP_MASTER_INF.TAIKAINO = ROUND.TAIKAINO AND LAP_MASTER_INF.KYOGINO = ROUND.KYOGINO LEFT OUTER JOIN TBL_KUMI KUMI ON ROUND.TAIKAINO = KUMI.TAIKAINO AND ROUND.KYOGINO = KUMI.KYOGINO AND ROUND.SUBNO = KUMI.SUBNO AND ROUND.ROUNDNO = KUMI.ROUNDNO LEFT OUTER JOIN TBL_RESULT_LAP RESULT_LAP ON KUMI.TAIKAINO = RESULT_LAP.TAIKAINO AND KUMI.KYOGINO = RESULT_LAP.KYOGINO AND KUMI.SUBNO = RESULT_LAP.SUBNO AND KUMI.ROUNDNO = RESULT_LAP.ROUNDNO AND KUMI.KUMINO = RESULT_LAP.KUMINO AND LAP_MASTER_INF.LAPNO = RESULT_LAP.LAPNO WHERE ROUND.SUBNO = @SUBNO ) TRACK_LAP"; 
            }
        }

        public SQL_SELb709Parameters Parameters
        {
            get
            {
                return parameters;
            }

            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELb709Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELb709Unit> IEnumerable<SQL_SELb709Unit>.GetEnumerator()
        {
            foreach (SQL_SELb709Unit unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb709Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter da;
            SqlCommand cmd;
            SqlParameterCollection prms;
            int returnValue;

            try
            {
                da = new SqlDataAdapter(Query, Connection);
                cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                da.Fill(resultSet);

                List<SQL_SELb709Unit> unitList = new List<SQL_SELb709Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    SQL_SELb709Unit unit;

                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SELb709Unit();
                        unitList.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.LAPID = ConvertToInt32(row["LAPID"]);
                        unit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        unit.NUMBER = ConvertToString(row["NUMBER"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
                    }

                    Items = unitList.ToArray();
                }

                returnValue = 0;
            }
            catch (Exception)
            {
                throw;
            }

            return returnValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb709Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;

        private bool kUMINOFieldSpecified;
        
        private string rOUNDMEIField;
        
        private int lAPIDField;

        private bool lAPIDFieldSpecified;
        
        private string lAPMEIField;
        
        private string nUMBERField;
        
        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;
        
        private int kYOGIFLG2Field;

        private bool kYOGIFLG2FieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPID {
            get {
                return this.lAPIDField;
            }
            set {
                this.lAPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPIDSpecified {
            get {
                return this.lAPIDFieldSpecified;
            }
            set {
                this.lAPIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG2 {
            get {
                return this.kYOGIFLG2Field;
            }
            set {
                this.kYOGIFLG2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLG2Specified {
            get {
                return this.kYOGIFLG2FieldSpecified;
            }
            set {
                this.kYOGIFLG2FieldSpecified = value;
            }
        }
    }
}
