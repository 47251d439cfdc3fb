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
    public class SQL_SEL061b : QueryEvaluator, IEnumerable<SQL_SEL061bUnit>
    {
        #region Collection enumerator
        global::System.Collections.Generic.IEnumerator<SQL_SEL061bUnit> 
            global::System.Collections.Generic.IEnumerable<SQL_SEL061bUnit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }
        global::System.Collections.IEnumerator 
            global::System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL061bUnit>)this).GetEnumerator();
        }
        #endregion

        #region Fields
        private SQL_SEL061bParameters parameters;
        protected DataSet resultSet;
        private SQL_SEL061bUnit[] itemsField;
        #endregion

        #region Properties
        public override string Id
        {
            get
            {
                return "SQL_SEL061b";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, TLM.BIKOU, TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_LAP AS TRL ON TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TBL_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = @SYUMOKUNO AND TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LAPNO ORDER BY TL.ID";
            }
        }
        public SQL_SEL061bParameters Parameters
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
        public SQL_SEL061bUnit this[int index]
        {
            get { return this.Items[index]; }
        }
        #endregion

        #region Constructor
        public SQL_SEL061b(SQL_SEL061bParameters parameters)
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
                param.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;

                adapter.Fill(resultSet);

                List<SQL_SEL061bUnit> list;
                SQL_SEL061bUnit unit;

                list = new List<SQL_SEL061bUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SEL061bUnit();
                        list.Add(unit);

                        // Retrieve column values into each item.
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        unit.BIKOU = ConvertToString(row["BIKOU"]);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        unit.HOST = ConvertToString(row["HOST"]);
                        unit.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
                        unit.HOST2 = ConvertToString(row["HOST2"]);
                        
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
        public SQL_SEL061bUnit[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }
    
    
    public class SQL_SEL061bParameters
    {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;
        
        private int KUMINO_;

        private int SYUMOKUNO_;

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

        public int SYUMOKUNO
        {
            get { return this.SYUMOKUNO_; }
            set { this.SYUMOKUNO_ = value; }
        }
    }
}
