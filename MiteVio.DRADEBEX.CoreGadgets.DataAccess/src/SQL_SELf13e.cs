using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf13e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf13eUnit> {
        
        private SQL_SELf13eUnit[] itemsField;

        private SQL_SELf13eParameters parameters;

        protected DataSet resultSet;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf13eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }


        public override string Id {
            get {
                return "SQL_SELf13e";
            }
        }


        public override string Query {
            get {
                return @"SELECT T.SYUKEIMEI, TKK.SYUKEINO, TKK.JYUNI, TKK.TOKUTEN, S.SYOZOKUMEI AS SYUKEITAISYOUMEI, ST.SYOZOKUTIMEI FROM TBL_TAIKOU AS T LEFT JOIN TBL_TAIKOU_KEKKA AS TKK ON TKK.TAIKAINO = T.TAIKAINO AND TKK.TAIKOSENNO = T.TAIKOSENNO LEFT JOIN TBL_SYOZOKU AS S ON S.TAIKAINO = T.TAIKAINO AND S.SYOZOKUNO = TKK.SYOZOKU LEFT JOIN TBL_SYOZOKUTI AS ST ON ST.SYOZOKUTINO = S.SYOZOKUTINO WHERE T.TAIKAINO = @TAIKAINO AND T.TAIKOSENNO = @TAIKOSENNO AND TKK.JYUNI > 0 AND TKK.TOKUTEN > 0 ORDER BY TKK.JYUNI, TKK.TOKUTEN";
            }
        }

        public SQL_SELf13eParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }


        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }


        public SQL_SELf13eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELf13eUnit> System.Collections.Generic.IEnumerable<SQL_SELf13eUnit>.GetEnumerator() {
            SQL_SELf13eUnit[] items = this.Items;
            int num = 0;
            while ((num < items.Length)) {
                SQL_SELf13eUnit Item = items[num];
                yield return Item;
                num = (num + 1);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf13eUnit>)(this)).GetEnumerator();
        }


        public SQL_SELf13e(SQL_SELf13eParameters parameters)
            : base() {
            this.parameters = parameters;
        }


        public override int ExecuteQuery() {

            resultSet = new DataSet();
            try {
                var adapter = new SqlDataAdapter(this.Query, base.Connection);

                SqlCommand command = adapter.SelectCommand;
                command.Transaction = base.Transaction;
                SqlParameterCollection pmc = command.Parameters;
                pmc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                pmc.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;
                adapter.Fill(resultSet);

                List<SQL_SELf13eUnit> list = new List<SQL_SELf13eUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELf13eUnit unit = new SQL_SELf13eUnit();
                        list.Add(unit);
                        unit.SYUKEIMEI = ConvertToString(dr["SYUKEIMEI"]);
                        unit.SYUKEINO = ConvertToInt32(dr["SYUKEINO"]);
                        unit.JYUNI = ConvertToInt32(dr["JYUNI"]);
                        unit.TOKUTEN = ConvertToDecimal(dr["TOKUTEN"]);
                        unit.SYUKEITAISYOUMEI = ConvertToString(dr["SYUKEITAISYOUMEI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(dr["SYOZOKUTIMEI"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
}
