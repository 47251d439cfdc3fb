using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0209 : QueryEvaluator, IEnumerable<SQL_SEL0209Unit> {

        private SQL_SEL0209Unit[] itemsField;
        private SQL_SEL0209Parameters parameters;
        protected DataSet resultSet;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0209Unit[] Items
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

        #region QueryEvaluator メンバ

        public override string Id
        {
            get
            {
                return "SQL_SEL0209";
            }
        }

        public override string Query
        {
            get
            {
                return ("SELECT K.KYOGINO, K.KYOGIMEI, SK.KIROKU, SK.OPENFLG FROM TBL_KYOGI AS K, TBL_SANKAKYOGI AS ")
                            + ("SK WHERE K.TAIKAINO = @TAIKAINO AND K.TAIKAINO = SK.TAIKAINO AND K.KYOGINO = SK.KYOGI" +
                                "NO AND SK.KYOGISYANO = @KYOGISYANO");
            }
        }

        public SQL_SEL0209Parameters Parameters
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

        #endregion

        #region IEnumerable<SQL_SEL0209Unit> Members

        IEnumerator<SQL_SEL0209Unit> IEnumerable<SQL_SEL0209Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
                yield return unit;
            yield break;
        }

        public SQL_SEL0209Unit this[int index]
        {
            get { return Items[index]; }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0209Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0209(SQL_SEL0209Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand command = da.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parametersCol = command.Parameters;
                parametersCol.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parametersCol.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                
                //Queryの実行
                da.Fill(resultSet);
                List<SQL_SEL0209Unit> items = new List<SQL_SEL0209Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0209Unit item = new SQL_SEL0209Unit();
                        items.Add(item);

                        // KYOGINO
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        // KYOGIMEI
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        // KIROKU
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        // OPENFLG
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                    }

                    Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;  // 呼出し元にエラーを返す
            }
        }
    }
}
