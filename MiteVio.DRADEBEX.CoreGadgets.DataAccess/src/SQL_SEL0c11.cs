namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0c11 : QueryEvaluator, IEnumerable<SQL_SEL0c11Unit>
    {
        private SQL_SEL0c11Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0c11Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0c11";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT R.TAIKAINO, R.KYOGINO, R.SUBNO, R.ROUNDNO, R.ROUNDMEI, R.HIDUKE, K.KYOGIMEI, K.KYOGIKANA, '' AS SUBMEI, 
		'' AS SUBKANA, SM.PRINTNO, SB.PRINTNO, 0 AS ID, K.SEIBETUNO, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN,
		0 AS SUBSYUMOKUKUBUN, 0 AS SUBKIROKUKUBUN, R.KUMIWAKEFLG, KU.KUMINO, KU.KYOGIFLG, SB.SYUBETUMEI
FROM TBL_ROUND AS R LEFT OUTER JOIN
     TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO, 
		TBL_SYUMOKU_MASTER AS SM, 
		TBL_SYUBETU AS SB,
		TBL_KUMI AS KU
WHERE K.TAIKAINO = @TAIKAINO AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO
  AND R.SUBNO = 0
	AND R.TAIKAINO = KU.TAIKAINO AND R.KYOGINO = KU.KYOGINO AND R.SUBNO = KU.SUBNO AND R.ROUNDNO = KU.ROUNDNO AND K.GATTAIFLG <> 1
UNION

SELECT R.TAIKAINO, R.KYOGINO, R.SUBNO, R.ROUNDNO, R.ROUNDMEI, R.HIDUKE, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMOKUMEI AS SUBMEI, 
		SM.SYUMOKUKANA AS SUBKANA, SM2.PRINTNO, SB.PRINTNO, KM.ID, K.SEIBETUNO, SM2.SYUMOKUKUBUN, SM2.KIROKUKUBUN, SM.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, 
		SM.KIROKUKUBUN AS SUBKIROKUKUBUN, R.KUMIWAKEFLG, KU.KUMINO, KU.KYOGIFLG, SB.SYUBETUMEI
FROM TBL_ROUND AS R LEFT OUTER JOIN
     TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO, 
		TBL_SYUMOKU_MASTER AS SM, 
		TBL_SYUBETU AS SB,
		TBL_KONSEI_MASTER AS KM, 
		TBL_SYUMOKU_MASTER AS SM2,
		TBL_KUMI AS KU
WHERE K.TAIKAINO = @TAIKAINO AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM2.SYUMOKUNO AND K.SYUMOKUNO = KM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO
  AND KM.KONSEINO = SM.SYUMOKUNO AND R.SUBNO = KM.KONSEINO
  AND R.SUBNO <> 0
	AND R.TAIKAINO = KU.TAIKAINO AND R.KYOGINO = KU.KYOGINO AND R.SUBNO = KU.SUBNO AND R.ROUNDNO = KU.ROUNDNO AND K.GATTAIFLG <> 1
	ORDER BY SB.PRINTNO, K.SEIBETUNO, SM.PRINTNO, ID , R.ROUNDNO, KU.KUMINO";
            }
        }

        public SQL_SEL0c11Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0c11Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL0c11Unit> IEnumerable<SQL_SEL0c11Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0c11Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0c11Unit>)this).GetEnumerator();
        }

        public SQL_SEL0c11(SQL_SEL0c11Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);

                // Get a reference to the SelectCommand
                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection sqlParams = selectCommand.Parameters; ;

                // Add select parameters
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                // Fill the DataSet
                adapter.Fill(resultSet);

                List<SQL_SEL0c11Unit> itemList = new List<SQL_SEL0c11Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0c11Unit item = new SQL_SEL0c11Unit();
                        itemList.Add(item);
                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.HIDUKE = ConvertToString(row["HIDUKE"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        item.SUBMEI = ConvertToString(row["SUBMEI"]);
                        item.SUBKANA = ConvertToString(row["SUBKANA"]);
                        item.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        item.PRINTNO1 = ConvertToInt32(row["PRINTNO1"]);
                        item.ID = ConvertToInt32(row["ID"]);
                        item.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        item.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                        item.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
                        item.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        item.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
                    }

                    Items = itemList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c11Unit[] Items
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
    }

    public class SQL_SEL0c11Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
