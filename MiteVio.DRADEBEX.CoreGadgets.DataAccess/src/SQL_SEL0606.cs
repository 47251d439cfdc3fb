using System;
using System.Collections.Generic;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0606 : QueryEvaluator, IEnumerable<SQL_SEL0606Unit>
    {
        #region Collection enumerator
        global::System.Collections.Generic.IEnumerator<SQL_SEL0606Unit> 
            global::System.Collections.Generic.IEnumerable<SQL_SEL0606Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }
        global::System.Collections.IEnumerator 
            global::System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0606Unit>)this).GetEnumerator();
        }
        #endregion

        #region Fields
        private SQL_SEL0606Unit[] itemsField;

        private SQL_SEL0606Parameters parameters;
        protected DataSet resultSet;
        #endregion Fields

        #region Properties
        public override string Id
        {
            get
            {
                return "SQL_SEL0606";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT L.LAPNO,L.ID, LM.LAPMEI,RL.KIROKU, RL.NUMBER, RL.KYOGIFLG2 FROM TBL_LAP AS L LEFT OUTER JOIN (SELECT RL.LAPNO, RL.KIROKU, RL.NUMBER, RL.KYOGIFLG2 FROM TBL_RESULT_LAP AS RL WHERE RL.TAIKAINO = @TAIKAINO AND RL.KYOGINO = @KYOGINO AND RL.SUBNO = @SUBNO AND RL.ROUNDNO = @ROUNDNO AND RL.KUMINO = @KUMINO ) AS RL ON L.LAPNO = RL.LAPNO, TBL_KYOGI AS K, TBL_LAP_MASTER AS LM WHERE L.LAPNO = LM.LAPNO AND K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO AND K.SYUMOKUNO = L.SYUMOKUNO UNION SELECT L.LAPNO,L.ID, LM.LAPMEI,RL.KIROKU, RL.NUMBER, RL.KYOGIFLG2 FROM TBL_LAP AS L LEFT OUTER JOIN (SELECT RL.LAPNO, RL.KIROKU, RL.NUMBER, RL.KYOGIFLG2 FROM TBL_RESULT_LAP AS RL WHERE RL.TAIKAINO = @TAIKAINO AND RL.KYOGINO = @KYOGINO AND RL.SUBNO = @SUBNO AND RL.ROUNDNO = @ROUNDNO AND RL.KUMINO = @KUMINO ) AS RL ON L.LAPNO = RL.LAPNO, TBL_KYOGI AS K, TBL_LAP_MASTER AS LM WHERE L.LAPNO = LM.LAPNO AND L.SYUMOKUNO = @SUBNO ORDER BY ID;";
            }
        }
        public SQL_SEL0606Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0606Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
        #endregion Properties

        #region Index
        public SQL_SEL0606Unit this[int index]
        {
            get { return this.Items[index]; }
        }
        #endregion Index

        #region Constructor
        public SQL_SEL0606(SQL_SEL0606Parameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion Constructor

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                var adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

                var command = adapter.SelectCommand;
                command.Transaction = Transaction;

                var param = command.Parameters;

                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

                adapter.Fill(resultSet);

                List<SQL_SEL0606Unit> list;
                SQL_SEL0606Unit unit;

                list = new List<SQL_SEL0606Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SEL0606Unit();
                        list.Add(unit);

                        // Retrieve column values into each item.
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.NUMBER = ConvertToString(row["NUMBER"]);
                        unit.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
                    }

                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0606Unit
    {
        private int lAPNOField;

        private bool lAPNOFieldSpecified;

        private int iDField;

        private bool iDFieldSpecified;

        private string lAPMEIField;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private string nUMBERField;

        private int kYOGIFLG2Field;

        private bool kYOGIFLG2FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO
        {
            get { return this.lAPNOField; }
            set { this.lAPNOField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPNOSpecified
        {
            get { return this.lAPNOFieldSpecified; }
            set { this.lAPNOFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID
        {
            get { return this.iDField; }
            set { this.iDField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified
        {
            get { return this.iDFieldSpecified; }
            set { this.iDFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI
        {
            get { return this.lAPMEIField; }
            set { this.lAPMEIField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU
        {
            get { return this.kIROKUField; }
            set { this.kIROKUField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified
        {
            get { return this.kIROKUFieldSpecified; }
            set { this.kIROKUFieldSpecified = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER
        {
            get { return this.nUMBERField; }
            set { this.nUMBERField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG2
        {
            get { return this.kYOGIFLG2Field; }
            set { this.kYOGIFLG2Field = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLG2Specified
        {
            get { return this.kYOGIFLG2FieldSpecified; }
            set { this.kYOGIFLG2FieldSpecified = value; }
        }
    }
}
