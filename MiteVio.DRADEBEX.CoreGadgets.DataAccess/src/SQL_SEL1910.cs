using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1910 : QueryEvaluator, IEnumerable<SQL_SEL1910Unit>
    {

        SQL_SEL1910Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL1910Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL1910";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT RS.CATEGORYMEI FROM TBL_RSYUKEI AS RS WHERE RS.TAIKAINO = @TAIKAINO AND RS.CATEGORYNO = @CATEGORYNO";
            }
        }

        public SQL_SEL1910Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL1910Unit> IEnumerable<SQL_SEL1910Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1910Unit unit in Items)
            {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1910Unit>)this).GetEnumerator();
        }

        public SQL_SEL1910(SQL_SEL1910Parameters parameters)
        {
            this.parameters = parameters;
        }

        public SQL_SEL1910Parameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection pcoll = cmd.Parameters;
                pcoll.Add(@"@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                pcoll.Add(@"@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
                adapter.Fill(resultSet);
                List<SQL_SEL1910Unit> items = new List<SQL_SEL1910Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow srRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1910Unit it = new SQL_SEL1910Unit();
                        items.Add(it);
                        it.CATEGORYMEI= ConvertToString(srRow["CATEGORYMEI"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SEL1910Unit[] Items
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

    public class SQL_SEL1910Parameters
    {

        private int TAIKAINO_;

        private int CATEGORYNO_;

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

        public int CATEGORYNO
        {
            get
            {
                return this.CATEGORYNO_;
            }
            set
            {
                this.CATEGORYNO_ = value;
            }
        }


    }
}
