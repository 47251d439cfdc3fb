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
    public class SQL_SEL0b15 : QueryEvaluator, IEnumerable<SQL_SEL0b15Unit>
    {
        SQL_SEL0b15Parameters parameters;
        protected DataSet resultSet;

        public override string Id
        {
            get { return @"SQL_SEL0b15"; }
        }

        public override string Query
        {
            get { return @"SELECT SYUBETUNO, SEIBETUNO FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"; }
        }

        public SQL_SEL0b15Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0b15Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0b15Unit> Members

        IEnumerator<SQL_SEL0b15Unit> IEnumerable<SQL_SEL0b15Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0b15Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0b15Unit>).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b15(SQL_SEL0b15Parameters parameters)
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
                collection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                sqlDA.Fill(resultSet);

                List<SQL_SEL0b15Unit> units = new List<SQL_SEL0b15Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b15Unit unit = new SQL_SEL0b15Unit();
                        units.Add(unit);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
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

		private SQL_SEL0b15Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0b15Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
    }

    public class SQL_SEL0b15Parameters
    {
        int TAIKAINO_;
        public int TAIKAINO { get { return this.TAIKAINO_; } set { this.TAIKAINO_ = value; } }

        int KYOGINO_;
        public int KYOGINO { get { return this.KYOGINO_; } set { this.KYOGINO_ = value; } }
    }
}
