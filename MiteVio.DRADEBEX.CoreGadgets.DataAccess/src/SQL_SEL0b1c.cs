using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b1c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b1cUnit>, System.Collections.IEnumerable
    {
        private SQL_SEL0b1cUnit[] itemsField; 

        protected DataSet resultSet = null;

        private SQL_SEL0b1cParameters parameters = null;



        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b1cUnit[] Items {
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
                return "SQL_SEL0b1c";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT SYUMOKUMEI, SYUMOKUKUBUN, KIROKUKUBUN FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = @SYUMOKUNO";
            }
        }

        public SQL_SEL0b1cParameters Parameters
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
                return this.resultSet;
            }
        }

        public SQL_SEL0b1cUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }


        #region IEnumerable<SQL_SEL0b1cUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0b1cUnit> System.Collections.Generic.IEnumerable<SQL_SEL0b1cUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0b1cUnit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b1cUnit>)this).GetEnumerator();
        }

        #endregion



        public SQL_SEL0b1c(SQL_SEL0b1cParameters parameters) : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection paramaters = command.Parameters;

                //SqlDbType.Int
                paramaters.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;

                adapter.Fill(this.resultSet);

                List<SQL_SEL0b1cUnit> resultUnitList = new List<SQL_SEL0b1cUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b1cUnit resultUnit = new SQL_SEL0b1cUnit();
                        resultUnitList.Add(resultUnit);

                        resultUnit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        resultUnit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        resultUnit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                    }

                    this.Items = resultUnitList.ToArray();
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b1cUnit
    {
        private string sYUMOKUMEIField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI
        {
            get
            {
                return this.sYUMOKUMEIField;
            }
            set
            {
                this.sYUMOKUMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
    }

    public class SQL_SEL0b1cParameters
    {

        private int SYUMOKUNO_;

        public int SYUMOKUNO
        {
            get
            {
                return SYUMOKUNO_;
            }
            set
            {
                SYUMOKUNO_ = value;
            }
        }
    }
}
