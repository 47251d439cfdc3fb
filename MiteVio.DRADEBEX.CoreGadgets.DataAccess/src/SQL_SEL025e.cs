using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL025e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL025eUnit> {
        #region Private Member Variables
        protected System.Data.DataSet resultSet;
        #endregion

        private SQL_SEL025eUnit[] itemsField;
        #region Id Property
        public override string Id {
            get {
                return "SQL_SEL025e";
            }
        }
        #endregion
        #region Query Property
        public override string Query {
            get {
                return @"SELECT SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.SYUMOKUKANA, ISNULL(SME.SYUMOKUMEI_E,'') AS SYUMOKUMEI_E, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO, SM.KONSEIFLG, ISNULL(SM.KONSEISYUMOKUSUU,0) AS KONSEISYUMOKUSU, ISNULL(KM.COUNT,0) AS KONSEICOUNT FROM TBL_SYUMOKU_MASTER AS SM LEFT OUTER JOIN (SELECT SM.SYUMOKUNO, COUNT(KONSEINO) AS COUNT FROM TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE SM.SYUMOKUNO = KM.SYUMOKUNO GROUP BY SM.SYUMOKUNO) AS KM ON SM.SYUMOKUNO = KM.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SME.SYUMOKUNO = SM.SYUMOKUNO WHERE ISNULL(SM.KONSEISYUMOKUSUU,0) = ISNULL(KM.COUNT,0) ORDER BY SM.PRINTNO";
            }
        }
        #endregion
        #region ResultSet Property
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        #endregion
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL025eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SEL025eUnit this[int index] {
            get {
                return Items[index];
            }
        }
        #region IEnumerable<SQL_SEL025eUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL025eUnit> System.Collections.Generic.IEnumerable<SQL_SEL025eUnit>.GetEnumerator() {
            foreach (var item in Items)
                yield return item;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL025eUnit>)this).GetEnumerator();
        }

        #endregion
        #region ExecuteQuery()
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter da
                    = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                da.SelectCommand.Transaction = this.Transaction;
                da.Fill(resultSet);
                var result = new System.Collections.Generic.List<SQL_SEL025eUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL025eUnit result1 = new SQL_SEL025eUnit();
                        result.Add(result1);
                        result1.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        result1.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        result1.SYUMOKUKANA = ConvertToString(row["SYUMOKUKANA"]);
                        result1.SYUMOKUMEI_E = ConvertToString(row["SYUMOKUMEI_E"]);
                        result1.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        result1.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        result1.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        result1.KONSEIFLG = ConvertToInt32(row["KONSEIFLG"]);
                        result1.KONSEISYUMOKUSU = ConvertToInt32(row["KONSEISYUMOKUSU"]);
                        result1.KONSEICOUNT = ConvertToInt32(row["KONSEICOUNT"]);
                    }
                    this.Items = result.ToArray();
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }
        #endregion
    }
}
