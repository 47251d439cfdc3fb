using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL0217: QueryEvaluator, IEnumerable<SQL_SEL0217Unit>
    {
        #region QueryEvaluator Members

        /// <summary>
        /// クエリＩＤ
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0217";
            }
        }

        /// <summary>
        /// クエリ
        /// </summary>
        public override string Query {
            get {
                return @"SELECT KYOGINO, KYOGIMEI, KIROKUKUBUN, GATTAIFLG FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB WHERE K.SYUMOKUNO = SM.SYUMOKUNO AND K.TAIKAINO = @TAIKAINO AND K.SYUBETUNO = SB.SYUBETUNO AND K.GATTAIFLG <> 2 AND SM.SYUMOKUKUBUN IN (@SYUMOKUKUBUN_A,@SYUMOKUKUBUN_B) ORDER BY K.SEIBETUNO, SB.PRINTNO, SM.PRINTNO";
            }
        }


        private SQL_SEL0217Parameters parameters;
        /// <summary>
        /// クエリで使用するパラメータ
        /// </summary>
        public SQL_SEL0217Parameters Parameters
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
        /// <summary>
        /// クエリの実行結果
        /// </summary>
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL0217Unit this[int index]
        {
        	get {
        		return this.Items[index];
        	}
        }
        
        public SQL_SEL0217(SQL_SEL0217Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// クエリの実行
        /// </summary>
        /// <returns>影響を受けた行数</returns>
        public override int ExecuteQuery()
        {
        	this.resultSet = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
            SqlCommand sqlCommand = sda.SelectCommand;
            sqlCommand.Transaction = this.Transaction;
            SqlParameterCollection parameters = sqlCommand.Parameters;
            parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
            if (this.parameters.SYUMOKUKUBUN_A == null) {
            	parameters.Add("@SYUMOKUKUBUN_A", SqlDbType.Int).Value = System.DBNull.Value;
            } else {
            	parameters.Add("@SYUMOKUKUBUN_A", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_A;
            }
            if (this.parameters.SYUMOKUKUBUN_B == null) {
            	parameters.Add("@SYUMOKUKUBUN_B", SqlDbType.Int).Value = System.DBNull.Value;
            } else {
            	parameters.Add("@SYUMOKUKUBUN_B", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_B;
            }
            try {
            	sda.Fill(this.resultSet);
            
            	List<SQL_SEL0217Unit> items = new List<SQL_SEL0217Unit>();
            
            	if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0217Unit unit = new SQL_SEL0217Unit();
                        items.Add(unit);
                        
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
            
                    }

                    this.Items = items.ToArray();
                }
            } catch (Exception) {
            	throw;
            }
            return 0;
        }

        private SQL_SEL0217Unit[] itemsField;

        /// <remarks/>
        [XmlElement("Unit", Form=XmlSchemaForm.Unqualified)]
        public SQL_SEL0217Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #endregion
        #region IEnumerable<SQL_SEL0217Unit> Members

        IEnumerator<SQL_SEL0217Unit> IEnumerable<SQL_SEL0217Unit>.GetEnumerator()
        {
            foreach(SQL_SEL0217Unit unit in this.Items)
                yield return unit;
        }

        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0217Unit>).GetEnumerator();
        }

        #endregion
    }
    
    /// <summary>
    /// SQL_SEL0217で使用するパラメータが格納されたクラス
    /// </summary>
    public class SQL_SEL0217Parameters
    {
        private int TAIKAINO_;
        
        private System.Nullable<int> SYUMOKUKUBUN_A_;
        
        private System.Nullable<int> SYUMOKUKUBUN_B_;

        /// <remarks/>
        public int TAIKAINO
        {
        	get
        	{
        		return this.TAIKAINO_;
        	}
        	set
        	{
        		this.TAIKAINO_ = value;
        	}
        }
        /// <remarks/>
        public System.Nullable<int> SYUMOKUKUBUN_A
        {
        	get
        	{
        		return this.SYUMOKUKUBUN_A_;
        	}
        	set
        	{
        		this.SYUMOKUKUBUN_A_ = value;
        	}
        }
        /// <remarks/>
        public System.Nullable<int> SYUMOKUKUBUN_B
        {
        	get
        	{
        		return this.SYUMOKUKUBUN_B_;
        	}
        	set
        	{
        		this.SYUMOKUKUBUN_B_ = value;
        	}
        }
    }

}
