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
    public class SQL_SEL120c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL120cUnit>
    {

        private SQL_SEL120cUnit[] itemsField;
        private SQL_SEL120cParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL120cUnit[] Items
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
            get { return "SQL_SEL120c"; }
        }

        public override string Query
        {
            get
            {
                return
                    "SELECT A.KOJINSYOZOKUTIMEI \n" +
                    ",A.KYOGISYAKANA \n" +
                    ",A.KYOGISYAMEI \n" +
                    ",KGE.KYOGISYAMEI_E \n" +
                    ",KGE.COUNTRY \n" +
                    ",A.KYOGISYANO \n" +
                    ",A.NUMBER1 \n" +
                    ",A.NUMBER2 \n" +
                    ",A.SEINEN \n" +
                    ",A.GAKUNEN \n" +
                    ",B.OPENFLG \n" +
                    ",B.KIROKU \n" +
                    ",C.SYOZOKUMEI \n" +
                    ",C.SYOZOKUKANA \n" +
                    ",SZE.SYOZOKUMEI_E \n" +
                    ",D.JYUNI \n" +
                    ",D.TOKUTEN \n" +
                    ",D.RCOMMENT \n" +
                    ",D.TOKUTENFLG \n" +
                    "FROM TBL_KYOGISYA AS A \n" +
                    "LEFT JOIN TBL_KYOGISYA_EXTE AS KGE " +
                    "  ON KGE.TAIKAINO = A.TAIKAINO " +
                    "  AND KGE.KYOGISYANO = A.KYOGISYANO \n" +
                    "LEFT JOIN TBL_SANKAKYOGI AS B \n" +
                    "	ON A.TAIKAINO = B.TAIKAINO \n" +
                    "	AND A.KYOGISYANO = B.KYOGISYANO \n" +
                    "LEFT JOIN TBL_SYOZOKU AS C \n" +
                    "	ON A.TAIKAINO = C.TAIKAINO \n" +
                    "	AND A.SYOZOKUNO1 = C.SYOZOKUNO \n" +
                    "LEFT JOIN TBL_SYOZOKU_EXTE AS SZE " +
                    "  ON SZE.TAIKAINO = C.TAIKAINO " +
                    "  AND SZE.SYOZOKUNO = C.SYOZOKUNO \n" +
                    "LEFT JOIN TBL_KONSEI_SYUKEI AS D \n" +
                    "	ON D.TAIKAINO = A.TAIKAINO \n" +
                    "	AND D.KYOGINO = B.KYOGINO \n" +
                    "	AND D.KYOGISYANO = A.KYOGISYANO \n" +
                    "WHERE A.TAIKAINO = @TAIKAINO \n" +
                    "	AND B.KYOGINO = @KYOGINO \n" +
                    "	AND NOT (B.KYOGISYANO IS NULL)";
            }
        }

        public SQL_SEL120cParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        public SQL_SEL120cUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL120cUnit> System.Collections.Generic.IEnumerable<SQL_SEL120cUnit>.GetEnumerator()
        {
            foreach (SQL_SEL120cUnit i in this.Items)
            {
                yield return i;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL120cUnit>).GetEnumerator();
        }

        public SQL_SEL120c(SQL_SEL120cParameters parameters)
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

                //-- クエリの実行と結果の取得
                // retrieve data
                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL120cUnit> ds = new System.Collections.Generic.List<SQL_SEL120cUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL120cUnit d = new SQL_SEL120cUnit();
                        ds.Add(d);

                        d.KOJINSYOZOKUTIMEI = ConvertToString(dr["KOJINSYOZOKUTIMEI"]);

                        d.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);

                        d.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);

                        d.KYOGISYAMEI_E = ConvertToString(dr["KYOGISYAMEI_E"]);

                        d.COUNTRY = ConvertToString(dr["COUNTRY"]);

                        d.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);

                        d.NUMBER1 = ConvertToString(dr["NUMBER1"]);

                        d.NUMBER2 = ConvertToInt32(dr["NUMBER2"]);

                        d.SEINEN = ConvertToString(dr["SEINEN"]);

                        d.GAKUNEN = ConvertToString(dr["GAKUNEN"]);

                        d.OPENFLG = ConvertToInt32(dr["OPENFLG"]);

                        d.KIROKU = ConvertToDecimal(dr["KIROKU"]);

                        d.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);

                        d.SYOZOKUKANA = ConvertToString(dr["SYOZOKUKANA"]);

                        d.SYOZOKUMEI_E = ConvertToString(dr["SYOZOKUMEI_E"]);

                        d.JYUNI = ConvertToInt32(dr["JYUNI"]);

                        d.TOKUTEN = ConvertToInt32(dr["TOKUTEN"]);

                        d.RCOMMENT = ConvertToString(dr["RCOMMENT"]);

                        d.TOKUTENFLG = ConvertToInt32(dr["TOKUTENFLG"]);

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
