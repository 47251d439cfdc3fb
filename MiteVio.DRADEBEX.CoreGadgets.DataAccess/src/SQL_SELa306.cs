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
    public class SQL_SELa306 : QueryEvaluator, IEnumerable<SQL_SELa306Unit> {
    
        private SQL_SELa306Parameters parameters;

        private SQL_SELa306Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa306Unit[] Items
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
                return "SQL_SELa306";
            }
        }
    
        public override string Query
        {
            get
            {
                return "SELECT B.SYUMOKUNO,B.LAPNO,B.ID,C.LAPMEI,C.LAPKANA,C.BIKOU FROM TBL_KYOGI AS A JOIN TBL_LAP AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_LAP_MASTER AS C ON B.LAPNO = C.LAPNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO ORDER BY B.ID";
            }
        }

        public SQL_SELa306Parameters Parameters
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

        public SQL_SELa306Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }


        #region IEnumerable<SQL_SELa306Unit> Members

        IEnumerator<SQL_SELa306Unit> IEnumerable<SQL_SELa306Unit>.GetEnumerator()
        {
            foreach (SQL_SELa306Unit unit in Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa306Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SELa306(SQL_SELa306Parameters parameters)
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

                da.Fill(this.resultSet);

                List<SQL_SELa306Unit> buffer = new List<SQL_SELa306Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELa306Unit unit = new SQL_SELa306Unit();
                        buffer.Add(unit);

                        unit.SYUMOKUNO = (int)ConvertToInt32(row["SYUMOKUNO"]);
                        unit.LAPNO = (int)ConvertToInt32(row["LAPNO"]);
                        unit.ID = (int)ConvertToInt32(row["ID"]);
                        unit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        unit.LAPKANA = ConvertToString(row["LAPKANA"]);
                        unit.BIKOU = ConvertToString(row["BIKOU"]);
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

    public class SQL_SELa306Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;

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

        public SQL_SELa306Parameters()
        {
        }
    }
}
