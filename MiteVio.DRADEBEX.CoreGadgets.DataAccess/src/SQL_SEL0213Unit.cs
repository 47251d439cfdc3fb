using System;
using System.Diagnostics;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0213用Unit
    /// <summary>
    /// SQL_SEL0213Queryの戻り値
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public partial class SQL_SEL0213Unit
    {

        private int mAXField;

        private bool mAXFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MAX
        {
            get
            {
                return this.mAXField;
            }
            set
            {
                this.mAXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MAXSpecified
        {
            get
            {
                return this.mAXFieldSpecified;
            }
            set
            {
                this.mAXFieldSpecified = value;
            }
        }
    }
    #endregion
}
