using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL011b : QueryEvaluator, IEnumerable<SQL_SEL011bUnit>
    {
        
        private SQL_SEL011bUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL011bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id
        {
            get
            {
                return "SQL_SEL011b";
            }
        }
        public override string Query
        {
            get
            {

                return "SELECT SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.SYUMOKUKANA,SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO, SM.BIKOU, SM.KONSEIFLG, ISNULL(SM.KONSEISYUMOKUSUU,0) AS KONSEISYUMOKUSU, ISNULL(KM.COUNT,0) AS KONSEICOUNT, ISNULL(SME.SYUMOKUMEI_E,'') AS SYUMOKUMEI_E, ISNULL(SME.SYUMOKUMEI_RYAKU_E,'') AS SYUMOKUMEI_RYAKU_E, ISNULL(SME.EXTEND1,0) AS EXTEND1 FROM TBL_SYUMOKU_MASTER AS SM LEFT OUTER JOIN (SELECT SM.SYUMOKUNO, COUNT(KONSEINO) AS COUNT FROM TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE SM.SYUMOKUNO = KM.SYUMOKUNO GROUP BY SM.SYUMOKUNO) AS KM ON SM.SYUMOKUNO = KM.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SM.SYUMOKUNO = SME.SYUMOKUNO ORDER BY SM.PRINTNO";
            }
        }

        protected DataSet resultSet;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SEL011bUnit this[int index]
        {
            get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL011bUnit> System.Collections.Generic.IEnumerable<SQL_SEL011bUnit>.GetEnumerator()
        {
            foreach (SQL_SEL011bUnit item in Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL011bUnit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                List<SQL_SEL011bUnit> newItems = new List<SQL_SEL011bUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL011bUnit unit = new SQL_SEL011bUnit();
                        newItems.Add(unit);
                        
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = ConvertToString(row["SYUMOKUKANA"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.BIKOU = ConvertToString(row["BIKOU"]);
                        unit.KONSEIFLG = ConvertToInt32(row["KONSEIFLG"]);
                        unit.KONSEISYUMOKUSU = ConvertToInt32(row["KONSEISYUMOKUSU"]);
                        unit.KONSEICOUNT = ConvertToInt32(row["KONSEICOUNT"]);
                        unit.SYUMOKUMEI_E = ConvertToString(row["SYUMOKUMEI_E"]);
                        unit.SYUMOKUMEI_RYAKU_E = ConvertToString(row["SYUMOKUMEI_RYAKU_E"]);
                        unit.EXTEND1 = ConvertToInt32(row["EXTEND1"]);
                    }
                    Items = newItems.ToArray();
                }

                /* 処理終了 */
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
