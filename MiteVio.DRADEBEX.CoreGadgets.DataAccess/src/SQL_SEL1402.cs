namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1402 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1402Unit> {
        
        private SQL_SEL1402Parameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL1402Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL1402";
            }
        }

        public override string Query {
            get {
                return "SELECT KU.TAIKAINO, KU.KYOGINO, KU.SUBNO, KU.ROUNDNO, KU.KUMINO, LA.LANE, KS." +
                    "KYOGISYANO, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.NUMBER1, KS.NUMBER2, KS.SEIBETU" +
                    ", KS.GAKUNEN, KS.SEINEN, S.SYOZOKUNO, S.SYOZOKUMEI, ST.SYOZOKUTINO, ST.SYOZOKUTI" +
                    "MEI, ST2.SYOZOKUTINO AS KOJINSYOZOKUTINO, KS.KOJINSYOZOKUTIMEI, LA.SYUKKETU, RE." +
                    "KIROKU, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, RE.RCOMMENT," +
                    " RE.PLUS, RE.RANK, RE.JYUNI, SK.OPENFLG, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN FROM TB" +
                    "L_KUMI AS KU, TBL_LANE AS LA LEFT OUTER JOIN (SELECT KUMINO, LANE, KIROKU, EXTEN" +
                    "D1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, RCOMMENT, PLUS, RANK, JYUNI FROM TBL_RES" +
                    "ULT AS RE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO A" +
                    "ND ROUNDNO = @ROUNDNO ) AS RE ON LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE , T" +
                    "BL_KYOGISYA AS KS LEFT OUTER JOIN TBL_SYOZOKUTI AS ST2 ON KS.KOJINSYOZOKUTIMEI =" +
                    " ST2.SYOZOKUTIMEI, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK, " +
                    "TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM WHERE KU.TAIKAINO = @TAIKAINO AND KU.KY" +
                    "OGINO = @KYOGINO AND KU.SUBNO = @SUBNO AND KU.ROUNDNO = @ROUNDNO AND KU.TAIKAINO" +
                    " = LA.TAIKAINO AND KU.KYOGINO = LA.KYOGINO AND KU.SUBNO = LA.SUBNO AND KU.ROUNDN" +
                    "O = LA.ROUNDNO AND KU.KUMINO = LA.KUMINO AND LA.TAIKAINO = KS.TAIKAINO AND LA.KY" +
                    "OGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZ" +
                    "OKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYO" +
                    "GISYANO = SK.KYOGISYANO AND KU.KYOGINO = SK.KYOGINO AND K.TAIKAINO = KU.TAIKAINO" +
                    " AND K.KYOGINO = KU.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO ORDER BY LA.KYOGINO, " +
                    "LA.SUBNO, LA.ROUNDNO, LA.KUMINO, LA.LANE";
            }
        }

        public SQL_SEL1402Parameters Parameters {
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
        
        public SQL_SEL1402Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL1402Unit> IEnumerable<SQL_SEL1402Unit>.GetEnumerator() {
            foreach (SQL_SEL1402Unit item in this.Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1402Unit>)this).GetEnumerator();
        }

        public SQL_SEL1402(SQL_SEL1402Parameters parameters) {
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
                dataAdapter.Fill(this.resultSet);

                var items = new List<SQL_SEL1402Unit>();
                if (this.resultSet.Tables.Count > 0) {
		  foreach(var row in this.resultSet.Tables[0].Rows) {
		    var newItem = new SQL_SEL1402Unit();
		    items.Add(newItem);
		    newItem.TAIKAINO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["TAIKAINO"]);
		    newItem.KYOGINO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["KYOGINO"]);
		    newItem.SUBNO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SUBNO"]);
		    newItem.ROUNDNO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["ROUNDNO"]);
		    newItem.KUMINO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["KUMINO"]);
		    newItem.LANE = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["LANE"]);
		    newItem.KYOGISYANO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["KYOGISYANO"]);
		    newItem.KYOGISYAMEI = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["KYOGISYAMEI"]);
		    newItem.KYOGISYAKANA = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["KYOGISYAKANA"]);
		    newItem.NUMBER1 = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["NUMBER1"]);
		    newItem.NUMBER2 = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["NUMBER2"]);
		    newItem.SEIBETU = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SEIBETU"]);
		    newItem.GAKUNEN = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["GAKUNEN"]);
		    newItem.SEINEN = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["SEINEN"]);
		    newItem.SYOZOKUNO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SYOZOKUNO"]);
		    newItem.SYOZOKUMEI = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["SYOZOKUMEI"]);
		    newItem.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SYOZOKUTINO"]);
		    newItem.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["SYOZOKUTIMEI"]);
		    newItem.KOJINSYOZOKUTINO = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["KOJINSYOZOKUTINO"]);
		    newItem.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["KOJINSYOZOKUTIMEI"]);
		    newItem.SYUKKETU = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SYUKKETU"]);
		    newItem.KIROKU = QueryEvaluator.ConvertToDecimal(((System.Data.DataRow)(row))["KIROKU"]);
		    newItem.EXTEND1 = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["EXTEND1"]);
		    newItem.EXTEND2 = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["EXTEND2"]);
		    newItem.EXTEND3 = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["EXTEND3"]);
		    newItem.EXTEND4 = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["EXTEND4"]);
		    newItem.EXTEND5 = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["EXTEND5"]);
		    newItem.RCOMMENT = QueryEvaluator.ConvertToString(((System.Data.DataRow)(row))["RCOMMENT"]);
		    newItem.PLUS = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["PLUS"]);
		    newItem.RANK = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["RANK"]);
		    newItem.JYUNI = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["JYUNI"]);
		    newItem.OPENFLG = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["OPENFLG"]);
		    newItem.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["SYUMOKUKUBUN"]);
		    newItem.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(((System.Data.DataRow)(row))["KIROKUKUBUN"]);
		  }
		  this.Items = items.ToArray();
		}

                return 0;
            } catch (System.Exception) {
                throw;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1402Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
