#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0257 : QueryEvaluator, IEnumerable<SQL_SEL0257Unit> {
        
        private SQL_SEL0257Unit[] itemsField;
        
        private SQL_SEL0257Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL0257";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT COUNT(*) AS COUNT FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND (KYOGISYAFLG = 0 OR KYOGISYAFLG IS NULL) )";
            }
        }
        
        public SQL_SEL0257Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0257Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL0257Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        IEnumerator<SQL_SEL0257Unit> IEnumerable<SQL_SEL0257Unit>.GetEnumerator() {
            foreach (SQL_SEL0257Unit unit in Items) {
                yield return unit;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0257Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0257(SQL_SEL0257Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection param = cmd.Parameters;
                        
                param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if(parameters.KYOGISYANO.HasValue) {
                    param.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                }
                else
                {
                    param.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value;
                }

                        
                
                adapter.Fill(resultSet);
                List<SQL_SEL0257Unit> resultList = new List<SQL_SEL0257Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
					{
						SQL_SEL0257Unit unit = new SQL_SEL0257Unit();
						resultList.Add(unit);
                        unit.COUNT = ConvertToInt32(dataRow["COUNT"]);
                                              
                    }
                    Items = resultList.ToArray();
                }                          
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }        
    }
    
    public class SQL_SEL0257Parameters {
        private int TAIKAINO_;
        private Nullable<int> KYOGISYANO_;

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

        public Nullable<int> KYOGISYANO 
        {
            get 
            {
                return this.KYOGISYANO_;
            }
            set 
            {
                this.KYOGISYANO_ = value;
            }
        }

    }
}

#pragma warning restore 1591
