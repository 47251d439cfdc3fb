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
    public class SQL_SEL0b18 : QueryEvaluator, IEnumerable<SQL_SEL0b18Unit>
    {
        SQL_SEL0b18Parameters parameters;
        protected DataSet resultSet;

        public override string Id
        {
            get { return @"SQL_SEL0b18"; }
        }

        public override string Query
        {
            get { return @"SELECT SYUBETUMEI, SYUBETUKANA, PRINTNO FROM TBL_SYUBETU WHERE SYUBETUNO = @SYUBETUNO"; }
        }

        public SQL_SEL0b18Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0b18Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0b18Unit> Members

        IEnumerator<SQL_SEL0b18Unit> IEnumerable<SQL_SEL0b18Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0b18Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0b18Unit>).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b18(SQL_SEL0b18Parameters parameters)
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
                collection.Add("@SYUBETUNO", SqlDbType.Int).Value = parameters.SYUBETUNO;

                sqlDA.Fill(resultSet);

                List<SQL_SEL0b18Unit> units = new List<SQL_SEL0b18Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b18Unit unit = new SQL_SEL0b18Unit();
                        units.Add(unit);
                        unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
                        unit.SYUBETUKANA = ConvertToString(row["SYUBETUKANA"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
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

		private SQL_SEL0b18Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0b18Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
    }

    public class SQL_SEL0b18Parameters
    {
        int SYUBETUNO_;
        public int SYUBETUNO { get { return this.SYUBETUNO_; } set { this.SYUBETUNO_ = value; } }
    }
}
