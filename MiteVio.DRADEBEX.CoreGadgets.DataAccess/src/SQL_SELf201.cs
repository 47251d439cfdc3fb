using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SQL_SELf201 : QueryEvaluator, IEnumerable<SQL_SELf201Unit> {
        private SQL_SELf201Unit[] itemsField;
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf201Unit[] Items {
            get { return itemsField; }
            set { itemsField = value; }
        }

        public override string Id {
            get {
                return "SQL_SELf201";
            }
        }

        public override string Query {
            get {
                return "SELECT COLUMN_ID, MAX_LENGTH FROM SYS.COLUMNS WHERE OBJECT_ID = (SELECT OBJECT_ID FROM SYS.TABLES WHERE NAME = 'TBL_COMMENT')";
            }
        }

        protected DataSet resultSet;
        public DataSet ResultSet {
            get { return resultSet; }
        }



        public SQL_SELf201Unit this[int index] {
            get { return Items[index]; }
        }
        #region IEnumerable<SQL_SELf201Unit> Members

        IEnumerator<SQL_SELf201Unit> IEnumerable<SQL_SELf201Unit>.GetEnumerator() {
            foreach (SQL_SELf201Unit unit in Items) {
                yield return unit;
            }
            yield break;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            foreach (SQL_SELf201Unit unit in Items) {
                yield return unit;
            }
            yield break;
        }

        #endregion





        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                // *** SQL DATA ADAPTER ***
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                
                // *** COMMAND OBJECT ***
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;

                // *** RETURNING RESULTS AS DATATABLE ***
                adapter.Fill(resultSet);
                
                // *** RETURNING RESULTS AS LIST OF UNIT ***
                List<SQL_SELf201Unit> unitList = new List<SQL_SELf201Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf201Unit unit = new SQL_SELf201Unit();
                        unitList.Add(unit);
                        unit.COLUMN_ID = ConvertToInt32(row["COLUMN_ID"]);
                        unit.MAX_LENGTH = ConvertToInt32(row["MAX_LENGTH"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    [Serializable]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class SQL_SELf201Unit {
        private int cOLUMN_IDField;
        private int mAX_LENGTHField;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COLUMN_ID {
            get {
                return this.cOLUMN_IDField;
            }
            set {
                this.cOLUMN_IDField = value;
            }
        }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MAX_LENGTH {
            get {
                return this.mAX_LENGTHField;
            }
            set {
                this.mAX_LENGTHField = value;
            }
        }
    }
}
