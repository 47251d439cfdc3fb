using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Data;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c0f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c0fUnit> {
        
        private SQL_SEL0c0fParameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0c0fUnit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0c0f";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KYOGISYANO FROM TBL_LANE " +
                       " WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_SEL0c0fParameters Parameters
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

        public SQL_SEL0c0fUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL0c0fUnit> IEnumerable<SQL_SEL0c0fUnit>.GetEnumerator()
        {
            foreach (var item in Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0c0fUnit>)this).GetEnumerator();
        }

        public SQL_SEL0c0f(SQL_SEL0c0fParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try
            {
                resultSet = new DataSet();

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);

                SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;

                SqlParameterCollection sqlParameterCollection = sqlCommand.Parameters;

                sqlParameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                sqlParameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;

                sqlDataAdapter.Fill(resultSet);

                List<SQL_SEL0c0fUnit> unitList = new List<SQL_SEL0c0fUnit>();
                if(resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0c0fUnit allocationEntry = new SQL_SEL0c0fUnit();

                        unitList.Add(allocationEntry);

                        allocationEntry.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                    }

                    Items = unitList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c0fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0c0fParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        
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

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }
    }
}
