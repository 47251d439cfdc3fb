using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf145 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf145Unit>, System.Collections.IEnumerable {
        
        private SQL_SELf145Unit[] itemsField;
        
        private SQL_SELf145Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        #region プライベート フィールド。

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf145Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #endregion

        #region 読み書きプロパティ。

        public override string Id
        {
            get { return "SQL_SELf145"; }
        }

        public override string Query
        {
            get { return "SELECT COMMENTRYAKU FROM TBL_COMMENT WHERE COMMENTNO = @COMMENTNO;"; }
        }
        
        public SQL_SELf145Parameters Parameters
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

        public SQL_SELf145Unit this[int index] 
        {
            get { return this.Items[index]; }
        }

        #endregion
        

        #region インターフェイスの実装。

        #region System.Collections.Generic.IEnumerable *.
        
        System.Collections.Generic.IEnumerator<SQL_SELf145Unit> System.Collections.Generic.IEnumerable<SQL_SELf145Unit>.GetEnumerator()
        {
					foreach(SQL_SELf145Unit unit in this.Items) yield return unit;
        }
        #endregion

        #region System.Collections.IEnumerable.
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf145Unit>)(this)).GetEnumerator();
        }
        #endregion

        #endregion
        
        #region コンストラクタ。メソッド。

        public SQL_SELf145(SQL_SELf145Parameters parameters)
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
                cParam.Add("@COMMENTNO", SqlDbType.Int).Value = parameters.COMMENTNO;

                dAdapter.Fill(resultSet);


                var vResult = new List<SQL_SELf145Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var vUnit = new SQL_SELf145Unit();
                        vResult.Add(vUnit);
                        vUnit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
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
    }
    #region SQL_SELf145Unit。

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf145Unit {
        
        private string cOMMENTRYAKUField;
        
        #region プライベート フィールド。

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }

        #endregion
    }
    #endregion
}
