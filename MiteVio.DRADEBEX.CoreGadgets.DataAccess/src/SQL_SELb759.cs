using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SELb759 : QueryEvaluator, IEnumerable<SQL_SELb759Unit>
    {
        SQL_SELb759Parameters parameters;
        protected DataSet resultSet;
        private SQL_SELb759Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELb759";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT KEKKA.KYOGISEISIKI
     , KEKKA.KYOGIMEI
     , KEKKA.KYOGINO
     , KEKKA.SYUMOKUKUBUN
     , KEKKA.UCHIWAKE_SYUMOKUNO
     , CASE
       WHEN (KEKKA.UCHIWAKE_SYUMOKUNO > 0) AND (KEKKA.SYUMOKUNO = KEKKA.UCHIWAKE_SYUMOKUNO)
       THEN 1
       ELSE 0
       END AS KONSEI_OYA_FLAG
     , CASE
       WHEN (KEKKA.UCHIWAKE_SYUMOKUNO > 0) AND (KEKKA.SYUMOKUNO != KEKKA.UCHIWAKE_SYUMOKUNO)
       THEN 1
       ELSE 0
       END AS KONSEI_KO_FLAG
     , KEKKA.SYUBETUNO
     , KEKKA.SEIBETSUKB
     , KEKKA.KIROKUKUBUN
FROM ( SELECT KEKKA_MOTO.KYOGISEISIKI
     , KEKKA_MOTO.KYOGIMEI
     , KEKKA_MOTO.KYOGINO
     , KEKKA_MOTO.SYUMOKUKUBUN
     , KEKKA_MOTO.SYUBETUNO
     , KEKKA_MOTO.SEIBETSUKB
     , KEKKA_MOTO.KIROKUKUBUN
     , KEKKA_MOTO.SYUMOKUNO
     , CASE
       WHEN KEKKA_MOTO.SYUMOKUKUBUN = 8
       THEN KEKKA_MOTO.SYUMOKUMEI
       ELSE '' END AS UCHIWAKE_KYOUGIMEI
     , CASE
       WHEN KEKKA_MOTO.SYUMOKUKUBUN = 8
       THEN KEKKA_MOTO.SYUMOKUNO
       ELSE 0 END AS UCHIWAKE_SYUMOKUNO
     , KEKKA_MOTO.SM_PRINTNO
     , KEKKA_MOTO.SY_PRINTNO
     , 1 AS MOTOFLAG
FROM (
      SELECT KEKKA_1.KYOGISEISIKI
           , KEKKA_1.KYOGIMEI
           , KEKKA_1.KYOGINO
           , SM.SYUMOKUKUBUN
           , KEKKA_1.SYUBETUNO
           , KEKKA_1.SEIBETSUKB
           , SM.KIROKUKUBUN
           , SM.PRINTNO AS SM_PRINTNO
           , SY.PRINTNO AS SY_PRINTNO
           , SM.SYUMOKUMEI
           , SM.SYUMOKUNO
      FROM (
            SELECT KG.KYOGISEISIKI
                 , KG.KYOGIMEI
                 , KG.KYOGINO
                 , KG.SYUMOKUNO
                 , KG.SYUBETUNO
                 , 1 AS SEIBETSUKB
            FROM TBL_KYOGI KG
            WHERE KG.SEIBETUNO IN (1, 3)
            AND KG.TAIKAINO = @TAIKAINO
            UNION ALL
            SELECT KG.KYOGISEISIKI
                 , KG.KYOGIMEI
                 , KG.KYOGINO
                 , KG.SYUMOKUNO
                 , KG.SYUBETUNO
                 , 2 AS SEIBETSUKB
            FROM TBL_KYOGI KG
            WHERE KG.SEIBETUNO IN (2, 3)
            AND KG.TAIKAINO = @TAIKAINO
           ) KEKKA_1
      INNER JOIN TBL_SYUMOKU_MASTER SM ON KEKKA_1.SYUMOKUNO = SM.SYUMOKUNO
      INNER JOIN TBL_SYUBETU SY ON KEKKA_1.SYUBETUNO = SY.SYUBETUNO
    ) KEKKA_MOTO
) KEKKA
ORDER BY KEKKA.SEIBETSUKB
       , KEKKA.SM_PRINTNO
       , KEKKA.SY_PRINTNO
       , KEKKA.MOTOFLAG DESC";
            }
        }
        public SQL_SELb759Parameters Parameters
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
        public SQL_SELb759Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable メンバ

        IEnumerator<SQL_SELb759Unit> IEnumerable<SQL_SELb759Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb759Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb759(SQL_SELb759Parameters parameters)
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
                command.Transaction = Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(resultSet);
                var list = new List<SQL_SELb759Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var item = new SQL_SELb759Unit();
                        list.Add(item);
                        item.KYOGISEISIKI = ConvertToString(row["KYOGISEISIKI"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.UCHIWAKE_SYUMOKUNO = ConvertToInt32(row["UCHIWAKE_SYUMOKUNO"]);
                        item.KONSEI_OYA_FLAG = ConvertToInt32(row["KONSEI_OYA_FLAG"]);
                        item.KONSEI_KO_FLAG = ConvertToInt32(row["KONSEI_KO_FLAG"]);
                        item.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        item.SEIBETSUKB = ConvertToInt32(row["SEIBETSUKB"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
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
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb759Unit[] Items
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

    public class SQL_SELb759Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
