using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1017 : QueryEvaluator, IEnumerable<SQL_SEL1017Unit> 
    {
        private SQL_SEL1017Parameters parameters;
        
        protected DataSet resultSet;

        private SQL_SEL1017Unit[] itemsField;
        
        public override String Id
        {
            get { return "SQL_SEL1017"; }
        }

        public override String Query
        {
            get
            {
                return
@"SELECT A.JYUNI,D.SYOZOKUTINO,D.SYOZOKUTIMEI,D.PRINTNO, COUNT(A.JYUNI) AS CNT FROM TBL_KONSEI_SYUKEI AS A LEFT JOIN TBL_KYOGISYA AS B ON B.TAIKAINO = A.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS C ON B.TAIKAINO = C.TAIKAINO AND B.SYOZOKUNO1 = C.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI AS D ON C.SYOZOKUTINO = D.SYOZOKUTINO WHERE 0 < A.JYUNI AND A.JYUNI <= @JYUNI AND A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO GROUP BY A.KYOGINO,A.JYUNI,D.SYOZOKUTINO,D.SYOZOKUTIMEI,D.PRINTNO ORDER BY A.JYUNI,D.PRINTNO";
            }
        }

        public SQL_SEL1017Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1017Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        IEnumerator<SQL_SEL1017Unit> IEnumerable<SQL_SEL1017Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1017Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1017Unit>)this).GetEnumerator();
        }

        public SQL_SEL1017(SQL_SEL1017Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                this.resultSet = new DataSet();

                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection cmdParam = cmd.Parameters;
                if (parameters.JYUNI.HasValue)				
                    cmdParam.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
                else
				    cmdParam.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
                cmdParam.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cmdParam.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                da.Fill(resultSet);

                
                List<SQL_SEL1017Unit> itemArray = new List<SQL_SEL1017Unit>();  
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1017Unit unit = new SQL_SEL1017Unit();
                        itemArray.Add(unit);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.CNT = ConvertToInt32(row["CNT"]);
                    }
                    Items = itemArray.ToArray();
                }
                
                return 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1017Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}


    public class SQL_SEL1017Parameters
    {
        private System.Nullable<int> JYUNI_;

        private int TAIKAINO_;

        private int KYOGINO_;

        public System.Nullable<int> JYUNI
        {
            set { JYUNI_ = value; }
            get { return JYUNI_; }
        }

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }
    }
}
