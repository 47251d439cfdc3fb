#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1002 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1002Unit> {

        public override string Id {
            get {
                return "SQL_SEL1002";
            }
        }

        public override string Query {
            get {
                return "SELECT A.SYOZOKUNO,A.SYOZOKUMEI,A.SYOZOKUKANA,E.SYOZOKUTIMEI FROM TBL_SYOZOKU AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.SYOZOKUNO = B.SYOZOKUNO1 LEFT JOIN " +
                    "TBL_SYOZOKUTI AS E ON A.SYOZOKUTINO = E.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND B.KYOGISYANO IN " +
                    "(SELECT C.KYOGISYANO FROM TBL_SANKAKYOGI AS C WHERE C.TAIKAINO = A.TAIKAINO) GROUP BY A.SYOZOKUNO,A.SYOZOKUMEI,A.SYOZOKUKANA,E.SYOZOKUTIMEI ORDER BY A.SYOZOKUNO";
            }
        }

        public SQL_SEL1002Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1002Unit> System.Collections.Generic.IEnumerable<SQL_SEL1002Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                yield return this.Items[index];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1002Unit>)(this)).GetEnumerator();
        }
    }
}

#pragma warning restore 1591
