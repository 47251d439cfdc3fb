using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL040f : QueryEvaluator, IEnumerable<SQL_SEL040fUnit>
    {
        private SQL_SEL040fParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL040fUnit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL040f";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, TLM.BIKOU, TRL.KYOGIFLG, TRL.HOST" +
                        " FROM TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_LAP AS TRL ON TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO" +
                        " = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TBL_SYUM" +
                        "OKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = @SYUMOKUNO AND TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LAPNO ORDER BY TL.ID";
            }
        }

        public SQL_SEL040fParameters Parameters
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
                return resultSet;
            }
        }

        public SQL_SEL040fUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL040fUnit> Members

        IEnumerator<SQL_SEL040fUnit> IEnumerable<SQL_SEL040fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL040fUnit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL040fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL040f(SQL_SEL040fParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection cmdparams = command.Parameters;

                cmdparams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cmdparams.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                cmdparams.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                cmdparams.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                cmdparams.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                cmdparams.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                adapter.Fill(resultSet);

                List<SQL_SEL040fUnit> resultList = new List<SQL_SEL040fUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL040fUnit resultRecord = new SQL_SEL040fUnit();
                        resultList.Add(resultRecord);
                        resultRecord.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        resultRecord.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        resultRecord.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        resultRecord.LAPNO = ConvertToInt32(row["LAPNO"]);
                        resultRecord.ID = ConvertToInt32(row["ID"]);
                        resultRecord.LAPMEI = ConvertToString(row["LAPMEI"]);
                        resultRecord.BIKOU = ConvertToString(row["BIKOU"]);
                        resultRecord.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        resultRecord.HOST = ConvertToString(row["HOST"]);
                    }
                    this.Items = resultList.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL040fUnit[] Items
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
    }

    public class SQL_SEL040fParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int SYUMOKUNO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        public int SYUMOKUNO
        {
            get
            {
                return this.SYUMOKUNO_;
            }
            set
            {
                this.SYUMOKUNO_ = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL040fUnit
    {

        private int sYUMOKUNOField;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int lAPNOField;

        private int idField;

        private bool idFieldSpecified;

        private string lAPMEIField;

        private string bIKOUField;

        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        private string hOSTField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO
        {
            get
            {
                return this.sYUMOKUNOField;
            }
            set
            {
                this.sYUMOKUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN
        {
            get
            {
                return this.kIROKUKUBUNField;
            }
            set
            {
                this.kIROKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified
        {
            get
            {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set
            {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.sYUMOKUKUBUNField;
            }
            set
            {
                this.sYUMOKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO
        {
            get
            {
                return this.lAPNOField;
            }
            set
            {
                this.lAPNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI
        {
            get
            {
                return this.lAPMEIField;
            }
            set
            {
                this.lAPMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIKOU
        {
            get
            {
                return this.bIKOUField;
            }
            set
            {
                this.bIKOUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG
        {
            get
            {
                return this.kYOGIFLGField;
            }
            set
            {
                this.kYOGIFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified
        {
            get
            {
                return this.kYOGIFLGFieldSpecified;
            }
            set
            {
                this.kYOGIFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST
        {
            get
            {
                return this.hOSTField;
            }
            set
            {
                this.hOSTField = value;
            }
        }
    }
}
