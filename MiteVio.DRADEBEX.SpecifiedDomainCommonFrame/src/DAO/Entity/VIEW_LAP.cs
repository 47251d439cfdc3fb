/*
 * Describes one row of a lap view as an entity. Each value lives in a column object held in a
 * private field, and each public property only forwards to that column's Value. abstractEntity
 * finds these fields by reflection when an instance is built. PropertiesConverter pairs each field
 * with a DB object property of the same name once the leading underscore is stripped, so the
 * fields must keep the form _NAME.
 */
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity
{
    public class VIEW_LAP : abstractEntity<VIEW_LAP>
    {

        private EntityColumnAsFlagmentToInt<KIROKUKUBUN> _KIROKUKUBUN =
            new EntityColumnAsFlagmentToInt<KIROKUKUBUN>("KIROKUKUBUN");

        private EntityColumnAsFlagmentToInt<LAP_KUBUNFLG> _KUBUNFLG =
            new EntityColumnAsFlagmentToInt<LAP_KUBUNFLG>("KUBUNFLG");

        private EntityColumnAsFlagmentToInt<SYUMOKUKUBUN> _SYUMOKUKUBUN =
            new EntityColumnAsFlagmentToInt<SYUMOKUKUBUN>("SYUMOKUKUBUN");

        public KIROKUKUBUN KIROKUKUBUN
        {
            get { return this._KIROKUKUBUN.Value; }
            set { this._KIROKUKUBUN.Value = value; }
        }

        public LAP_KUBUNFLG KUBUNFLG
        {
            get { return this._KUBUNFLG.Value; }
            set { this._KUBUNFLG.Value = value; }
        }

        public SYUMOKUKUBUN SYUMOKUKUBUN
        {
            get { return this._SYUMOKUKUBUN.Value; }
            set { this._SYUMOKUKUBUN.Value = value; }
        }

        /// <summary>
        /// Only LAPNO and SYUMOKUNO pass true as the second constructor argument. The entity's PK
        /// map is filled from each column's PK flag, so if that argument sets the flag, these two
        /// columns alone decide Equals and GetHashCode.
        /// </summary>
        private SingleTypeEntityColumn<int> _LAPNO = new SingleTypeEntityColumn<int>("LAPNO", true);
        private SingleTypeEntityColumn<int> _SYUMOKUNO = new SingleTypeEntityColumn<int>("SYUMOKUNO", true);
        private SingleTypeEntityColumn<string> _LAPMEI = new SingleTypeEntityColumn<string>("LAPMEI");
        private SingleTypeEntityColumn<string> _SYUMOKUMEI = new SingleTypeEntityColumn<string>("SYUMOKUMEI");

        public int LAPNO
        {
            get { return this._LAPNO.Value; }
            set { this._LAPNO.Value = value; }
        }

        public int SYUMOKUNO
        {
            get { return this._SYUMOKUNO.Value; }
            set { this._SYUMOKUNO.Value = value; }
        }

        public string LAPMEI
        {
            get { return this._LAPMEI.Value; }
            set { this._LAPMEI.Value = value; }
        }

        public string SYUMOKUMEI
        {
            get { return this._SYUMOKUMEI.Value; }
            set { this._SYUMOKUMEI.Value = value; }
        }
    }



}
