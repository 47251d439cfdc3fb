using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1914 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1914Unit>
    {
        
        private SQL_SEL1914Unit[] itemsField;
        
        private SQL_SEL1914Parameters parameters;
        
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1914Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL1914"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT
                P.PRINTNO,
                P.TYPENO,
                P.KINOUNO,
                P.STATUS,
                P.TAIKAINO,
                P.KYOGINO,
                P.SUBNO,
                P.ROUNDNO,
                P.KUMINO,
                P.KUKANNO,
                P.CYOHYOFLG,
                P.UPDATE_DATE,
                T.TAIKAIMEI,
                K.KYOGIMEI,
                CASE WHEN
                    P.SUBNO != 0 AND S.SYUMOKUKUBUN = 8
                THEN
                    K.KYOGIMEI + ' ' + SK.SYUMOKUMEI
                WHEN
                    P.SUBNO = 0 AND S.SYUMOKUKUBUN IN ('9','10') AND KUKANNO != 0
                THEN
                    K.KYOGIMEI + ' ' + '第' + CAST(KUKANNO AS VARCHAR) + '関門'
                WHEN
                    P.SUBNO = 0 AND S.SYUMOKUKUBUN = 11  AND KUKANNO != 0
                THEN
                    K.KYOGIMEI + ' ' + '第' + CAST(KUKANNO AS VARCHAR) + '中継所'
                ELSE
                     K.KYOGIMEI END
                AS KYOGIMEI_DISP,
                R.ROUNDMEI,
                KY.KYOGISYAMEI,
                CASE WHEN
                   P.SUBNO = 0 AND S.SYUMOKUKUBUN = 11  AND KUKANNO != 0
                THEN
                    P.KYOGISYANO
                WHEN
                     KY.NUMBER1 != NULL
                THEN
                    KY.NUMBER1 + KY.NUMBER2
                ELSE
                    NUMBER2
                END AS NUMBER,
                P.BACKUPFILEMEI,
                P.TABLETMEI
            FROM TBL_PRINT_OBSERVER P
            LEFT JOIN TBL_TAIKAI T ON P.TAIKAINO = T.TAIKAINO
            LEFT JOIN TBL_KYOGI K ON P.TAIKAINO = K.TAIKAINO AND P.KYOGINO = K.KYOGINO
            LEFT JOIN TBL_ROUND R ON P.TAIKAINO = R.TAIKAINO AND P.KYOGINO = R.KYOGINO AND P.SUBNO = R.SUBNO AND P.ROUNDNO = R.ROUNDNO
            LEFT JOIN TBL_SYUMOKU_MASTER S  ON P.TAIKAINO = T.TAIKAINO AND K.SYUMOKUNO = S.SYUMOKUNO
            LEFT JOIN TBL_SYUMOKU_MASTER SK  ON P.TAIKAINO = T.TAIKAINO AND P.SUBNO = SK.SYUMOKUNO
            LEFT JOIN TBL_KYOGISYA KY ON P.TAIKAINO = KY.TAIKAINO AND P.KYOGISYANO = KY.KYOGISYANO
            WHERE P.TAIKAINO IN(SELECT TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 1) AND (P.TYPENO & @TYPENO) != 0 ORDER BY PRINTNO;
";
            }
        }

        public SQL_SEL1914Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1914Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1914Unit> System.Collections.Generic.IEnumerable<SQL_SEL1914Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1914Unit>).GetEnumerator();
        }

        public SQL_SEL1914(SQL_SEL1914Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
           
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameterCollection = command.Parameters;
                if (parameters.TYPENO.HasValue) { parameterCollection.Add("@TYPENO", SqlDbType.Int).Value = parameters.TYPENO; } else { parameterCollection.Add("@TYPENO", SqlDbType.Int).Value = DBNull.Value; }
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL1914Unit> items = new System.Collections.Generic.List<SQL_SEL1914Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1914Unit newUnit = new SQL_SEL1914Unit();
                        items.Add(newUnit);
                        newUnit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        newUnit.TYPENO = QueryEvaluator.ConvertToInt32(row["TYPENO"]);
                        newUnit.KINOUNO = QueryEvaluator.ConvertToInt32(row["KINOUNO"]);
                        newUnit.STATUS = QueryEvaluator.ConvertToInt32(row["STATUS"]);
                        newUnit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        newUnit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        newUnit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        newUnit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        newUnit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        newUnit.KUKANNO = QueryEvaluator.ConvertToInt32(row["KUKANNO"]);
                        newUnit.CYOHYOFLG = QueryEvaluator.ConvertToInt32(row["CYOHYOFLG"]);
                        newUnit.UPDATE_DATE = QueryEvaluator.ConvertToDateTime(row["UPDATE_DATE"]);
                        newUnit.TAIKAIMEI = QueryEvaluator.ConvertToString(row["TAIKAIMEI"]);
                        newUnit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        newUnit.KYOGIMEI_DISP = QueryEvaluator.ConvertToString(row["KYOGIMEI_DISP"]);
                        newUnit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        newUnit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        newUnit.NUMBER = QueryEvaluator.ConvertToInt32(row["NUMBER"]);
                        newUnit.BACKUPFILEMEI = QueryEvaluator.ConvertToString(row["BACKUPFILEMEI"]);
                        newUnit.TABLETMEI = QueryEvaluator.ConvertToString(row["TABLETMEI"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
