namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    public class SQL_SELa739 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa739Unit>, System.Collections.IEnumerable
    {
        
        private SQL_SELa739Unit[] itemsField;
        
        private SQL_SELa739Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa739Unit[] Items {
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
                return "SQL_SELa739";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TEAM_EKIDEN.TAIKAINO, TEAM_EKIDEN.KYOGINO, TEAM_EKIDEN.SUBNO, TEAM_EKIDEN.ROUNDNO, TEAM_EKIDEN.KUMINO, TEAM_EKIDEN.LANE, TEAM_EKIDEN.TEAMNO , TEAM_EKIDEN.TEAMMEI , TEAM_EKIDEN.LAPNO, CONVERT(INT, TEAM_EKIDEN.TUKAKIROKUJUNI) AS TUKAKIROKUJUNI, TEAM_EKIDEN.KUKANKIROKU, TEAM_EKIDEN.SYUKKETU, TEAM_EKIDEN.OPENFLG, TEAM_EKIDEN.SIGINO FROM VW_RESULTLIST_EKIDEN_KYOGISYA TEAM_EKIDEN INNER JOIN ( SELECT RESULT_LAP.TAIKAINO, RESULT_LAP.KYOGINO, RESULT_LAP.SUBNO, RESULT_LAP.ROUNDNO, RESULT_LAP.KUMINO, MAX(RESULT_LAP.LAPNO) AS LAPNO FROM TBL_RESULT_LAP AS RESULT_LAP WHERE RESULT_LAP.TAIKAINO = @TAIKAINO AND RESULT_LAP.KYOGINO = @KYOGINO AND RESULT_LAP.SUBNO = @SUBNO AND RESULT_LAP.ROUNDNO = @ROUNDNO AND RESULT_LAP.KYOGIFLG2 = @KYOGIFLG2 GROUP BY RESULT_LAP.TAIKAINO, RESULT_LAP.KYOGINO, RESULT_LAP.SUBNO, RESULT_LAP.ROUNDNO, RESULT_LAP.KUMINO ) RESULT_LAP ON TEAM_EKIDEN.TAIKAINO = RESULT_LAP.TAIKAINO AND TEAM_EKIDEN.KYOGINO = RESULT_LAP.KYOGINO AND TEAM_EKIDEN.SUBNO = RESULT_LAP.SUBNO AND TEAM_EKIDEN.ROUNDNO = RESULT_LAP.ROUNDNO AND TEAM_EKIDEN.KUMINO = RESULT_LAP.KUMINO AND TEAM_EKIDEN.LAPNO = RESULT_LAP.LAPNO WHERE TEAM_EKIDEN.TAIKAINO = @TAIKAINO AND TEAM_EKIDEN.KYOGINO = @KYOGINO AND TEAM_EKIDEN.SUBNO = @SUBNO AND TEAM_EKIDEN.ROUNDNO = @ROUNDNO AND TEAM_EKIDEN.SIGINO % 2 <= 0 ORDER BY CONVERT(INT, TEAM_EKIDEN.TUKAKIROKUJUNI), TEAMNO";
            }
        }

        public SQL_SELa739Parameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa739Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        // System.Collections.Generic.IEnumerator<SQL_SELa739Unit> を返す反復子です。
        System.Collections.Generic.IEnumerator<SQL_SELa739Unit> System.Collections.Generic.IEnumerable<SQL_SELa739Unit>.GetEnumerator()
        {
            foreach (SQL_SELa739Unit currentRecord in this.Items)
            {
                yield return currentRecord;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa739Unit>).GetEnumerator();
        }

        public SQL_SELa739(SQL_SELa739Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter SQL_SELa739Adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);

                SQL_SELa739Adapter.SelectCommand.Transaction = this.Transaction;

                SqlParameterCollection SQL_SELa739Parameters = SQL_SELa739Adapter.SelectCommand.Parameters;

                SQL_SELa739Parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                SQL_SELa739Parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                SQL_SELa739Parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                SQL_SELa739Parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                if (parameters.KYOGIFLG2.HasValue)
                {
                    SQL_SELa739Parameters.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG2;
                }
                else
                {
                    SQL_SELa739Parameters.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }

                SQL_SELa739Adapter.Fill(resultSet);
                
                List<SQL_SELa739Unit> itemList = new List<SQL_SELa739Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow currentRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa739Unit SQL_SELa739unit = new SQL_SELa739Unit();

                        itemList.Add(SQL_SELa739unit);

                        SQL_SELa739unit.TAIKAINO	= ConvertToInt32(currentRow["TAIKAINO"]);
						SQL_SELa739unit.KYOGINO	= ConvertToInt32(currentRow["KYOGINO"]);
						SQL_SELa739unit.SUBNO	= ConvertToInt32(currentRow["SUBNO"]);
						SQL_SELa739unit.ROUNDNO	= ConvertToInt32(currentRow["ROUNDNO"]);
						SQL_SELa739unit.KUMINO	= ConvertToInt32(currentRow["KUMINO"]);
						SQL_SELa739unit.LANE	= ConvertToInt32(currentRow["LANE"]);
						SQL_SELa739unit.TEAMNO	= ConvertToInt32(currentRow["TEAMNO"]);
						SQL_SELa739unit.TEAMMEI	= ConvertToString(currentRow["TEAMMEI"]);
						SQL_SELa739unit.LAPNO	= ConvertToInt32(currentRow["LAPNO"]);
						SQL_SELa739unit.TUKAKIROKUJUNI	= ConvertToInt32(currentRow["TUKAKIROKUJUNI"]);
						SQL_SELa739unit.KUKANKIROKU	= ConvertToDecimal(currentRow["KUKANKIROKU"]);
						SQL_SELa739unit.SYUKKETU	= ConvertToInt32(currentRow["SYUKKETU"]);
						SQL_SELa739unit.OPENFLG	= ConvertToInt32(currentRow["OPENFLG"]);
						SQL_SELa739unit.SIGINO = ConvertToInt32(currentRow["SIGINO"]);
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
    }
}
