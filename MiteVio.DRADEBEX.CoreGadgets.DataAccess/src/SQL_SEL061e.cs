using System;
using System.Collections.Generic;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL061e : QueryEvaluator, IEnumerable<SQL_SEL061eUnit>
    {
        #region Collection enumerator
        global::System.Collections.Generic.IEnumerator<SQL_SEL061eUnit> 
            global::System.Collections.Generic.IEnumerable<SQL_SEL061eUnit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }
        global::System.Collections.IEnumerator 
            global::System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL061eUnit>)this).GetEnumerator();
        }
        #endregion

        #region Fields
        private SQL_SEL061eParameters parameters;
        protected DataSet resultSet;
        private SQL_SEL061eUnit[] itemsField;
        #endregion

        #region Properties
        public override string Id
        {
            get
            {
                return "SQL_SEL061e";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT ID, LAP.LAPNO, LAP.LAPMEI, BIKOU, KYOGIFLG, HOST FROM ( SELECT L.ID, L.LAPNO, LM.LAPMEI, LM.BIKOU FROM TBL_KYOGI AS K, TBL_LAP AS L, TBL_LAP_MASTER AS LM WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO AND K.SYUMOKUNO = L.SYUMOKUNO AND L.LAPNO = LM.LAPNO ) AS LAP LEFT OUTER JOIN ( SELECT RL.LAPNO, RL.KYOGIFLG, RL.HOST FROM TBL_RESULT_LAP AS RL WHERE RL.TAIKAINO = @TAIKAINO AND RL.KYOGINO = @KYOGINO AND RL.SUBNO = @SUBNO AND RL.ROUNDNO = @ROUNDNO AND RL.KUMINO = @KUMINO) AS RL ON LAP.LAPNO = RL.LAPNO ORDER BY ID;";
            }
        }
        public SQL_SEL061eParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        #endregion

        #region Index
        public SQL_SEL061eUnit this[int index]
        {
            get { return this.Items[index]; }
        }
        #endregion

        #region Constructor
        public SQL_SEL061e(SQL_SEL061eParameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                var adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

                var command = adapter.SelectCommand;
                command.Transaction = Transaction;

                var param = command.Parameters;

                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

                adapter.Fill(resultSet);

                List<SQL_SEL061eUnit> list;
                SQL_SEL061eUnit unit;

                list = new List<SQL_SEL061eUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SEL061eUnit();
                        list.Add(unit);

                        // Retrieve column values into each item.
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        unit.BIKOU = ConvertToString(row["BIKOU"]);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        unit.HOST = ConvertToString(row["HOST"]);
                        
                    }

                    this.Items = list.ToArray();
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
        public SQL_SEL061eUnit[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }
    
    
    public class SQL_SEL061eParameters
    {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;
        
        private int KUMINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
		
		public int ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }
    }
}
