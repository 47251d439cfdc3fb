using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf14a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf14aUnit>
    {
        SQL_SELf14aParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_SELf14a";
            }

        }

        public override string Query
        {
            get
            {
                return "SELECT SIGINO FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND KIROKU = @KIROKU";

            }

        }

        public SQL_SELf14aParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        protected DataSet resultSet;

        private SQL_SELf14aUnit[] itemsField;

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELf14aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf14aUnit> Members

        IEnumerator<SQL_SELf14aUnit> System.Collections.Generic.IEnumerable<SQL_SELf14aUnit>.GetEnumerator()
        {
            foreach (SQL_SELf14aUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf14aUnit>)this).GetEnumerator();

        }

        #endregion

        public SQL_SELf14a(SQL_SELf14aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                SqlParameterCollection parameters = adapter.SelectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                if (this.parameters.KIROKU != null) parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.KIROKU;
                else parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                adapter.Fill(resultSet);
                List<SQL_SELf14aUnit> items = new List<SQL_SELf14aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf14aUnit item = new SQL_SELf14aUnit();
                        items.Add(item);
                        item.SIGINO = QueryEvaluator.ConvertToInt32(row["SIGINO"]);
                    }
                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw ;
            }
        }
        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf14aUnit[] Items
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
    public class SQL_SELf14aParameters
    {
        int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        int KYOGINO_;

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        int SUBNO_;

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        int ROUNDNO_;

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        int KUMINO_;

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        int LANE_;

        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }

        decimal? KIROKU_;

        public decimal? KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }

    }
}
