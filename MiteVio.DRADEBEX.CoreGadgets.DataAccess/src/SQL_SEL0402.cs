using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Collections;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [DebuggerStepThrough]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class SQL_SEL0402 : QueryEvaluator, IEnumerable<SQL_SEL0402Unit>
    {
        private SQL_SEL0402Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0402Unit[] itemsField;

        public SQL_SEL0402(SQL_SEL0402Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override string Id
        {
            get { return "SQL_SEL0402"; }
        }

        public override string Query
        {
            get { return "SELECT TOR.SOUJUN, TOR.KYOGISYANO, TK.SYOZOKUNO1, TK.SYOZOKUNO2, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TST.SYOZOKUTIMEI FROM TBL_ORDER AS TOR, TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST WHERE TOR.TAIKAINO = @TAIKAINO AND TOR.KYOGINO = @KYOGINO AND TOR.SUBNO = @SUBNO AND TOR.ROUNDNO = @ROUNDNO AND TOR.KUMINO = @KUMINO AND TOR.LANE = @LANE AND TK.TAIKAINO = TOR.TAIKAINO AND TK.KYOGISYANO = TOR.KYOGISYANO AND TS.TAIKAINO = TOR.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO ORDER BY TOR.SOUJUN;"; }
        }

        public SQL_SEL0402Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0402Unit this[int index]
        {
            get { return Items[index]; }
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SEL0402Unit[] Items
        {
            set { itemsField = value; }
            get { return itemsField; }
        }

        IEnumerator<SQL_SEL0402Unit> IEnumerable<SQL_SEL0402Unit>.GetEnumerator()
        {
            SQL_SEL0402Unit[] items = Items;
            for (int i = 0; i < items.Length; i++)
            {
                yield return items[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0402Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            SqlParameterCollection sqlParameters = command.Parameters;
            sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
            sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
            sqlParameters.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
            sqlParameters.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
            adapter.Fill(resultSet);

            List<SQL_SEL0402Unit> units = new List<SQL_SEL0402Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SEL0402Unit unit = new SQL_SEL0402Unit();
                    units.Add(unit);
                    unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                    unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                    unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                    unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                    unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                    unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                    unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                    unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                    unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                    unit.SEINEN = ConvertToString(row["SEINEN"]);
                    unit.GAPPI = ConvertToString(row["GAPPI"]);
                    unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                    unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                    unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                    unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                }
                Items = units.ToArray();
            }
            return 0;
        }
    }

    public class SQL_SEL0402Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }

        public int ROUNDNO
        {
            set { ROUNDNO_ = value; }
            get { return ROUNDNO_; }
        }

        public int KUMINO
        {
            set { KUMINO_ = value; }
            get { return KUMINO_; }
        }

        public int LANE
        {
            set { LANE_ = value; }
            get { return LANE_; }
        }
    }
}
