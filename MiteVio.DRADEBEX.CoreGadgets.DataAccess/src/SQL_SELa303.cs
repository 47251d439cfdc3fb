namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("", Namespace="", IsNullable=false)]
    public class SQL_SELa303 : QueryEvaluator, IEnumerable<SQL_SELa303Unit> {
    
        private SQL_SELa303Parameters parameters;

        private SQL_SELa303Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa303Unit[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SELa303";
            }
        }
    
        public override string Query
        {
            get
            {
                return "SELECT A.REKIDAINO,B.COMMENTMEI,B.COMMENTRYAKU,A.KIROKU,A.SENSYUMEI,A.HIDUKE,A.SYOZOKUMEI,A.KOJINSYOZOKUTIMEI,A.SOKUTEI FROM TBL_REKIDAI AS A LEFT JOIN TBL_COMMENT AS B ON A.COMMENTNO = B.COMMENTNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND (A.SABUNO = @SABUNO OR (@SABUNO IS NULL AND A.SABUNO IS NULL)) ORDER BY B.PRINTNO";
            }
        }

        public SQL_SELa303Parameters Parameters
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

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa303Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }


        #region IEnumerable<SQL_SELa303Unit> Members

        IEnumerator<SQL_SELa303Unit> IEnumerable<SQL_SELa303Unit>.GetEnumerator()
        {
            foreach (SQL_SELa303Unit unit in Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa303Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SELa303(SQL_SELa303Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlParameterCollection parameters = da.SelectCommand.Parameters;

                da.SelectCommand.Transaction = this.Transaction;


                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                if (this.parameters.SABUNO.HasValue)
                {
                    parameters.Add("@SABUNO", SqlDbType.Int).Value = (int)(this.parameters.SABUNO);
                }
                else
                {
                    parameters.Add("@SABUNO", SqlDbType.Int).Value = DBNull.Value;
                }

                da.Fill(this.resultSet);

                List<SQL_SELa303Unit> buffer = new List<SQL_SELa303Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELa303Unit unit = new SQL_SELa303Unit();
                        buffer.Add(unit);

                        unit.REKIDAINO = (int)ConvertToInt32(row["REKIDAINO"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SOKUTEI = (int)ConvertToInt32(row["SOKUTEI"]);
                    }
                    this.Items = buffer.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

    }

    public class SQL_SELa303Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private Nullable<int> SABUNO_;

        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }

        public Nullable<int> SABUNO
        {
            get
            {
                return SABUNO_;
            }
            set
            {
                SABUNO_ = value;
            }
        }

        public SQL_SELa303Parameters()
        {
        }
    }
}
