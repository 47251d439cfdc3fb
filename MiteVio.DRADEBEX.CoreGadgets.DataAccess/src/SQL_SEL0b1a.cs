using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0b1a : QueryEvaluator, IEnumerable<SQL_SEL0b1aUnit>, IEnumerable
    {
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b1aUnit[] Items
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

        private SQL_SEL0b1aUnit[] itemsField;

        SQL_SEL0b1aParameters parameters;

        protected System.Data.DataSet resultSet;

        public override String Id { 
            get 
            {
                return ("SQL_SEL0b1a");
            }
        }

        public override String Query
        {
            get
            {
                return ("SELECT BUNRUI, COMMENTMEI FROM TBL_COMMENT WHERE COMMENTNO = @COMMENTNO");
            }
        }
        
        public SQL_SEL0b1aParameters Parameters
        {
            get
            {
                return (parameters);
            }
            set
            {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return (resultSet);
            }
        }

        public SQL_SEL0b1a(SQL_SEL0b1aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            SqlDataAdapter adapter;
            SqlCommand command;
            SqlParameterCollection prms;
            List<SQL_SEL0b1aUnit> records;
            SQL_SEL0b1aUnit record;

            try
            {
                adapter = new SqlDataAdapter(this.Query, this.Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                prms = command.Parameters;
                prms.Add("@COMMENTNO", SqlDbType.Int).Value = this.parameters.COMMENTNO;
                adapter.Fill(this.resultSet);

                records = new List<SQL_SEL0b1aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        record = new SQL_SEL0b1aUnit();
                        records.Add(record);

                        record.BUNRUI = ConvertToString(row["BUNRUI"]);
                        record.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                    }

                    Items = records.ToArray();
                }

                return (0);
            }
            catch (Exception)
            {
                throw;
            }
        }

#region IEnumerable<SQL_SEL0b1aUnit> メンバ

        IEnumerator<SQL_SEL0b1aUnit> IEnumerable<SQL_SEL0b1aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0b1aUnit record in Items)
                yield return (record);
        }

#endregion

#region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (((IEnumerable<SQL_SEL0b1aUnit>)this).GetEnumerator());
        }

#endregion

        public new SQL_SEL0b1aUnit this[int index]
        {
            get
            {
                return (Items[index]);
            }
        }
    }
}
