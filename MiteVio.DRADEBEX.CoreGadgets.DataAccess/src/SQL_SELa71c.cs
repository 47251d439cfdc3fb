using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

using System.Xml.Serialization;

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa71c : QueryEvaluator, IEnumerable<SQL_SELa71cUnit>
    {
        private SQL_SELa71cParameters parameters;
        protected DataSet resultSet;
        private SQL_SELa71cUnit[] itemsField;

        public override string Id { get { return "SQL_SELa71c"; } }
        public override string Query
        {
            get
            {
                return "SELECT EXTEND5 AS SIGIJYUN FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_SELa71cParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SELa71cUnit this[int index] { get { return Items[index]; } }

        IEnumerator<SQL_SELa71cUnit> IEnumerable<SQL_SELa71cUnit>.GetEnumerator()
        {
            foreach (SQL_SELa71cUnit unit in this.Items)
            {
                yield return unit;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa71cUnit>)this).GetEnumerator();
        }

        public SQL_SELa71c(SQL_SELa71cParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter command = new SqlDataAdapter(Query, Connection);
                command.SelectCommand.Transaction = Transaction;
                SqlParameterCollection parameters = command.SelectCommand.Parameters;
                {
                    // パラメータ設定
                    parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                    parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                    parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                    parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

                    // クエリ実行
                    command.Fill(resultSet);
                }

                // 予備のストレージ
                List<SQL_SELa71cUnit> results = new List<SQL_SELa71cUnit>();

                // カラム拘束
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa71cUnit unit = new SQL_SELa71cUnit();
                        results.Add(unit);

                        unit.SIGIJYUN = ConvertToString(row["SIGIJYUN"]);
                    }

                    // 結果セット出力
                    Items = results.ToArray();
                }

                // 正常終了            
                return 0;

            }
            catch (Exception)
            {
                throw;
            }
        }

        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa71cUnit[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }

    #region Pasta for XML Serialization
    public class SQL_SELa71cParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
    }
    #endregion

}
