using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1611 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1611Unit>
    {

        private SQL_SEL1611Parameters parameters;

        protected DataSet resultSet;

		private SQL_SEL1611Unit[] itemsField;

		public override string Id
        {
            get
            {
                return "SQL_SEL1611";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT LA.LANE, RE.KIROKU, RE.JYUNI, RE.RCOMMENT, RE.PLUS, RE.RANK, RE.SANKOKIROKU, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, KS.KYOGISYANO, KS.KYOGISYAMEI, KS.KYOGISYAKANA, S.SYOZOKUNO, S.SYOZOKUMEI, ST1.SYOZOKUTINO, ST1.SYOZOKUTIMEI, ST2.SYOZOKUTINO AS KOJINSYOZOKUTINO, ST2.SYOZOKUTIMEI AS KOJINSYOZOKUTIMEI, LA.SYUKKETU FROM TBL_LANE AS LA LEFT OUTER JOIN TBL_RESULT AS RE ON LA.TAIKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.ROUNDNO = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE, TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST1, TBL_SYOZOKUTI AS ST2 WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO AND LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST1.SYOZOKUTINO AND KS.KOJINSYOZOKUTIMEI = ST2.SYOZOKUTIMEI ORDER BY LA.LANE;";
            }
        }
        
        public SQL_SEL1611Parameters Parameters
        {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1611Unit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL1611Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL1611Unit> IEnumerable<SQL_SEL1611Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1611Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1611Unit>)this).GetEnumerator();
        }

        public SQL_SEL1611(SQL_SEL1611Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection parameterCollection = selectCommand.Parameters;

                var parameter = parameterCollection.Add("@TAIKAINO", SqlDbType.Int);
                parameter.Value = parameters.TAIKAINO;
                parameter = parameterCollection.Add("@KYOGINO", SqlDbType.Int);
                parameter.Value = parameters.KYOGINO;
                parameter = parameterCollection.Add("@SUBNO", SqlDbType.Int);
                parameter.Value = parameters.SUBNO;
                parameter = parameterCollection.Add("@ROUNDNO", SqlDbType.Int);
                parameter.Value = parameters.ROUNDNO;
                parameter = parameterCollection.Add("@KUMINO", SqlDbType.Int);
                parameter.Value = parameters.KUMINO;

                dataAdapter.Fill(resultSet);

                List<SQL_SEL1611Unit> list = new List<SQL_SEL1611Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1611Unit unit = new SQL_SEL1611Unit();
                        list.Add(unit);

                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.RANK = ConvertToInt32(row["RANK"]);
                        unit.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.KOJINSYOZOKUTINO = ConvertToInt32(row["KOJINSYOZOKUTINO"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                    }

                    Items = list.ToArray();
                }
            }

            catch (Exception)
            {
                throw;
            }

            return 0;
        }
    }

}
