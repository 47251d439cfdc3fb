namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf002 : QueryEvaluator, IEnumerable<SQL_SELf002Unit>
    {
        #region Static attributes

            private SQL_SELf002Unit[] itemsField;

            protected DataSet resultSet;

        #endregion
    
        #region Static properties

            [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SELf002Unit[] Items
            {
	            get { return this.itemsField; }
	            set { this.itemsField = value; }
            }

        #endregion

        #region Static overrides

            public override string Id
            {
                get { return "SQL_SELf002"; }
            }

            public override string Query
            {
                get { return "SELECT MAX(STATUS) AS GROUPNO FROM TBL_PRINT"; }
            }

        #endregion

        #region Execution related

            public DataSet ResultSet { get { return resultSet; } }

            public override int ExecuteQuery()
            {
                this.resultSet = new DataSet();

                try
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                    da.SelectCommand.Transaction = this.Transaction;

                    da.Fill(this.resultSet);

                    List<SQL_SELf002Unit> lst = new List<SQL_SELf002Unit>();
                    if (this.resultSet.Tables.Count > 0)
                    {
                        foreach (DataRow dr in this.resultSet.Tables[0].Rows)
                        {
                            SQL_SELf002Unit unit = new SQL_SELf002Unit();
                            lst.Add(unit);
                            
                            unit.GROUPNO = ConvertToInt32(dr["GROUPNO"]);
                        }

                        this.Items = lst.ToArray();
                    }


                    return 0;
                }
                catch(Exception)
                {
                    throw;
                }
            }

            public SQL_SELf002Unit this[int index]
            {
                get { return this.Items[index]; }
            }

            // Implement the interface IEnumerable, which implies implementing
            //   both the generic version of GetEnumerator and
            //   the nongeneric version, which has no parameters.

            IEnumerator<SQL_SELf002Unit> IEnumerable<SQL_SELf002Unit>.GetEnumerator()
            {
                foreach (SQL_SELf002Unit unit in this.Items)
                    yield return unit;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<SQL_SELf002Unit>)this).GetEnumerator();
            }

        #endregion
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf002Unit
    {
        private int gROUPNOField;
        
        private bool gROUPNOFieldSpecified;


        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GROUPNO
        {
            get { return this.gROUPNOField; }
            set { this.gROUPNOField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GROUPNOSpecified
        {
            get { return this.gROUPNOFieldSpecified; }
            set { this.gROUPNOFieldSpecified = value; }
        }
    }
}
