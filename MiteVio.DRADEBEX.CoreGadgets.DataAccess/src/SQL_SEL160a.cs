using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL160a : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL160aUnit>
    {
        
        protected DataSet resultSet;
        
        private SQL_SEL160aUnit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL160a";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA FROM TBL_SYOZOKUTI ORDER BY SYOZOKUTINO";
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL160aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL160aUnit> IEnumerable<SQL_SEL160aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL160aUnit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL160aUnit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = Transaction;

                dataAdapter.Fill(resultSet);

                List<SQL_SEL160aUnit> list = new List<SQL_SEL160aUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL160aUnit unit = new SQL_SEL160aUnit();
                        list.Add(unit);

                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                    }

                    Items = list.ToArray();
                }
            }

            catch (Exception)
            {
                throw;
            }

            return 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL160aUnit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
