using System;
using System.Collections.Generic;
using System.Xml;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1001 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1001Unit>, System.Collections.IEnumerable
    {

        private SQL_SEL1001Unit[] itemsField;

        SQL_SEL1001Parameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1001Unit[] Items { get { return itemsField; } set { itemsField = value; } }

        public override string Id { get { return "SQL_SEL1001"; } }
        public override string Query
        {
            get
            {
                return @"SELECT * FROM ( SELECT D.SYUBETUNO,D.SYUBETUMEI,D.PRINTNO FROM TBL_SANKAKYOGI AS B LEFT JOIN TBL_KYOGI AS C ON C.TAIKAINO = B.TAIKAINO AND C.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUBETU AS D ON D.SYUBETUNO = C.SYUBETUNO WHERE B.TAIKAINO = @TAIKAINO GROUP BY D.SYUBETUNO,D.SYUBETUMEI,D.PRINTNO ) KEKKA ORDER BY KEKKA.PRINTNO";
            }
        }

        public SQL_SEL1001Parameters Parameters { get { return parameters; } set { parameters = value; } }

        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL1001Unit this[int index]
        {
            get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1001Unit> System.Collections.Generic.IEnumerable<SQL_SEL1001Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1001Unit Item in this.Items) yield return Item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SEL1001Unit>)this).GetEnumerator(); }

        public SQL_SEL1001(SQL_SEL1001Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand sqlSelectCommand = sqlDataAdapter.SelectCommand;
                sqlSelectCommand.Transaction = this.Transaction;
                SqlParameterCollection sqlParameters = sqlSelectCommand.Parameters;
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlDataAdapter.Fill(resultSet);
                List<SQL_SEL1001Unit> Items = new List<SQL_SEL1001Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1001Unit item = new SQL_SEL1001Unit();
                        Items.Add(item);
                        item.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        item.SYUBETUMEI = QueryEvaluator.ConvertToString(row["SYUBETUMEI"]);
                        item.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                    }
                    this.Items = Items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class SQL_SEL1001Unit
    {
        private int sYUBETUNOField;

        private bool sYUBETUNOFieldSpecified;
        private string sYUBETUMEIField;
        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO
        {
            get { return this.sYUBETUNOField; }
            set { this.sYUBETUNOField = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool SYUBETUNOSpecified { get { return this.sYUBETUNOFieldSpecified; } set { this.sYUBETUNOFieldSpecified = value; } }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI
        {
            get { return this.sYUBETUMEIField; }
            set { this.sYUBETUMEIField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO
        {
            get { return this.pRINTNOField; }
            set { this.pRINTNOField = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool PRINTNOSpecified { get { return this.pRINTNOFieldSpecified; } set { this.pRINTNOFieldSpecified = value; } }

    }
}
