namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL041a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL041aUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL041aUnit[] itemsField;

        private SQL_SEL041aParameters parameters;
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL041aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL041a";
            }
        }

        public override string Query {
            get {
                return "SELECT TT.TEAMNO, TT.ID, TT.KYOGISYANO, TK.KYOGISYANO, TK.SYOZOKUNO1, TK.SYOZOKUNO2, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA FROM TBL_TEAM AS TT, TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST WHERE TT.TAIKAINO = @TAIKAINO AND TT.KYOGISYANO = @KYOGISYANO AND TT.TAIKAINO = TK.TAIKAINO AND TT.TEAMNO = TK.KYOGISYANO AND TK.KYOGISYAFLG = 1 AND TS.TAIKAINO = TT.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO ORDER BY TT.TEAMNO";
            }
        }

		public SQL_SEL041aParameters Parameters {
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
        
		public SQL_SEL041aUnit this[int index] {
			get {
				return Items[index];
			}
		}

		System.Collections.Generic.IEnumerator<SQL_SEL041aUnit> System.Collections.Generic.IEnumerable<SQL_SEL041aUnit>.GetEnumerator() {
			foreach (var item in Items)
				yield return item;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			foreach (var item in this as System.Collections.Generic.IEnumerable<SQL_SEL041aUnit>)
				yield return item;
		}

		public SQL_SEL041a(SQL_SEL041aParameters parameters) {
			this.parameters = parameters;
		}

        public override int ExecuteQuery() {


			resultSet = new System.Data.DataSet();

			try {


				var da = new SqlDataAdapter(this.Query, this.Connection);

				var cmd = da.SelectCommand;
				cmd.Transaction = this.Transaction;

				var spc = cmd.Parameters;
				spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				spc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;

				da.Fill(resultSet);
				var arr = new List<SQL_SEL041aUnit>();
				if (resultSet.Tables.Count > 0) {

					foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
						var item = new SQL_SEL041aUnit();
						arr.Add(item);
						item.TEAMNO = QueryEvaluator.ConvertToInt32(dr["TEAMNO"]);
						item.ID = QueryEvaluator.ConvertToInt32(dr["ID"]);
						item.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
						item.KYOGISYANO1 = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO1"]);
						item.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO1"]);
						item.SYOZOKUNO2 = QueryEvaluator.ConvertToInt32(dr["SYOZOKUNO2"]);
						item.NUMBER1 = QueryEvaluator.ConvertToString(dr["NUMBER1"]);
						item.NUMBER2 = QueryEvaluator.ConvertToInt32(dr["NUMBER2"]);
						item.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
						item.KYOGISYAKANA = QueryEvaluator.ConvertToString(dr["KYOGISYAKANA"]);
						item.SEIBETU = QueryEvaluator.ConvertToInt32(dr["SEIBETU"]);
						item.GAKUNEN = QueryEvaluator.ConvertToString(dr["GAKUNEN"]);
						item.SEINEN = QueryEvaluator.ConvertToString(dr["SEINEN"]);
						item.GAPPI = QueryEvaluator.ConvertToString(dr["GAPPI"]);
						item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
						item.SYOZOKUMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI"]);
						item.SYOZOKUKANA = QueryEvaluator.ConvertToString(dr["SYOZOKUKANA"]);
						item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUTIMEI"]);
						item.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(dr["SYOZOKUTIKANA"]);
					}

					this.Items = arr.ToArray();
				}
				return 0;
			}
            catch (Exception) {
                throw;
            }
        }
    }
}
