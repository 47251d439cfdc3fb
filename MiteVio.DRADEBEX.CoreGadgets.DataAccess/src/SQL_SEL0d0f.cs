using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class SQL_SEL0d0f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d0fUnit>, System.Collections.IEnumerable
    {
        private SQL_SEL0d0fParameters parameters;

        protected DataSet resultSet;

        public override string Id
        {
            get
            {
                return "SQL_SEL0d0f";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TK.KYOGISYANO, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.KYOGISYASEISIKI, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TS.SYOZOKUSEISIKI, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA FROM TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGISYANO = @KYOGISYANO AND TS.TAIKAINO = TK.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO;";
            }
        }

        public SQL_SEL0d0fParameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0d0f(SQL_SEL0d0fParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            SqlDataAdapter adapter;
            SqlCommand command;
            SqlParameterCollection prms;
            List<SQL_SEL0d0fUnit> records;
            SQL_SEL0d0fUnit record;

            try
            {
                adapter = new SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                prms = command.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                adapter.Fill(this.resultSet);

                records = new List<SQL_SEL0d0fUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        record = new SQL_SEL0d0fUnit();
                        records.Add(record);

                        record.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        record.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        record.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        record.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        record.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        record.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
                        record.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        record.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        record.SEINEN = ConvertToString(row["SEINEN"]);
                        record.GAPPI = ConvertToString(row["GAPPI"]);
                        record.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        record.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        record.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        record.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        record.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        record.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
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

        #region IEnumerable<SQL_SEL0d0fUnit> メンバ

        IEnumerator<SQL_SEL0d0fUnit> IEnumerable<SQL_SEL0d0fUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0d0fUnit record in Items)
                yield return (record);
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (((IEnumerable<SQL_SEL0d0fUnit>)this).GetEnumerator());
        }

        #endregion

        public new SQL_SEL0d0fUnit this[int index]
        {
            get
            {
                return (this.Items[index]);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d0fUnit[] Items { get; set; }
    }

    public partial class SQL_SEL0d0fParameters
    {
        #region フィールド

        private int TAIKAINO_;
        
        private int KYOGISYANO_;
        #endregion フィールド

        #region プロパティ

        public int TAIKAINO
        {
            get
            {
                return (TAIKAINO_);
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        
        public int KYOGISYANO
        {
            get
            {
                return (KYOGISYANO_);
            }
            set
            {
                KYOGISYANO_ = value;
            }
        }
        #endregion プロパティ
    }
}
