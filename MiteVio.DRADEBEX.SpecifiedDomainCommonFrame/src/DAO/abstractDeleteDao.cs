/*
 * Internal base DAO in which every IDao member throws NotImplementedException. Each member is
 * virtual, so a subclass overrides only the operations it supports, and any member it leaves alone
 * fails at run time when called.
 */
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DTO;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Mapping;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO
{
    abstract class abstractDeleteDao<DtoType>
        : IDao<DtoType>
        where DtoType : IDto
    {
        #region IDao<DtoType> メンバ

        public virtual IEnumerable<DtoType> selectAll()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Type here is System.Type, brought in by the using System directive, not a generic
        /// parameter.
        /// </summary>
        public virtual IEnumerable<DtoType> selectAsEntity(Type parameter)
        {
            throw new NotImplementedException();
        }

        public virtual IEnumerable<DtoType> selectAsMappedParameter(IDictionary<IEntityColumn, string> parameter)
        {
            throw new NotImplementedException();
        }

        public virtual int Insert(DtoType dto)
        {
            throw new NotImplementedException();
        }

        public virtual int UpdateAsPK(DtoType dto)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
