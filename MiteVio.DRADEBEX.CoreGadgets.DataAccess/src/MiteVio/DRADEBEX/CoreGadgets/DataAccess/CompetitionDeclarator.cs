using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    /// <summary>
    /// Accessor pour ecran CompetitionDeclarator.
    /// </summary>
    public static class CompetitionDeclarator
    {

        /// <summary>
        /// Recuperer les informations sur le fichier BIB.
        /// </summary>
        /// <returns>les informations du fichier BIB.</returns>
        public static SQL_SEL0501 ExecuteSQL_SEL0501()
        {
            // The query is built without parameters, so every call reads the same information.
            SQL_SEL0501 query = new SQL_SEL0501();
            // The Evaluate result is discarded; the information is read from the returned query.
            DataAccessClient.Evaluate(query);

            return query;
        }

        /// <summary>
        /// Update accessor that returns the Int32 from Evaluate rather than the query object.
        /// </summary>
        public static Int32 ExecuteSQL_UPD0501(SQL_UPD0501Parameters parameters)
        {
            SQL_UPD0501 query = new SQL_UPD0501(parameters);
            return DataAccessClient.Evaluate(query);
        }

    }
}
