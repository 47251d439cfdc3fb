namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL150d : QueryEvaluator, IEnumerable<SQL_SEL150dUnit>
    {
        public override string Id
        {
            get
            {
                return "SQL_SEL150d";
            }
        }
        public override string Query
        {
            get
            {
                return "SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO ," +
                    "LANE, SOUJUN, KYOGISYANO FROM TBL_ORDER WHERE TAIKAINO" +
                    " = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO A" +
                    "ND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @" +
                    "LANE";
            }
        }
        
        private SQL_SEL150dParameters parameters;

        protected DataSet resultSet;

        private SQL_SEL150dUnit[] itemsField;

        public SQL_SEL150dParameters Parameters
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

        public SQL_SEL150dUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL150dUnit> IEnumerable<SQL_SEL150dUnit>.GetEnumerator()
        {
            foreach (var i in this.Items)
                yield return i;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL150dUnit>).GetEnumerator();
        }

        public SQL_SEL150d(
                    SQL_SEL150dParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter =
                    new SqlDataAdapter(this.Query, this.Connection);

                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value =
                    this.parameters.TAIKAINO;

                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value =
                    this.parameters.KYOGINO;

                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value =
                    this.parameters.SUBNO;

                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value =
                    this.parameters.ROUNDNO;

                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value =
                    this.parameters.KUMINO;

                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value =
                    this.parameters.LANE;

                adapter.Fill(this.resultSet);

                var finalList = new List<SQL_SEL150dUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL150dUnit();
                        finalList.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);

                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);

                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);

                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);

                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);

                        unit.LANE = ConvertToInt32(row["LANE"]);

                        unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);

                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    }
                    this.Items = finalList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL150dUnit[] Items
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

    public class SQL_SEL150dParameters
    {
        
        /// <summary>
        /// 大会コード
        /// </summary>
        private int TAIKAINO_;
        
        /// <summary>
        /// 競技コード
        /// </summary>
        private int KYOGINO_;
        
        /// <summary>
        /// サブコード
        /// </summary>
        private int SUBNO_;
        
        /// <summary>
        /// ラウンドNo
        /// </summary>
        private int ROUNDNO_;
        
        /// <summary>
        /// クミNO
        /// </summary>
        private int KUMINO_;
        
        /// <summary>
        /// レーン
        /// </summary>
        private int LANE_;
        
        /// <summary>
        /// 大会コード
        /// </summary>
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
        
        /// <summary>
        /// 競技コード
        /// </summary>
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
        
        /// <summary>
        /// サブコード
        /// </summary>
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
        
        /// <summary>
        /// ラウンドNo
        /// </summary>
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
        
        /// <summary>
        /// クミNO
        /// </summary>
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
        
        /// <summary>
        /// レーン
        /// </summary>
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
