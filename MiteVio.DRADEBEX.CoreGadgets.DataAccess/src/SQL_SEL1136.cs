namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1136 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1136Unit> {
        
        private SQL_SEL1136Parameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL1136Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL1136";
            }
        }

        public override string Query {
            get {
                return "SELECT LANE, SHIGI2, SHIGI3, SHIGI4, SHIGI5, SHIGI6 FROM TBL_RESULT_SENSYUT" +
                    "U WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUND" +
                    "NO = @ROUNDNO AND KUMINO = @KUMINO ORDER BY LANE";
            }
        }

        public SQL_SEL1136Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <summary>
        ///Gets the ResultSet property.
        ///</summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL1136Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL1136Unit> IEnumerable<SQL_SEL1136Unit>.GetEnumerator() {
            foreach (SQL_SEL1136Unit item in this.Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1136Unit>)this).GetEnumerator();
        }

        public SQL_SEL1136(SQL_SEL1136Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        ///Exécute une requête et crée un jeu de résultats pour cette instance.
        ///</summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
		parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
		parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
		parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
		parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
		parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                dataAdapter.Fill(this.resultSet);

                var items = new List<SQL_SEL1136Unit>();
                if (this.resultSet.Tables.Count > 0) {
		  foreach(var row in this.resultSet.Tables[0].Rows) {
		    var newItem = new SQL_SEL1136Unit();
		    items.Add(newItem);
		    newItem.LANE = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["LANE"]);
		    newItem.SHIGI2 = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SHIGI2"]);
		    newItem.SHIGI3 = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SHIGI3"]);
		    newItem.SHIGI4 = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SHIGI4"]);
		    newItem.SHIGI5 = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SHIGI5"]);
		    newItem.SHIGI6 = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SHIGI6"]);
		  }
		  this.Items = items.ToArray();
		}

                return 0;
            } catch (System.Exception) {
                throw;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1136Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
