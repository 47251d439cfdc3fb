namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb781 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb781Unit> {
        
        private SQL_SELb781Unit[] itemsField;

        private SQL_SELb781Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb781Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb781";
            }
        }

        public override string Query {
            get {
                return @"SELECT KSK.TAIKAINO , KSK.KYOGINO , KSK.KYOGISYANO , KSK.JYUNI , KSK.TOKUTEN , KSK.RCOMMENT , KSK.TOKUTENFLG FROM TBL_KONSEI_SYUKEI KSK WHERE KSK.TAIKAINO = @TAIKAINO AND KSK.KYOGISYANO = @KYOGISYANO AND KSK.KYOGINO = @KYOGINO";
            }
        }

        public SQL_SELb781Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        #region IEnumerable<SQL_SELb781Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb781Unit> System.Collections.Generic.IEnumerable<SQL_SELb781Unit>.GetEnumerator() {
            foreach (SQL_SELb781Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb781Unit>)this).GetEnumerator();
        }

        #endregion


        public SQL_SELb781(SQL_SELb781Parameters parameters) {
            this.parameters = parameters;
        }

        public SQL_SELb781Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command;
                command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters;
                parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELb781Unit> items = new System.Collections.Generic.List<SQL_SELb781Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELb781Unit item = new SQL_SELb781Unit();
                        items.Add(item);
                        item.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        item.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                        item.JYUNI = ConvertToInt32(dr["JYUNI"]);
                        item.TOKUTEN = ConvertToInt32(dr["TOKUTEN"]);
                        item.RCOMMENT = ConvertToString(dr["RCOMMENT"]);
                        item.TOKUTENFLG = ConvertToInt32(dr["TOKUTENFLG"]);
                    }
                    this.Items = items.ToArray();
                }
            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
}
