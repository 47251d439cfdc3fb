using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL1012 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1012Unit>
    {

        private SQL_SEL1012Unit[] itemsField;

        private SQL_SEL1012Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1012Unit[] Items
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

        #region QueryEvaluator Members

        public override string Id
        {
            get
            {
                return "SQL_SEL1012";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT E.KOJINSYOZOKUTIMEI,F.PRINTNO,A.JYUNI,COUNT(A.JYUNI) AS CNT FROM " +
                    "TBL_RESULT AS A LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGI" +
                    "NO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO LEF" +
                    "T JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A." +
                    "SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE = D." +
                    "LANE LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E." +
                    "KYOGISYANO LEFT JOIN (SELECT SYOZOKUTIMEI,MIN(PRINTNO) AS PRINTNO FROM TBL_SYOZO" +
                    "KUTI GROUP BY SYOZOKUTIMEI ) AS F ON E.KOJINSYOZOKUTIMEI = F.SYOZOKUTIMEI WHERE A" +
                    ".TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO_FINAL AN" +
                    "D C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND 0 < A.JYUNI AND A.JYUNI <= @JYUNI GRO" +
                    "UP BY A.JYUNI,E.KOJINSYOZOKUTIMEI,F.PRINTNO ORDER BY A.JYUNI,F.PRINTNO";
            }
        }

        public SQL_SEL1012Parameters Parameters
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
            get { return this.resultSet; }
        }
        #endregion

        public SQL_SEL1012Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL1012Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL1012Unit> System.Collections.Generic.IEnumerable<SQL_SEL1012Unit>.GetEnumerator()
        {
            foreach (var unit in this.Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)((System.Collections.Generic.IEnumerable<SQL_SEL1012Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1012(SQL_SEL1012Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter daResult = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmdResult = daResult.SelectCommand;
                cmdResult.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parametersResult = cmdResult.Parameters;
                parametersResult.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parametersResult.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parametersResult.Add("@ROUNDNO_FINAL", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO_FINAL;
                if (this.parameters.SYUMOKUKUBUN_MIXED.HasValue)
                    parametersResult.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
                else
                    parametersResult.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                if (parameters.JYUNI.HasValue)
                    parametersResult.Add("@JYUNI", System.Data.SqlDbType.Int).Value = this.parameters.JYUNI;
                else
                    parametersResult.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                daResult.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL1012Unit> units = new System.Collections.Generic.List<SQL_SEL1012Unit>();
                if (0 < this.ResultSet.Tables.Count)
                {
                    foreach (System.Data.DataRow row in this.ResultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL1012Unit();
                        units.Add(unit);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.CNT = ConvertToInt32(row["CNT"]);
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL1012Unit
    {

        private string kOJINSYOZOKUTIMEIField;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private int cNTField;

        private bool cNTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO
        {
            get
            {
                return this.pRINTNOField;
            }
            set
            {
                this.pRINTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified
        {
            get
            {
                return this.pRINTNOFieldSpecified;
            }
            set
            {
                this.pRINTNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT
        {
            get
            {
                return this.cNTField;
            }
            set
            {
                this.cNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified
        {
            get
            {
                return this.cNTFieldSpecified;
            }
            set
            {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
