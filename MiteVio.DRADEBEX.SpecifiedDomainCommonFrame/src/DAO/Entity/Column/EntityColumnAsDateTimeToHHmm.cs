/*
 * Format column fixed to 24-hour HHmm, so 09:05 is stored as "0905". On reading, the date part
 * becomes the current date.
 */
namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column
{
    public class EntityColumnAsDateTimeToHHmm : EntityColumnAsDateTimeToFormatString
    {
        public EntityColumnAsDateTimeToHHmm(string name)
            :this(name, false)
        {
        }

        public EntityColumnAsDateTimeToHHmm(string name, bool isPk)
            : base(name,"HHmm",isPk)
        {
        }
    }
}
