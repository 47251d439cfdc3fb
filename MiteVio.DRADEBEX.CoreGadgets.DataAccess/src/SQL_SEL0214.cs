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
    public class SQL_SEL0214: QueryEvaluator, IEnumerable<SQL_SEL0214Unit>
    {
        #region QueryEvaluator Members

        /// <summary>
        /// クエリＩＤ
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0214";
            }
        }

        /// <summary>
        /// クエリ
        /// </summary>
        public override string Query {
            get {
                return @"SELECT SYOZOKUNO, SYOZOKUMEI,SYOZOKUKANA FROM TBL_SYOZOKU WHERE TAIKAINO = @TAIKAINO";
            }
        }


        private SQL_SEL0214Parameters parameters;
        /// <summary>
        /// クエリで使用するパラメータ
        /// </summary>
        public SQL_SEL0214Parameters Parameters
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

        public SQL_SEL0214Unit this[int index]
        {
        	get {
        		return this.Items[index];
        	}
        }
        
        public SQL_SEL0214(SQL_SEL0214Parameters parameters)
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
            try {
            	sda.Fill(this.resultSet);
            
            	List<SQL_SEL0214Unit> items = new List<SQL_SEL0214Unit>();
            
            	if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0214Unit unit = new SQL_SEL0214Unit();
                        items.Add(unit);
                        
                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
            
                    }

                    this.Items = items.ToArray();
                }
            } catch (Exception) {
            	throw;
            }
            return 0;
        }

        private SQL_SEL0214Unit[] itemsField;

        /// <remarks/>
        [XmlElement("Unit", Form=XmlSchemaForm.Unqualified)]
        public SQL_SEL0214Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #endregion
        #region IEnumerable<SQL_SEL0214Unit> Members

        IEnumerator<SQL_SEL0214Unit> IEnumerable<SQL_SEL0214Unit>.GetEnumerator()
        {
            foreach(SQL_SEL0214Unit unit in this.Items)
                yield return unit;
        }

        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0214Unit>).GetEnumerator();
        }

        #endregion

    }
    
    /// <summary>
    /// SQL_SEL0214で使用するパラメータが格納されたクラス
    /// </summary>
    public class SQL_SEL0214Parameters
    {
        private int TAIKAINO_;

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
    }

}
