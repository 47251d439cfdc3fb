namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1209 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1209Unit> {
        
        private SQL_SEL1209Unit[] itemsField;
        
        private SQL_SEL1209Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1209Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1209";
            }
        }

        public override string Query {
            get {
                return "SELECT B.EXTEND1 AS KAZE,B.EXTEND2 AS KIROKUFLG,B.EXTEND3 AS TOKUTEN,A.SYUKK" +
                    "ETU FROM TBL_LANE AS A LEFT JOIN TBL_RESULT AS B ON A.TAIKAINO = B.TAIKAINO AND" +
                    " A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUM" +
                    "INO = B.KUMINO AND A.LANE = B.LANE WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = " +
                    "@KYOGINO AND A.SUBNO = @SUBNO AND A.KYOGISYANO = @KYOGISYANO";
            }
        }

        public SQL_SEL1209Parameters Parameters {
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
        
        public SQL_SEL1209Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL1209Unit> IEnumerable<SQL_SEL1209Unit>.GetEnumerator() {
            foreach (SQL_SEL1209Unit item in this.Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1209Unit>)this).GetEnumerator();
        }

        public SQL_SEL1209(SQL_SEL1209Parameters parameters) {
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
                if (this.parameters.KYOGISYANO.HasValue) {
                    parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                } else {
                    parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(this.resultSet);

                var items = new List<SQL_SEL1209Unit>();
                if (this.resultSet.Tables.Count > 0) {
		  foreach(var row in this.resultSet.Tables[0].Rows) {
		    var newItem = new SQL_SEL1209Unit();
		    items.Add(newItem);
		    newItem.KAZE = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["KAZE"]);
		    newItem.KIROKUFLG = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["KIROKUFLG"]);
		    newItem.TOKUTEN = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["TOKUTEN"]);
		    newItem.SYUKKETU = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SYUKKETU"]);
		  }
		  this.Items = items.ToArray();
		}

                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }
}
