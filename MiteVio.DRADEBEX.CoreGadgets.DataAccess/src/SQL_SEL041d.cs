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
    public class SQL_SEL041d : QueryEvaluator, IEnumerable<SQL_SEL041dUnit> {
        
        private SQL_SEL041dParameters parameters;
        private SQL_SEL041dUnit[] itemsField;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL041d";
            }
        }

        public override string Query {
            get {
                return @"SELECT KUMIWAKEFLG, HOST FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_SEL041dParameters Parameters {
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
        public SQL_SEL041dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL041dUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL041dUnit> IEnumerable<SQL_SEL041dUnit>.GetEnumerator()
        {
            foreach(SQL_SEL041dUnit c in Items)
                yield return c;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL041dUnit>) this).GetEnumerator();
        }

        public SQL_SEL041d(SQL_SEL041dParameters parameters)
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

                adapter.Fill(resultSet);

                var units = new List<SQL_SEL041dUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL041dUnit();

                        units.Add(unit);

                        unit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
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

    public class SQL_SEL041dParameters
    {
        private Int32 TAIKAINO_;

        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        private Int32 ROUNDNO_;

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
    }
}
