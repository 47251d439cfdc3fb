#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa734 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa734Unit>, System.Collections.IEnumerable
    {
        private SQL_SELa734Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa734Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SELa734";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT D.KIROKU,B.SIGINO,B.KIROKU AS SIGIKIROKU,C.KYOGIFLG,D.EXTEND2 AS TOP8 FROM TBL_LANE AS A LEFT JOIN TBL_RESULT_SIGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KUMI AS C ON A.TAIKAINO = C.TAIKAINO AND A.KYOGINO = C.KYOGINO AND A.SUBNO = C.SUBNO AND A.ROUNDNO = C.ROUNDNO AND A.KUMINO = C.KUMINO LEFT JOIN TBL_RESULT AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE = D.LANE WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND A.KUMINO = @KUMINO AND A.LANE = @LANE ORDER BY B.SIGINO";
            }
        }
        public SQL_SELa734Parameters Parameters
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
        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa734Unit[] Items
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
        public SQL_SELa734Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SELa734Unit> System.Collections.Generic.IEnumerable<SQL_SELa734Unit>.GetEnumerator()
        {
            foreach (SQL_SELa734Unit item in Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa734Unit>)(this)).GetEnumerator();
        }
        public SQL_SELa734(SQL_SELa734Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection prms = selectCommand.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                prms.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                prms.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                dataAdapter.Fill(resultSet);
                List<SQL_SELa734Unit> units = new List<SQL_SELa734Unit>();
                if(resultSet.Tables.Count > 0)
                {
                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa734Unit unit = new SQL_SELa734Unit();
                        units.Add(unit);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SIGINO = ConvertToInt32(row["SIGINO"]);
                        unit.SIGIKIROKU = ConvertToDecimal(row["SIGIKIROKU"]);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        unit.TOP8 = ConvertToString(row["TOP8"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch(System.Exception)
            {
                throw;
            }
        }
    }
    public class SQL_SELa734Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }
        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }
        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }
    }
}
#pragma warning restore 1591
