using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELb720 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb720Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb720Parameters parameters;
        
        private SQL_SELb720Unit[] itemsField;

        /// <remarks/>
        public override string Id
        {
            get
            {
                return "SQL_SELb720";
            }
        }

        /// <remarks/>
        public override string Query
        {
            get
            {
                return @"SELECT
  SKE.PERSONALBESTKIROKU
 ,
  SKE.KIROKUFLG_PB
 ,
  SKE.SEASONBESTKIROKU
 ,
  SKE.KIROKUFLG_SB
 ,
  SKE.EXTEND1
 ,
  SKE.EXTEND2
 ,
  SKE.EXTEND3
 ,
  SKE.EXTEND4
 ,
  SKE.EXTEND5
 ,
  SKE.EXTEND6
 ,
  SKE.EXTEND7
 ,
  SKE.EXTEND8
 ,
  SKE.EXTEND9
FROM
  TBL_SANKAKYOGI_EXTE SKE
WHERE
  SKE.TAIKAINO = @TAIKAINO
  AND SKE.KYOGINO = @KYOGINO
  AND SKE.KYOGISYANO = @KYOGISYANO";  
            }
        }

        /// <remarks/>
        public SQL_SELb720Parameters Parameters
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

        protected DataSet resultSet;

        /// <remarks/>
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb720Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELb720Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb720Unit> System.Collections.Generic.IEnumerable<SQL_SELb720Unit>.GetEnumerator()
        {
            for (int i = 0; i < Items.Length; i++)
            {
                var item = Items[i];
                yield return item;
            }
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb720Unit>)this).GetEnumerator();
        }

        /// <remarks/>
        public SQL_SELb720(SQL_SELb720Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <remarks/>
        public override int ExecuteQuery()
        {
            // DataSetオブジェクト生成
            resultSet = new DataSet();

            try
            {
                // データアダプタ生成
                SqlDataAdapter dataAdapter = new SqlDataAdapter( Query, Connection );
                // クエリ生成
                SqlCommand cmd = dataAdapter.SelectCommand;
        cmd.Transaction = Transaction;
                // パラメータ追加
        // PARAMETERS SECTION BEGIN
  SqlParameterCollection parameters = cmd.Parameters; 
  parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
  parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
  parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
        // PARAMETERS SECTION END
                // DataSetへ取得
                dataAdapter.Fill( resultSet );

        // 結果の取得
        var items = new System.Collections.Generic.List<SQL_SELb720Unit>();
        if (resultSet.Tables.Count != 0)
        {
          foreach (DataRow row in resultSet.Tables[0].Rows)
          {
            var item = new SQL_SELb720Unit();
  items.Add(item);

              
  item.PERSONALBESTKIROKU = (ConvertToDecimal(row["PERSONALBESTKIROKU"]));
  item.KIROKUFLG_PB = (ConvertToInt32(row["KIROKUFLG_PB"]));
  item.SEASONBESTKIROKU = (ConvertToDecimal(row["SEASONBESTKIROKU"]));
  item.KIROKUFLG_SB = (ConvertToInt32(row["KIROKUFLG_SB"]));
  item.EXTEND1 = (ConvertToInt32(row["EXTEND1"]));
  item.EXTEND2 = (ConvertToInt32(row["EXTEND2"]));
  item.EXTEND3 = (ConvertToInt32(row["EXTEND3"]));
  item.EXTEND4 = (ConvertToDecimal(row["EXTEND4"]));
  item.EXTEND5 = (ConvertToDecimal(row["EXTEND5"]));
  item.EXTEND6 = (ConvertToDecimal(row["EXTEND6"]));
  item.EXTEND7 = (ConvertToString(row["EXTEND7"]));
  item.EXTEND8 = (ConvertToString(row["EXTEND8"]));
  item.EXTEND9 = (ConvertToString(row["EXTEND9"]));
         
          }
          Items = items.ToArray();
        }
                // 0 indicates OK
                return 0;
            }
            catch (System.Exception)
            {
              throw;
            }
        }
    }
}
