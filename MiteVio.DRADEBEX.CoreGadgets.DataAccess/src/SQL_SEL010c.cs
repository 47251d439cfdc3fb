using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable()]
    [XmlType(AnonymousType = true)]
    public class SQL_SEL010c : QueryEvaluator, IEnumerable<SQL_SEL010cUnit> {
        
        private SQL_SEL010cUnit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL010cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL010c";
            }
        }

        public override string Query {
            get {
                return @"SELECT ISNULL(MAX(LAPNO),0) AS LAPNO FROM TBL_LAP_MASTER";
            }
        }

        /// <summary>
        /// データセット
        /// </summary>
        protected DataSet resultSet;

        /// <summary>
        /// フィールドDataSetを取得します。
        /// </summary>
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        public SQL_SEL010cUnit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL010cUnit> メンバ

        IEnumerator<SQL_SEL010cUnit> IEnumerable<SQL_SEL010cUnit>.GetEnumerator() {
            foreach (SQL_SEL010cUnit unit in Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL010cUnit>)this).GetEnumerator();
        }

        #endregion
        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns>常に 0</returns>
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adp = new SqlDataAdapter(Query, Connection);
                adp.SelectCommand.Transaction = Transaction;
                adp.Fill(resultSet);

                List<SQL_SEL010cUnit> units = new List<SQL_SEL010cUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL010cUnit unit = new SQL_SEL010cUnit();
                        units.Add(unit);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                    }
                    Items = units.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true)]
    public class SQL_SEL010cUnit {
        
        private int lAPNOField;
        
        private bool lAPNOFieldSpecified;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public bool LAPNOSpecified {
            get {
                return this.lAPNOFieldSpecified;
            }
            set {
                this.lAPNOFieldSpecified = value;
            }
        }
    }
}
