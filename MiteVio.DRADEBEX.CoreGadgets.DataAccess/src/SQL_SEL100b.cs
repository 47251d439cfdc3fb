using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL100b : QueryEvaluator, IEnumerable<SQL_SEL100bUnit> {
        private SQL_SEL100bUnit[] itemsField;

        private SQL_SEL100bParameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL100bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL100b";
            }
        }

        public override string Query {
            get {
                return "SELECT E.JYUNI,COUNT(E.JYUNI) AS CNT" +
                    " FROM TBL_KYOGI AS B" +

                        " LEFT JOIN TBL_KYOGISYA AS C ON B.TAIKAINO = C.TAIKAINO" +

                        " LEFT JOIN TBL_LANE AS D ON B.TAIKAINO = D.TAIKAINO AND B.KYOGINO = D.KYOGINO AND C.KYOGISYANO = D.KYOGISYANO" +

                        " LEFT JOIN TBL_RESULT AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGINO = E.KYOGINO AND D.SUBNO = E.SUBNO AND D.ROUNDNO = E.ROUNDNO AND D.KUMINO = E.KUMINO AND D.LANE = E.LANE" +
                        " LEFT JOIN TBL_SYUMOKU_MASTER AS F ON B.SYUMOKUNO = F.SYUMOKUNO" +
                    " WHERE B.TAIKAINO = @TAIKAINO" +
                    " AND B.KYOGINO = @KYOGINO" +
                    " AND C.SYOZOKUNO1 = @SYOZOKUNO1" +
                    " AND 0 < E.JYUNI" +
                    " AND F.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED" +                  // 混成競技でない。
                    " GROUP BY B.TAIKAINO,B.KYOGINO,C.SYOZOKUNO1,E.JYUNI HAVING 0 < COUNT(E.JYUNI)" +    // 順位で GROUP BY して、該当件数 1 以上で抜き出し
                    " ORDER BY E.JYUNI";
            }
        }

        public SQL_SEL100bParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }


        public SQL_SEL100bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL100.Unit> Members

        IEnumerator<SQL_SEL100bUnit> IEnumerable<SQL_SEL100bUnit>.GetEnumerator() {
            foreach (SQL_SEL100bUnit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL100bUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL100b(SQL_SEL100bParameters parameters) {
            this.parameters = parameters;
        }

        ///////////////////////////////////////////////////////////////////////////
        // executeDataset() を使うほうの E T A N
        ///////////////////////////////////////////////////////////////////////////

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            try {
                SqlDataAdapter  da = new SqlDataAdapter(Query, Connection);
                SqlCommand      cmd;
                SqlParameterCollection qp;

                cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                qp = cmd.Parameters;

                qp.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                qp.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

                if (this.parameters.SYOZOKUNO1 != null) {
                    qp.Add("@SYOZOKUNO1", SqlDbType.Int).Value = this.parameters.SYOZOKUNO1;
                }
                else {
                    qp.Add("@SYOZOKUNO1", SqlDbType.Int).Value = System.DBNull.Value;
                }

                if (this.parameters.SYUMOKUKUBUN_MIXED != null) {
                    qp.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
                }
                else {
                    qp.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = System.DBNull.Value;
                }

                da.Fill(resultSet);

                List<SQL_SEL100bUnit> unitList;
                unitList = new List<SQL_SEL100bUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL100bUnit unit = new SQL_SEL100bUnit();
                        unitList.Add(unit);

                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.CNT = ConvertToInt32(row["CNT"]);
                    }

                    this.Items = unitList.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
