namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Collections;
    using System.ComponentModel.Design;

    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    public class SQL_SEL0001 :
      QueryEvaluator,

      IEnumerable<SQL_SEL0001Unit>,
      IEnumerable
    {

        private SQL_SEL0001Unit[] itemsField;

        [XmlElementAttribute("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SEL0001Unit[] Items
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
            get { return "SQL_SEL0001"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT TAIKAIMEI,KAISI,SYURYO,TAIKAIFLG FROM TBL_TAIKAI WHERE TAIKAIFLG=@TAIKAIFLG";
            }
        }

        private SQL_SEL0001Parameters parameters;
        public SQL_SEL0001Parameters Parameters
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

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0001Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        public SQL_SEL0001(SQL_SEL0001Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection sqlParams = cmd.Parameters;

                if (parameters.TAIKAIFLG != null)
                {
                    sqlParams.Add("@TAIKAIFLG", SqlDbType.Int).Value = parameters.TAIKAIFLG;
                }

                else
                {
                    sqlParams.Add("@TAIKAIFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                da.Fill(resultSet);

                List<SQL_SEL0001Unit> units = new List<SQL_SEL0001Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow rowData in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0001Unit unit = new SQL_SEL0001Unit();
                        units.Add(unit);
                        // TBL_TAIKAI
                        // Unit.TAIKAIMEI = TAIKAIMEI
                        unit.TAIKAIMEI = ConvertToString(rowData["TAIKAIMEI"]);
                        // TBL_TAIKAI
                        // Unit.KAISI = KAISI
                        unit.KAISI = ConvertToString(rowData["KAISI"]);
                        // TBL_TAIKAI
                        // Unit.SYURYO = SYURYO
                        unit.SYURYO = ConvertToString(rowData["SYURYO"]);
                        // TBL_TAIKAI
                        // Unit.TAIKAIFLG = TAIKAIFLG
                        unit.TAIKAIFLG = ConvertToInt32(rowData["TAIKAIFLG"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        #region IEnumerable<SQL_SEL0001Unit> メンバ

        IEnumerator<SQL_SEL0001Unit> IEnumerable<SQL_SEL0001Unit>.GetEnumerator()
        {
            SQL_SEL0001Unit[] units;
            units = Items;
            foreach (SQL_SEL0001Unit item in units)
            {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable メンバ
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0001Unit>)this).GetEnumerator();
        }
        #endregion

    }
}
