namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL011a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL011aUnit> {
        
        private SQL_SEL011aUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL011aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL011aParameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get { return "SQL_SEL011a"; }
        }
        
        public override string Query {
            get { return @"SELECT COUNT(TC.COMMENTNO) FROM TBL_COMMENT AS TC, TBL_REKIDAI AS TR WHERE TC.COMMENTNO = TR.COMMENTNO AND TR.COMMENTNO = @COMMENTNO"; }
        }
        
        public SQL_SEL011aParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL011aUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL011aUnit> System.Collections.Generic.IEnumerable<SQL_SEL011aUnit>.GetEnumerator() {
            SQL_SEL011aUnit[] items = Items;
            for (int i = 0; i < items.Length; i++) {
                SQL_SEL011aUnit unit = items[i];
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL011aUnit>)this).GetEnumerator();
        }

        public SQL_SEL011a(SQL_SEL011aParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams = selectCommand.Parameters;

                sqlParams.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO;

                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL011aUnit> itemList = new System.Collections.Generic.List<SQL_SEL011aUnit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL011aUnit item = new SQL_SEL011aUnit();
                        itemList.Add(item);

                        item.Column1 = ConvertToInt32(row["Column1"]);
                    }

                    Items = itemList.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
