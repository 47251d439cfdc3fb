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

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>設問NJ-SELA106
    /// 大会記録照会リストの取得の戻り値クラス配列
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SELa106 : QueryEvaluator, IEnumerable<SQL_SELa106Unit> {
        /// <summary>使用実引数
        /// </summary>
        private SQL_SELa106Parameters parameters;
        /// <summary>返却値ＤＳ
        /// </summary>
        protected DataSet resultSet;
        /// <summary>返却値クラス配列
        /// </summary>
        private SQL_SELa106Unit[] itemsField;
		/// <summary>識別名を返します
		/// </summary>
		public override string Id{get{ return "SQL_SELa106";}}
		/// <summary>実行SQL文を返します
		/// </summary>
		public override string Query{ get { return
		//*$先頭$
		"SELECT KYO.KYOGIMEI,SK.KYOGISYANO,K.KYOGISYAMEI,K.KYOGISYAKANA,K.KYOGISYASEISIKI,K.KYOGISYARYAKU,"+
		" S.SYOZOKUMEI,SK.KIROKU,SYU.KIROKUKUBUN,SK.OPENFLG, SYU.SYUMOKUKUBUN,SK.KIROKUFLG"+
		" FROM TBL_SANKAKYOGI AS SK LEFT JOIN TBL_KYOGI AS KYO ON (SK.KYOGINO = KYO.KYOGINO AND SK.TAIKAINO = KYO.TAIKAINO)"+
		" LEFT JOIN TBL_KYOGISYA AS K ON (SK.KYOGISYANO = K.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO)"+
		" LEFT JOIN TBL_SYOZOKU AS S ON (K.SYOZOKUNO1 = S.SYOZOKUNO AND K.TAIKAINO = S.TAIKAINO)"+
		" LEFT JOIN TBL_SYUMOKU_MASTER AS SYU ON (KYO.SYUMOKUNO = SYU.SYUMOKUNO)"+
		" WHERE SK.TAIKAINO = @TAIKAINO"+
		" AND SK.KYOGINO = @KYOGINO"+
        " AND K.KYOGISYAFLG = '1'"+
        " AND KYO.GATTAIFLG <> 2" 
        //*$終端$
		 ;}}
		/// <summary>実引数を返します
		/// </summary>
        public SQL_SELa106Parameters Parameters{
            get{ return this.parameters; }
            set{ this.parameters = value; }
        }
		/// <summary>返却値DataSetを返します
		/// </summary>
        public DataSet ResultSet{
        	get{ return resultSet;}
        }
		/// <summary>返却値クラス配列の要素を返します
		/// </summary>
        public SQL_SELa106Unit this[int index] { get { return Items[index]; } }
		/// <summary>返却値クラス配列から反復子を返します
		/// </summary>
        IEnumerator<SQL_SELa106Unit> IEnumerable<SQL_SELa106Unit>.GetEnumerator(){ foreach (SQL_SELa106Unit i in Items) {yield return i;} }
		/// <summary>返却値クラス配列から反復子を返します
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()                                  { return ((IEnumerable<SQL_SELa106Unit>)this).GetEnumerator(); }
		/// <summary>SQL_SELa106初期化
		/// </summary>
		/// <param name="parameters">実引数</param>
		public SQL_SELa106(SQL_SELa106Parameters parameters) : base() { this.parameters = parameters; }
		/// <summary>SQL実行
		/// </summary>
		/// <returns>実行結果</returns>
		public override int ExecuteQuery(){
			resultSet = new DataSet();
			try{
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand     command = adapter.SelectCommand;
				command.Transaction    = Transaction;
				SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO",      SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO",      SqlDbType.Int).Value = this.parameters.KYOGINO;
				adapter.Fill(resultSet);
				List<SQL_SELa106Unit> itemlist = new List<SQL_SELa106Unit>();
				if (resultSet.Tables.Count > 0){
					foreach(DataRow row in resultSet.Tables[0].Rows){
						SQL_SELa106Unit item = new SQL_SELa106Unit();
						itemlist.Add(item);
						item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						item.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
						item.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
						item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						item.KIROKU = ConvertToDecimal(row["KIROKU"]);
						item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
						item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						item.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
					}
					Items = itemlist.ToArray();
				}
				return 0;
			}catch(Exception){
				// エラー
				throw;
			}
		}
		/// <summary>返却クラス配列を取得/設定します
		/// </summary>
        [XmlElement("Unit", Form=XmlSchemaForm.Unqualified)]
        public SQL_SELa106Unit[] Items { get { return itemsField; } set { itemsField = value; } }
	}
    /// <summary>設問NJ-SELA106
    /// 大会記録照会の引数クラスです。
    /// </summary>
    public class SQL_SELa106Parameters{

        /// <summary>大会ＮＯ
        /// テーブル上では"TAIKAINO"
        /// </summary>
        private int TAIKAINO_;
        /// <summary>大会ＮＯを取得/設定します。
		/// テーブル上では"TAIKAINO"
        /// </summary>
        public int TAIKAINO
        {
            get { return this.TAIKAINO_;}
            set { TAIKAINO_ = value;}
        }

        /// <summary>競技ＮＯ
        /// テーブル上では"KYOGINO"
        /// </summary>
        private int KYOGINO_;
        /// <summary>競技ＮＯを取得/設定します。
		/// テーブル上では"KYOGINO"
        /// </summary>
        public int KYOGINO
        {
            get { return this.KYOGINO_;}
            set { KYOGINO_ = value;}
        }

    }
}
