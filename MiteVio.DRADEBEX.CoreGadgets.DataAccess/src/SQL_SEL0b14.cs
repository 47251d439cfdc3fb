namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data.SqlClient;
    using System.Data;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b14 : QueryEvaluator, IEnumerable<SQL_SEL0b14Unit>
    {
		private SQL_SEL0b14Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0b14Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

        SQL_SEL0b14Parameters parameters;
        protected DataSet resultSet;

        public override string Id
        {
            get { return @"SQL_SEL0b14"; }
        }

        public override string Query
        {
            get { return @"SELECT KYOGINO FROM TBL_TAIKOU_KYOGI WHERE TAIKAINO = @TAIKAINO AND TAIKOSENNO = @TAIKOSENNO"; }
        }

        public SQL_SEL0b14Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0b14Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0b14Unit> Members

        IEnumerator<SQL_SEL0b14Unit> IEnumerable<SQL_SEL0b14Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0b14Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0b14Unit>).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b14(SQL_SEL0b14Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter sqlDA = new SqlDataAdapter(Query, Connection);
                SqlCommand command = sqlDA.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection collection = command.Parameters;
                collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                collection.Add("@TAIKOSENNO", SqlDbType.Int).Value = parameters.TAIKOSENNO;

                sqlDA.Fill(resultSet);

                List<SQL_SEL0b14Unit> units = new List<SQL_SEL0b14Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b14Unit unit = new SQL_SEL0b14Unit();
                        units.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b14Unit
    {
        private int kYOGINOField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }
    }
    
}
