using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SELf144 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf144Unit>, System.Collections.IEnumerable {
        
        private SQL_SELf144Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELf144Unit[] itemsField;

        #region 読み書きプロパティ。

        public override string Id
        {
            get { return "SQL_SELf144"; }
        }

        public override string Query
        {
            get { return "SELECT KAISI, STARTTIME FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
        }
        
        public SQL_SELf144Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        

        #region 読み取り専用プロパティ。

        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }

        #endregion


        #region インデクサ。

        public SQL_SELf144Unit this[int index] 
        {
            get { return this.Items[index]; }
        }

        #endregion
        

        #region インターフェイスの実装。

        #region System.Collections.Generic.IEnumerable *.
        
        System.Collections.Generic.IEnumerator<SQL_SELf144Unit> System.Collections.Generic.IEnumerable<SQL_SELf144Unit>.GetEnumerator()
        {
					foreach(SQL_SELf144Unit unit in this.Items) yield return unit;
        }
        #endregion

        #region System.Collections.IEnumerable.
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf144Unit>)(this)).GetEnumerator();
        }
        #endregion

        #endregion
        
        #region コンストラクタ。メソッド。

        public SQL_SELf144(SQL_SELf144Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter dAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = dAdapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection cParam = cmd.Parameters;
                cParam.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cParam.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                cParam.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                cParam.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                cParam.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                dAdapter.Fill(resultSet);


                var vResult = new List<SQL_SELf144Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var vUnit = new SQL_SELf144Unit();
                        vResult.Add(vUnit);
                        vUnit.KAISI = ConvertToString(row["KAISI"]);
                        vUnit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
                    }
                    Items = vResult.ToArray();
                }



                return 0;

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf144Unit[] Items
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
}
