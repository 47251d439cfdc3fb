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
    public class SQL_SELa803 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa803Unit>, System.Collections.IEnumerable
    {
        private SQL_SELa803Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa803Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SELa803";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT B.COMMENTMEI,B.COMMENTRYAKU,A.KIROKU,A.SENSYUMEI,A.HIDUKE,A.SYOZOKUMEI,A.KOJINSYOZOKUTIMEI,A.SOKUTEI FROM TBL_REKIDAI AS A LEFT JOIN TBL_COMMENT AS B ON A.COMMENTNO = B.COMMENTNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND (A.SABUNO = @SABUNO OR (@SABUNO IS NULL AND A.SABUNO IS NULL)) ORDER BY B.PRINTNO";
            }
        }
        public SQL_SELa803Parameters Parameters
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
        public SQL_SELa803Unit[] Items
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
        public SQL_SELa803Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SELa803Unit> System.Collections.Generic.IEnumerable<SQL_SELa803Unit>.GetEnumerator()
        {
            foreach (SQL_SELa803Unit item in Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa803Unit>)(this)).GetEnumerator();
        }
        public SQL_SELa803(SQL_SELa803Parameters parameters)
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
                if (parameters.SABUNO.HasValue)
                {
                    prms.Add("@SABUNO", System.Data.SqlDbType.Int).Value = parameters.SABUNO;
                }
                else
                {
                    prms.Add("@SABUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(resultSet);
                List<SQL_SELa803Unit> units = new List<SQL_SELa803Unit>();
                if(resultSet.Tables.Count > 0)
                {
                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa803Unit unit = new SQL_SELa803Unit();
                        units.Add(unit);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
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
    public class SQL_SELa803Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private System.Nullable<int> SABUNO_;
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
        public System.Nullable<int> SABUNO
        {
            get
            {
                return this.SABUNO_;
            }
            set
            {
                this.SABUNO_ = value;
            }
        }
    }
}
#pragma warning restore 1591
