using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1603 : QueryEvaluator, IEnumerable<SQL_SEL1603Unit>
    {
        private SQL_SEL1603Unit[] itemsField;
        private SQL_SEL1603Parameters parameters;
        protected DataSet resultSet;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1603Unit[] Items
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
            get { return "SQL_SEL1603"; }
        }


        public override string Query
        {
            get
            {
                return "SELECT TK.TAIKAINO, TK.TAIKOSENNO, TK.SYUKEINO, TK.SYOZOKU, TK.JYUNI, TK.TOKUTEN, TK.BONUS, TK.SANKA, S.SYOZOKUNO FROM TBL_TAIKOU_KEKKA AS TK, TBL_SYOZOKU AS S WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKOSENNO = @TAIKOSENNO AND TK.TAIKAINO = S.TAIKAINO AND TK.SYOZOKU = S.SYOZOKUNO";
            }
        }

        public SQL_SEL1603Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        /// <remarks/>
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1603Unit this[int index]
        {
            get { return Items[index]; }
        }

        #region Implementation of IEnumerable<SQL_SEL1603Unit>

        IEnumerator<SQL_SEL1603Unit> IEnumerable<SQL_SEL1603Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1603Unit item in Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1603Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL1603(SQL_SEL1603Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {

                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection cmdParameters = command.Parameters;
                cmdParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cmdParameters.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;

                adapter.Fill(resultSet);

                List<SQL_SEL1603Unit> returnedObjectList = new List<SQL_SEL1603Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1603Unit returnedObject = new SQL_SEL1603Unit();
                        returnedObjectList.Add(returnedObject);

                        returnedObject.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        returnedObject.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                        returnedObject.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
                        returnedObject.SYOZOKU = ConvertToString(row["SYOZOKU"]);
                        returnedObject.JYUNI = ConvertToInt32(row["JYUNI"]);
                        returnedObject.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
                        returnedObject.BONUS = ConvertToDecimal(row["BONUS"]);
                        returnedObject.SANKA = ConvertToDecimal(row["SANKA"]);
                        returnedObject.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                    }
                    Items = returnedObjectList.ToArray();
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL1603Unit
    {

        private int tAIKAINOField;

        private int tAIKOSENNOField;

        private int sYUKEINOField;

        private string sYOZOKUField;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private decimal tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private decimal bONUSField;

        private bool bONUSFieldSpecified;

        private decimal sANKAField;

        private bool sANKAFieldSpecified;

        private int sYOZOKUNOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO
        {
            get
            {
                return this.tAIKOSENNOField;
            }
            set
            {
                this.tAIKOSENNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO
        {
            get
            {
                return this.sYUKEINOField;
            }
            set
            {
                this.sYUKEINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU
        {
            get
            {
                return this.sYOZOKUField;
            }
            set
            {
                this.sYOZOKUField = value;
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
        public decimal TOKUTEN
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified
        {
            get
            {
                return this.tOKUTENFieldSpecified;
            }
            set
            {
                this.tOKUTENFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BONUS
        {
            get
            {
                return this.bONUSField;
            }
            set
            {
                this.bONUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BONUSSpecified
        {
            get
            {
                return this.bONUSFieldSpecified;
            }
            set
            {
                this.bONUSFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKA
        {
            get
            {
                return this.sANKAField;
            }
            set
            {
                this.sANKAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKASpecified
        {
            get
            {
                return this.sANKAFieldSpecified;
            }
            set
            {
                this.sANKAFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO
        {
            get
            {
                return this.sYOZOKUNOField;
            }
            set
            {
                this.sYOZOKUNOField = value;
            }
        }
    }

}
