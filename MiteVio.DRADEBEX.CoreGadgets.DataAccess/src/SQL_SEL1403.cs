namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1403 : QueryEvaluator, IEnumerable<SQL_SEL1403Unit>
    {
        
        private SQL_SEL1403Unit[] itemsField;
        
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1403Unit[] Items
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
        public override string Id
        {
            get
            {
                return "SQL_SEL1403";
            }
        }
        public override string Query
        {
            get
            {
                return "SELECT O.SOUJUN, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2" +
                    ", KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU, KS.GAKUNE" +
                    "N, KS.SEINEN, S.SYOZOKUNO, S.SYOZOKUMEI, ST.SYOZOKUTINO, " +
                    "ST.SYOZOKUTIMEI, ST2.SYOZOKUTINO AS KOJINSYOZOKUTINO, KS" +
                    ".KOJINSYOZOKUTIMEI FROM TBL_KYOGISYA AS KS, TBL_ORDER AS" +
                    " O, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SYOZOKUTI" +
                    " AS ST2 WHERE O.TAIKAINO = @TAIKAINO AND O.KYOGINO = @KY" +
                    "OGINO AND O.SUBNO = @SUBNO AND O.ROUNDNO = @ROUNDNO AND " +
                    "O.KUMINO = @KUMINO AND O.LANE = @LANE AND O.TAIKAINO = K" +
                    "S.TAIKAINO AND O.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAI" +
                    "NO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYO" +
                    "ZOKUTINO = ST.SYOZOKUTINO AND KS.KOJINSYOZOKUTIMEI = ST2." +
                    "SYOZOKUTIMEI ORDER BY O.SOUJUN";
            }
        }
        
        private SQL_SEL1403Parameters parameters;

        protected DataSet resultSet;

        public SQL_SEL1403Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL1403Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL1403Unit> IEnumerable<SQL_SEL1403Unit>.GetEnumerator()
        {
            foreach (var i in this.Items)
                yield return i;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL1403Unit>).GetEnumerator();
        }

        public SQL_SEL1403(
                    SQL_SEL1403Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter =
                    new SqlDataAdapter(this.Query, this.Connection);

                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value =
                    this.parameters.TAIKAINO;

                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value =
                    this.parameters.KYOGINO;

                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value =
                    this.parameters.SUBNO;

                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value =
                    this.parameters.ROUNDNO;

                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value =
                    this.parameters.KUMINO;

                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value =
                    this.parameters.LANE;

                adapter.Fill(this.resultSet);

                var finalList = new List<SQL_SEL1403Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL1403Unit();
                        finalList.Add(unit);

                        unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);

                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);

                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);

                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);

                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);

                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);

                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);

                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);

                        unit.SEINEN = ConvertToString(row["SEINEN"]);

                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);

                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);

                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);

                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);

                        unit.KOJINSYOZOKUTINO = ConvertToInt32(row["KOJINSYOZOKUTINO"]);

                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                    }
                    this.Items = finalList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
