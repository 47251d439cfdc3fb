namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL062d : QueryEvaluator, IEnumerable<SQL_SEL062dUnit> {
        
        private SQL_SEL062dParameters parameters;
        private SQL_SEL062dUnit[] itemsField;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL062d";
            }
        }

        public override string Query {
            get {
                return @"SELECT COUNT(*) AS CNT FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO";
            }
        }

        public SQL_SEL062dParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL062dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL062dUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL062dUnit> IEnumerable<SQL_SEL062dUnit>.GetEnumerator()
        {
            foreach(SQL_SEL062dUnit c in Items)
                yield return c;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL062dUnit>) this).GetEnumerator();
        }

        public SQL_SEL062d(SQL_SEL062dParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                var adapter = new SqlDataAdapter(this.Query, this.Connection);

                var command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                var psc = command.Parameters;

                psc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                psc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                psc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                psc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                psc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

                adapter.Fill(resultSet);

                var units = new List<SQL_SEL062dUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL062dUnit();

                        units.Add(unit);

                        unit.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
                    }

                    this.Items = units.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return 0;
        }
    }

    public class SQL_SEL062dParameters
    {
        private Int32 TAIKAINO_;

        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        private Int32 ROUNDNO_;

        private Int32 KUMINO_;

        public Int32 TAIKAINO 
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

        public Int32 KYOGINO 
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

        public Int32 SUBNO 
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

        public Int32 ROUNDNO 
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

        public Int32 KUMINO 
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
    }
}
