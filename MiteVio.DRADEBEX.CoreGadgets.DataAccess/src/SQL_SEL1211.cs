using System.Data.SqlClient;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1211 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1211Unit>
    {

        private SQL_SEL1211Unit[] itemsField;
        private SQL_SEL1211Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1211Unit[] Items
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
            get { return "SQL_SEL1211"; }
        }

        public override string Query
        {
            get
            {
                return
                @"SELECT KEKKA_LN.TAIKAINO
                        ,KEKKA_LN.KYOGINO
                        ,KEKKA_LN.SUBNO
                        ,KEKKA_LN.ROUNDNO
                        ,KEKKA_LN.KUMINO
                        ,KEKKA_LN.LANE
                        ,RS.SIGINO
                        ,RS.KIROKU
                        ,RS.EXTEND1 AS KAZE
                FROM (
                    SELECT LN.TAIKAINO
                            ,LN.KYOGINO
                            ,LN.SUBNO
                            ,LN.ROUNDNO
                            ,LN.KUMINO
                            ,LN.LANE
                    FROM TBL_LANE LN
                    WHERE LN.TAIKAINO = @TAIKAINO
                        AND LN.KYOGINO = @KYOGINO
                        AND LN.SUBNO = @SUBNO
                        AND LN.ROUNDNO = @ROUNDNO
                        AND (@KYOGISYANO IS NULL OR LN.KYOGISYANO = @KYOGISYANO)
                    ) KEKKA_LN
                INNER JOIN TBL_RESULT_SIGI RS ON KEKKA_LN.TAIKAINO = RS.TAIKAINO
                    AND KEKKA_LN.KYOGINO = RS.KYOGINO
                    AND KEKKA_LN.SUBNO = RS.SUBNO
                    AND KEKKA_LN.ROUNDNO = RS.ROUNDNO
                    AND KEKKA_LN.KUMINO = RS.KUMINO
                    AND KEKKA_LN.LANE = RS.LANE
                WHERE RS.EXTEND1 IS NOT NULL
                    AND RS.EXTEND1 != ''
                ORDER BY RS.TAIKAINO
                        ,RS.KYOGINO
                        ,RS.SUBNO
                        ,RS.ROUNDNO
                        ,RS.KUMINO
                        ,RS.LANE
                        ,CONVERT(FLOAT, REPLACE(RS.EXTEND1, '+', '')) DESC
                        ,RS.SIGINO";
            }
        }

        public SQL_SEL1211Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        public SQL_SEL1211Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1211Unit> System.Collections.Generic.IEnumerable<SQL_SEL1211Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1211Unit i in this.Items)
            {
                yield return i;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1211Unit>).GetEnumerator();
        }

        public SQL_SEL1211(SQL_SEL1211Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                //-- クエリの設定
                // Set Data-Adapter
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cm = da.SelectCommand;
                cm.Transaction = this.Transaction;
                SqlParameterCollection pc = cm.Parameters;

                //-- パラメータの設定
                pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                pc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                pc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                pc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                //競技者のパラメータはある場合と無い場合がある
                if (parameters.KYOGISYANO.HasValue == true)
                {
                    pc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                }
                else
                {
                    pc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                //-- クエリの実行と結果の取得
                // retrieve data
                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1211Unit> ds = new System.Collections.Generic.List<SQL_SEL1211Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1211Unit d = new SQL_SEL1211Unit();
                        ds.Add(d);

                        d.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);

                        d.KYOGINO = ConvertToInt32(dr["KYOGINO"]);

                        d.SUBNO = ConvertToInt32(dr["SUBNO"]);

                        d.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);

                        d.KUMINO = ConvertToInt32(dr["KUMINO"]);

                        d.LANE = ConvertToInt32(dr["LANE"]);

                        d.SIGINO = ConvertToInt32(dr["SIGINO"]);

                        d.KIROKU = ConvertToDecimal(dr["KIROKU"]);

                        d.KAZE = ConvertToString(dr["KAZE"]);
                    }
                    this.Items = ds.ToArray();
                }

                return 0;
            }
            //Any errors are to be reported to the caller
            catch (Exception)
            { throw; }
        }
    }

}
