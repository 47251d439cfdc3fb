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
    public class SQL_SEL030c : QueryEvaluator, IEnumerable<SQL_SEL030cUnit> {
        
        private SQL_SEL030cUnit[] itemsField;
  
  
        private SQL_SEL030cParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL030c";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT TKU.KYOGINO, TKU.SUBNO, TKU.ROUNDNO, TKU.KUMINO, TKU.KAISI, TKU.SYOSYU, TKU.BASYO, TKU.KYOGIFLG, TKU.ROLLCALLFLG, TKU.HOST, TKU.KINOUFLG FROM TBL_KUMI AS TKU, TBL_KYOGI AS TK WHERE TKU.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = TKU.TAIKAINO AND TK.KYOGINO = TKU.KYOGINO AND TK.KYOGINO = @KYOGINO AND TKU.ROUNDNO = @ROUNDNO AND TKU.SUBNO = @SUBNO";
            }
        }
        
        public SQL_SEL030cParameters Parameters {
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
        public SQL_SEL030cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL030cUnit this[int index] {
            get {
                return Items[index];
            }
        }
        
        IEnumerator<SQL_SEL030cUnit> IEnumerable<SQL_SEL030cUnit>.GetEnumerator() {
            foreach (SQL_SEL030cUnit unit in Items) {
                yield return unit;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL030cUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL030c(SQL_SEL030cParameters parameters) {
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
                param.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                param.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                param.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                        
                
                adapter.Fill(resultSet);
                List<SQL_SEL030cUnit> resultList = new List<SQL_SEL030cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
					{
						SQL_SEL030cUnit unit = new SQL_SEL030cUnit();
						resultList.Add(unit);
                        unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
                        unit.KAISI = ConvertToString(dataRow["KAISI"]);
                        unit.SYOSYU = ConvertToString(dataRow["SYOSYU"]);
                        unit.BASYO = ConvertToString(dataRow["BASYO"]);
                        unit.KYOGIFLG = ConvertToInt32(dataRow["KYOGIFLG"]);
                        unit.ROLLCALLFLG = ConvertToInt32(dataRow["ROLLCALLFLG"]);
                        unit.HOST = ConvertToString(dataRow["HOST"]);
                        unit.KINOUFLG = ConvertToInt32(dataRow["KINOUFLG"]);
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
    
    public class SQL_SEL030cParameters {
        private int TAIKAINO_;
        private int KYOGINO_;
		private int ROUNDNO_;
		private int SUBNO_;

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

        public int KYOGINO 
        {
            get 
            {
                return this.KYOGINO_;
            }
            set 
            {
                this.KYOGINO_ = value;
            }
        }

        public int ROUNDNO 
        {
            get 
            {
                return this.ROUNDNO_;
            }
            set 
            {
                this.ROUNDNO_ = value;
            }
        }

        public int SUBNO 
        {
            get 
            {
                return this.SUBNO_;
            }
            set 
            {
                this.SUBNO_ = value;
            }
        }

    }
}

#pragma warning restore 1591
