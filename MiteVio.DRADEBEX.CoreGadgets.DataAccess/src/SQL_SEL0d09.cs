using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d09 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d09Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0d09Unit[] itemsField;
        
        private SQL_SEL0d09Parameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d09Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id
        {
            get
            {
                return "SQL_SEL0d09";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT COUNT(TL.ID) AS CNT_LAPID"
                    + @" FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM, TBL_LAP AS TL"
                    + @" WHERE TK.TAIKAINO = @TAIKAINO"
                    + @" AND TK.KYOGINO = @KYOGINO"
                    + @" AND TK.SYUMOKUNO = TSM.SYUMOKUNO"
                    + @" AND TL.SYUMOKUNO = TSM.SYUMOKUNO";
            }
        }


        public SQL_SEL0d09Parameters Parameters
        {
            get
            {
                return parameters;
            }

            set
            {
                parameters = value;
            }
        }


        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        
        public SQL_SEL0d09Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0d09Unit> Member
        IEnumerator<SQL_SEL0d09Unit> IEnumerable<SQL_SEL0d09Unit>.GetEnumerator()
        {
            foreach(SQL_SEL0d09Unit unit in Items) {
                yield return unit;
            }
        }
        #endregion

        #region IEnumerable Member
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0d09Unit>)(this)).GetEnumerator();
        }
        #endregion


        public SQL_SEL0d09(SQL_SEL0d09Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection collection = command.Parameters;
                collection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                collection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                adapter.Fill(resultSet);

                List<SQL_SEL0d09Unit> resultList = new List<SQL_SEL0d09Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow resultRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0d09Unit resultItem = new SQL_SEL0d09Unit();
                        resultList.Add(resultItem);

                        resultItem.CNT_LAPID = ConvertToInt32(resultRow["CNT_LAPID"]);
                    }
                    this.Items = resultList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
#pragma warning restore 1591
