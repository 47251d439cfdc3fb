namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa72e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa72eUnit>, System.Collections.IEnumerable {
        
        private SQL_SELa72eParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SELa72eUnit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SELa72e";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE, KYOGISYANO,KYOGISYAMEI,GAKUNEN,SEINEN,NUMBER1,NUMBER2, KYOGISYAKANA,KOJINSYOZOKUTIMEI,SYOZOKUMEI FROM VW_ROLLCALLLIST_EKIDEN_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }

        public SQL_SELa72eParameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa72eUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        // System.Collections.Generic.IEnumerator<SQL_SELa72eUnit> を返す反復子です。
        System.Collections.Generic.IEnumerator<SQL_SELa72eUnit> System.Collections.Generic.IEnumerable<SQL_SELa72eUnit>.GetEnumerator()
        {
            foreach (SQL_SELa72eUnit currentRecord in this.Items)
            {
                yield return currentRecord;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa72eUnit>).GetEnumerator();
        }

        public SQL_SELa72e(SQL_SELa72eParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter SQL_SELa72eAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);

                SQL_SELa72eAdapter.SelectCommand.Transaction = this.Transaction;

                SqlParameterCollection SQL_SELa72eParameters = SQL_SELa72eAdapter.SelectCommand.Parameters;

                SQL_SELa72eParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                SQL_SELa72eParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                SQL_SELa72eParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                SQL_SELa72eAdapter.Fill(resultSet);
                
                List<SQL_SELa72eUnit> itemList = new List<SQL_SELa72eUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow currentRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa72eUnit SQL_SELa72eunit = new SQL_SELa72eUnit();

                        itemList.Add(SQL_SELa72eunit);

                        SQL_SELa72eunit.TAIKAINO	= ConvertToInt32(currentRow["TAIKAINO"]);
						SQL_SELa72eunit.KYOGINO	= ConvertToInt32(currentRow["KYOGINO"]);
						SQL_SELa72eunit.SUBNO	= ConvertToInt32(currentRow["SUBNO"]);
						SQL_SELa72eunit.ROUNDNO	= ConvertToInt32(currentRow["ROUNDNO"]);
						SQL_SELa72eunit.KUMINO	= ConvertToInt32(currentRow["KUMINO"]);
						SQL_SELa72eunit.LANE	= ConvertToInt32(currentRow["LANE"]);
						SQL_SELa72eunit.KYOGISYANO	= ConvertToInt32(currentRow["KYOGISYANO"]);
						SQL_SELa72eunit.KYOGISYAMEI	= ConvertToString(currentRow["KYOGISYAMEI"]);
						SQL_SELa72eunit.GAKUNEN	= ConvertToString(currentRow["GAKUNEN"]);
						SQL_SELa72eunit.SEINEN	= ConvertToString(currentRow["SEINEN"]);
						SQL_SELa72eunit.NUMBER1	= ConvertToString(currentRow["NUMBER1"]);
						SQL_SELa72eunit.NUMBER2	= ConvertToInt32(currentRow["NUMBER2"]);
						SQL_SELa72eunit.KYOGISYAKANA	= ConvertToString(currentRow["KYOGISYAKANA"]);
						SQL_SELa72eunit.KOJINSYOZOKUTIMEI	= ConvertToString(currentRow["KOJINSYOZOKUTIMEI"]);
						SQL_SELa72eunit.SYOZOKUMEI = ConvertToString(currentRow["SYOZOKUMEI"]);
                    }
                    
                    Items = itemList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa72eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELa72eParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;

        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }
        public int SUBNO
        {
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;
            }
        }
    }
}
