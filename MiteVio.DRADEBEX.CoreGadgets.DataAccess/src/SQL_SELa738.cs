namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa738 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa738Unit>, System.Collections.IEnumerable {

        private SQL_SELa738Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELa738Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa738Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SELa738";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT R.ROUNDNO AS ROUNDNO, R.KUMISUU AS KUMISUU, R.KUMINONINZUU AS KUMINONINZUU, R.TYAKUDORI AS TYAKUDORI, R.PLUS AS PLUS FROM TBL_ROUND R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO";
            }
        }

        public SQL_SELa738Parameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa738Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        // System.Collections.Generic.IEnumerator<SQL_SELa738Unit> を返す反復子です。
        System.Collections.Generic.IEnumerator<SQL_SELa738Unit> System.Collections.Generic.IEnumerable<SQL_SELa738Unit>.GetEnumerator()
        {
            foreach (SQL_SELa738Unit currentRecord in this.Items)
            {
                yield return currentRecord;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa738Unit>).GetEnumerator();
        }

        public SQL_SELa738(SQL_SELa738Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter SQL_SELa738Adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);

                SQL_SELa738Adapter.SelectCommand.Transaction = this.Transaction;

                SqlParameterCollection SQL_SELa738Parameters = SQL_SELa738Adapter.SelectCommand.Parameters;

                SQL_SELa738Parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                SQL_SELa738Parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                SQL_SELa738Parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                SQL_SELa738Adapter.Fill(resultSet);

                List<SQL_SELa738Unit> itemList = new List<SQL_SELa738Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow currentRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa738Unit SQL_SELa738unit = new SQL_SELa738Unit();

                        itemList.Add(SQL_SELa738unit);

                        SQL_SELa738unit.ROUNDNO = ConvertToInt32(currentRow["ROUNDNO"]);
                        SQL_SELa738unit.KUMISUU = ConvertToInt32(currentRow["KUMISUU"]);
                        SQL_SELa738unit.KUMINONINZUU = ConvertToInt32(currentRow["KUMINONINZUU"]);
                        SQL_SELa738unit.TYAKUDORI = ConvertToInt32(currentRow["TYAKUDORI"]);
                        SQL_SELa738unit.PLUS = ConvertToInt32(currentRow["PLUS"]);
                    }

                    Items = itemList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    public class SQL_SELa738Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;

        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }
        public int SUBNO
        {
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;
            }
        }
    }
}
