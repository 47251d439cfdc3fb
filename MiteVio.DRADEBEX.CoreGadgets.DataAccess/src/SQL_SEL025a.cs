namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL025a: QueryEvaluator, IEnumerable<SQL_SEL025aUnit>
    {
        private SQL_SEL025aParameters parameters;

        protected DataSet resultSet;

        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL025aUnit[] Items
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
                return "SQL_SEL025a";
            }
        }


        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS COUNT FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGISYA" +
                    "NO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOG" +
                    "ISYANO = @KYOGISYANO AND KYOGISYAFLG = 1 )";
            }
        }


        public SQL_SEL025aParameters Parameters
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


        public SQL_SEL025aUnit this[int index]
        {
            get { return Items[index]; }
        }


        #region IEnumerable<SQL_SEL025aUnit> Members
        IEnumerator<SQL_SEL025aUnit> IEnumerable<SQL_SEL025aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL025aUnit item in Items)
            {
                yield return item;
            }
        }
        #endregion


        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL025aUnit>)this).GetEnumerator();
        }
        #endregion


        public SQL_SEL025a(SQL_SEL025aParameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                if (this.parameters.KYOGISYANO.HasValue)
                {
                    parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                }
                else
                {
                    parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
                }

                adapter.Fill(this.resultSet);
                List<SQL_SEL025aUnit> items = new List<SQL_SEL025aUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL025aUnit item = new SQL_SEL025aUnit();
                        items.Add(item);
                        item.COUNT = ConvertToInt32(row["COUNT"]);
                    }

                    this.Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }


        private SQL_SEL025aUnit[] itemsField;
    }
    
    
    public class SQL_SEL025aParameters
    {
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


        public Nullable<int> KYOGISYANO
        {
            get
            {
                return this.KYOGISYANO_;
            }
            set
            {
                this.KYOGISYANO_ = value;
            }
        }


        private int TAIKAINO_;

        private Nullable<int> KYOGISYANO_;
    }
}
