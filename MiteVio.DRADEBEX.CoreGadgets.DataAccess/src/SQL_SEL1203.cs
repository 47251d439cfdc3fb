namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Collections;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1203 : QueryEvaluator, IEnumerable<SQL_SEL1203Unit> {
        private SQL_SEL1203Parameters parameters;
        
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1203Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        private SQL_SEL1203Unit[] itemsField;

        public override string Id {
            get { return "SQL_SEL1203"; }
        }

        public override string Query {
            get {
                return @"SELECT A.KYOGISYANO,A.KYOGISYAMEI,A.KYOGISYAKANA,A.NUMBER1,A.NUMBER2, E.SYOZOKUMEI,A.KOJINSYOZOKUTIMEI,A.GAKUNEN,A.SEINEN FROM TBL_KYOGISYA AS A LEFT JOIN TBL_SYOZOKU AS E ON A.TAIKAINO = E.TAIKAINO AND A.SYOZOKUNO1 = E.SYOZOKUNO WHERE A.TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT B.KYOGISYANO FROM TBL_SANKAKYOGI AS B LEFT JOIN TBL_KYOGI AS C ON C.TAIKAINO = B.TAIKAINO AND C.KYOGINO = B.KYOGINO WHERE B.TAIKAINO = A.TAIKAINO AND C.SYUMOKUNO IN (SELECT D.SYUMOKUNO FROM TBL_KONSEI_MASTER AS D) AND C.KYOGINO = @KYOGINO )";
            }
        }

        public SQL_SEL1203Unit this[int index] {
            get { return Items[index]; }
        }

        public SQL_SEL1203Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        // public initialization
        public SQL_SEL1203(SQL_SEL1203Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selCommand = adapter.SelectCommand;
                selCommand.Transaction = this.Transaction;
                SqlParameterCollection cols = selCommand.Parameters;

                cols.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cols.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                adapter.Fill(resultSet);

                List<SQL_SEL1203Unit> items = new List<SQL_SEL1203Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1203Unit unit = new SQL_SEL1203Unit();
                        items.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                    }
                    Items = items.ToArray();
                }
            } catch (Exception) {
                throw;
            }
            return 0;
        }

        #region IEnumerable<SQL_SEL1203Unit> Members

        IEnumerator<SQL_SEL1203Unit> IEnumerable<SQL_SEL1203Unit>.GetEnumerator() {
            foreach (SQL_SEL1203Unit unit in this.Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1203Unit>)this).GetEnumerator();
        }

        #endregion
    }
}
