using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class SQL_SELb712: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb712Unit>, System.Collections.IEnumerable
    {
        private SQL_SELb712Parameters parameters;
        private SQL_SELb712Unit[] itemsField;

        protected System.Data.DataSet resultSet;

        public override string Id
        {
            get
            {
                return "SQL_SELb712";
            }
        }
        public override string Query
        {
            get
            {
                return "SELECT COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO FROM TBL_COMMENT WHERE COMMENTNO = @COMMENTNO ORDER BY COMMENTNO, PRINTNO";
            }
        }

        public SQL_SELb712Parameters Parameters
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
                return resultSet;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public SQL_SELb712Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb712Unit> System.Collections.Generic.IEnumerable<SQL_SELb712Unit>.GetEnumerator()
        {
            for (int i = 0; i < this.Items.Length; ++i) yield return this.Items[i];
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb712Unit>)this).GetEnumerator();
        }

        public SQL_SELb712(SQL_SELb712Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = dataAdapter.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = cmd.Parameters;

                parameters.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = this.parameters.COMMENTNO;


                dataAdapter.Fill(resultSet);

                List<SQL_SELb712Unit> unitList = new List<SQL_SELb712Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb712Unit unit = new SQL_SELb712Unit();
                        unitList.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(dataRow["COMMENTNO"]);
                        unit.COMMENTRYAKU = ConvertToString(dataRow["COMMENTRYAKU"]);
                        unit.BUNRUI = ConvertToString(dataRow["BUNRUI"]);
                        unit.UTIWAKE = ConvertToInt32(dataRow["UTIWAKE"]);
                        unit.COMMENTMEI = ConvertToString(dataRow["COMMENTMEI"]);
                        unit.PRINTNO = ConvertToInt32(dataRow["PRINTNO"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception exception)
            {
                throw;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb712Unit[] Items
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


    public partial class SQL_SELb712Parameters
    {
        private System.Int32 COMMENTNO_;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Int32 COMMENTNO
        {
            get
            {
                return this.COMMENTNO_;
            }
            set
            {
                this.COMMENTNO_ = value;
            }
        }

    }

}
