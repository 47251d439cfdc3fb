namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data.SqlClient;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0423 : QueryEvaluator, IEnumerable<SQL_SEL0423Unit>
    {
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0423Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0423Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0423";
            }
        }
        
        public override string Query {
            get {
                return "SELECT * FROM TBL_COMMENT WHERE COMMENTRYAKU = \'YC\' OR COMMENTRYAKU = \'L" +
                    "\' ORDER BY PRINTNO ASC";
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0423Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0423Unit> System.Collections.Generic.IEnumerable<SQL_SEL0423Unit>.GetEnumerator() {
            SQL_SEL0423Unit[] itemsResult = this.Items;
            int idx = 0;
            for (; (idx < itemsResult.Length); idx = (idx + 1)) {
                SQL_SEL0423Unit itemValue = itemsResult[idx];
                yield return itemValue;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0423Unit>)(this)).GetEnumerator();
        }
        
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                var da = new SqlDataAdapter(this.Query, this.Connection);
                da.SelectCommand.Transaction = this.Transaction;
                da.Fill(this.resultSet);
                List<SQL_SEL0423Unit> l = new List<SQL_SEL0423Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow r in this.resultSet.Tables[0].Rows)
                    {
                        var u = new SQL_SEL0423Unit();
                        l.Add(u);

                        u.COMMENTNO = ConvertToInt32(r["COMMENTNO"]);
                        u.COMMENTRYAKU = ConvertToString(r["COMMENTRYAKU"]);
                        u.BUNRUI = ConvertToString(r["BUNRUI"]);
                        u.UTIWAKE = ConvertToInt32(r["UTIWAKE"]);
                        u.COMMENTMEI = ConvertToString(r["COMMENTMEI"]);
                        u.PRINTNO = ConvertToInt32(r["PRINTNO"]);
                    }
                    this.Items = l.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
