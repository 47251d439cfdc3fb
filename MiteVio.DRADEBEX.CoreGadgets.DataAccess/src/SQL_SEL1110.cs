namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL1110 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1110Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1110Unit[] itemsField;
        
        private SQL_SEL1110Parameters parameters;
        
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1110Unit[] Items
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
                return "SQL_SEL1110";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT A.TAIKAINO,A.KYOGINO,A.SUBNO,A.ROUNDNO,B.SYUBETUNO, CAST(SUBSTRING(A.HIDUKE, 1, 4) + '-' + SUBSTRING(A.HIDUKE, 5, 2) + '-' + SUBSTRING(A.HIDUKE, 7, 2) AS DATETIME) AS KAISAIDATE, CAST(SUBSTRING(A.HIDUKE, 1, 4) + '-' + SUBSTRING(A.HIDUKE, 5, 2) + '-' + SUBSTRING(A.HIDUKE, 7, 2) + ' ' + SUBSTRING(A.KAISI, 1, 2) + ':' + SUBSTRING(A.KAISI, 3, 2) AS DATETIME) AS KAISHITIME, CAST(SUBSTRING(A.HIDUKE, 1, 4) + '-' + SUBSTRING(A.HIDUKE, 5, 2) + '-' + SUBSTRING(A.HIDUKE, 7, 2) + ' ' + SUBSTRING(A.SYOSYU, 1, 2) + ':' + SUBSTRING(A.SYOSYU, 3, 2) AS DATETIME) AS SYOSYUTIME, A.BASYO,B.KYOGIMEI AS KYOGINAME,C.SYUMOKUKUBUN,B.SEIBETUNO,A.ROUNDMEI AS ROUNDNAME,A.KUMISUU AS KUMICOUNT, (CASE WHEN A.TYAKUDORI = 0 AND A.PLUS = 0 THEN '-' WHEN A.PLUS = 0 THEN CAST(A.TYAKUDORI AS VARCHAR) ELSE CAST(A.TYAKUDORI AS VARCHAR) + '+' + CAST(A.PLUS AS VARCHAR) END) AS TYAKUJUN, A.ROLLCALLFLG,A.KYOGIFLG,A.KUMIWAKEFLG FROM TBL_ROUND A, TBL_KYOGI B, TBL_SYUMOKU_MASTER C WHERE A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND B.SYUMOKUNO = C.SYUMOKUNO AND A.TAIKAINO = @TAIKAINO ORDER BY CAST(SUBSTRING(A.HIDUKE, 1, 4) + '-' + SUBSTRING(A.HIDUKE, 5, 2) + '-' + SUBSTRING(A.HIDUKE, 7, 2) + ' ' + SUBSTRING(A.KAISI, 1, 2) + ':' + SUBSTRING(A.KAISI, 3, 2) AS DATETIME)";
            }
        }

        public SQL_SEL1110Parameters Parameters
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
        
        public SQL_SEL1110Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL1110Unit> IEnumerable<SQL_SEL1110Unit>.GetEnumerator()
        {
            foreach(SQL_SEL1110Unit unit in this.Items)
            {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1110Unit>)this).GetEnumerator();
        }

        public SQL_SEL1110(SQL_SEL1110Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter dataAdapter =
                    new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection sqlParams = selectCommand.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value =
                    this.parameters.TAIKAINO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SEL1110Unit> units = new List<SQL_SEL1110Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1110Unit unit = new SQL_SEL1110Unit();
                        units.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.KAISAIDATE = ConvertToDateTime(row["KAISAIDATE"]);
                        unit.KAISHITIME = ConvertToDateTime(row["KAISHITIME"]);
                        unit.SYOSYUTIME = ConvertToDateTime(row["SYOSYUTIME"]);
                        unit.BASYO = ConvertToString(row["BASYO"]);
                        unit.KYOGINAME = ConvertToString(row["KYOGINAME"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.ROUNDNAME = ConvertToString(row["ROUNDNAME"]);
                        unit.KUMICOUNT = ConvertToInt32(row["KUMICOUNT"]);
                        unit.TYAKUJUN = ConvertToString(row["TYAKUJUN"]);
                        unit.ROLLCALLFLG = ConvertToInt32(row["ROLLCALLFLG"]);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                    }
                    this.Items = units.ToArray();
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
