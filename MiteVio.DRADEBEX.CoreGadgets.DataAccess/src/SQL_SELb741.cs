using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SELb741Parameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int KYOGINO_;

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        private int SUBNO_;

        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        private int ROUNDNO_;

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        private int? SYUKKETU_;

        public int? SYUKKETU {
            get { return SYUKKETU_; }
            set { SYUKKETU_ = value; }
        }

        private int? OPENFLG_;

        public int? OPENFLG {
            get { return OPENFLG_; }
            set { OPENFLG_ = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb741 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb741Unit>
    {
        private SQL_SELb741Unit[] itemsField;
        public override String Id { get { return "SQL_SELb741"; } }
        public override string Query
        {
            get
            {
                return "SELECT A.TAIKAINO, A.KYOGINO, A.SENSYUNO, A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE "
    + ", A.PREJYUNI, A.RCOMMENT, B.SYUKKETU, C.OPENFLG, D.SYOZOKUNO1, D.SYOZOKUNO2 "
    + ", D.NUMBER1, D.NUMBER2, D.KYOGISYAMEI, D.KYOGISYAKANA, D.GAKUNEN, D.SEINEN "
    + ", D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI "
    + ", ISNULL(KE.KYOGISYAMEI_E, D.KYOGISYAKANA) AS KYOGISYAMEI_E "
    + ", CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL "
    + "OR RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = '' THEN "
    + "CASE WHEN KE.COUNTRY IS NULL "
    + "OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN "
    + "D.KOJINSYOZOKUTIMEI + ' ' + 'JPN' "
    + "ELSE D.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END "
    + "ELSE "
    + "CASE WHEN KE.COUNTRY IS NULL "
    + "OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN "
    + "KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' "
    + "ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS KOJINSYOZOKUTIMEI_E "
    + ", CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN E.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI_E "
    + "FROM TBL_TIMERACE AS A LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND KYOGISYANO = A.SENSYUNO AND KUMINO = KUMI AND B.LANE = A.LANE LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = A.TAIKAINO AND C.KYOGINO = B.KYOGINO AND C.KYOGISYANO = A.SENSYUNO LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = A.TAIKAINO AND D.KYOGISYANO = A.SENSYUNO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON D.TAIKAINO = KE.TAIKAINO AND D.KYOGISYANO = KE.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = A.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1 LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON D.TAIKAINO = SE.TAIKAINO AND D.SYOZOKUNO1 = SE.SYOZOKUNO "
    + "WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND B.SUBNO = @SUBNO AND B.ROUNDNO = @ROUNDNO AND B.SYUKKETU = @SYUKKETU AND (C.OPENFLG IS NULL OR C.OPENFLG = @OPENFLG) "
    + "ORDER BY A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE;";
            }
        }

        private SQL_SELb741Parameters parameters;
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet { get { return resultSet; } }

        public SQL_SELb741Parameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        public SQL_SELb741(SQL_SELb741Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);

                SqlCommand cmd = dataAdapter.SelectCommand;
                cmd.Transaction = this.Transaction;

                SqlParameterCollection paramCollection = cmd.Parameters;
                paramCollection
                .Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollection
                .Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                paramCollection
                .Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                paramCollection
                .Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                if (parameters.SYUKKETU.HasValue == true)
                {
                    paramCollection
                    .Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
                }
                else
                {
                    paramCollection
                    .Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.OPENFLG.HasValue == true)
                {
                    paramCollection
                    .Add("@OPENFLG", System.Data.SqlDbType.Int).Value = parameters.OPENFLG;
                }
                else
                {
                    paramCollection
                    .Add("@OPENFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(resultSet);

                List<SQL_SELb741Unit> list = new List<SQL_SELb741Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb741Unit unit = new SQL_SELb741Unit();
                        list.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        unit.SENSYUNO = ConvertToInt32(dataRow["SENSYUNO"]);
                        unit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
                        unit.KIROKU = ConvertToString(dataRow["KIROKU"]);
                        unit.KAZE = ConvertToString(dataRow["KAZE"]);
                        unit.KUMI = ConvertToInt32(dataRow["KUMI"]);
                        unit.LANE = ConvertToInt32(dataRow["LANE"]);
                        unit.PREJYUNI = ConvertToInt32(dataRow["PREJYUNI"]);
                        unit.RCOMMENT = ConvertToString(dataRow["RCOMMENT"]);
                        unit.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
                        unit.OPENFLG = ConvertToInt32(dataRow["OPENFLG"]);
                        unit.SYOZOKUNO1 = ConvertToInt32(dataRow["SYOZOKUNO1"]);
                        unit.SYOZOKUNO2 = ConvertToInt32(dataRow["SYOZOKUNO2"]);
                        unit.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
                        unit.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(dataRow["SEINEN"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
                        unit.KYOGISYAMEI_E = ConvertToString(dataRow["KYOGISYAMEI_E"]);
                        unit.KOJINSYOZOKUTIMEI_E = ConvertToString(dataRow["KOJINSYOZOKUTIMEI_E"]);
                        unit.SYOZOKUMEI_E = ConvertToString(dataRow["SYOZOKUMEI_E"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb741Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        public SQL_SELb741Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb741Unit> System.Collections.Generic.IEnumerable<SQL_SELb741Unit>.GetEnumerator()
        {
            foreach (SQL_SELb741Unit thisSQL_SELb741Unit in this.Items)
            {
                yield return thisSQL_SELb741Unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb741Unit>)this).GetEnumerator();
        }
    }
}
