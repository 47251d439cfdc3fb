using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL021c: QueryEvaluator, IEnumerable<SQL_SEL021cUnit>
    {
        private SQL_SEL021cUnit[] itemsField;
  
        /// <remarks/>
        [XmlElement("Unit", Form=XmlSchemaForm.Unqualified)]
        public SQL_SEL021cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region QueryEvaluator Members

        /// <summary>
        /// クエリＩＤ
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL021c";
            }
        }

        /// <summary>
        /// クエリ
        /// </summary>
        public override string Query {
            get {
                return @"SELECT SYOZOKUTINO,SYOZOKUTIMEI,SYOZOKUTIKANA,PRINTNO FROM TBL_SYOZOKUTI ORDER BY PRINTNO;";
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

        public SQL_SEL021cUnit this[int index]
        {
        	get {
        		return this.Items[index];
        	}
        }
        
        /// <summary>
        /// クエリの実行
        /// </summary>
        /// <returns>影響を受けた行数</returns>
        public override int ExecuteQuery()
        {
        	this.resultSet = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
            sda.SelectCommand.Transaction = this.Transaction;
            try {
            	sda.Fill(this.resultSet);
            
            	List<SQL_SEL021cUnit> items = new List<SQL_SEL021cUnit>();
            
            	if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL021cUnit unit = new SQL_SEL021cUnit();
                        items.Add(unit);
                        
                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
            
                    }

                    this.Items = items.ToArray();
                }
            } catch (Exception) {
            	throw;
            }
            return 0;
        }

        #endregion


        #region IEnumerable<SQL_SEL021cUnit> Members

        IEnumerator<SQL_SEL021cUnit> IEnumerable<SQL_SEL021cUnit>.GetEnumerator()
        {
            foreach(SQL_SEL021cUnit unit in this.Items)
                yield return unit;
        }

        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL021cUnit>).GetEnumerator();
        }

        #endregion

    }
}
