/*
 * Provides an IDao base whose select, insert and update members all throw NotSupportedException;
 * because they are virtual, a subclass overrides only the operations it supports.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00700.DTO;
using MiteVio.DRADEBEX.MN00700.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.MN00700.DAO
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and visible only inside this
    /// assembly.
    /// </summary>
    abstract class abstractDeleteDao<DtoType> : IDao<DtoType> where DtoType : IDto
    {
         public virtual IEnumerable<DtoType> selectAll()
        {
            throw new NotSupportedException();
        }

         public virtual IEnumerable<DtoType> selectAsEntity(Type parameter)
        {
            throw new NotSupportedException();
        }

         public virtual IEnumerable<DtoType> selectAsMappedParameter(IDictionary<IEntityColumn, String> parameter)
        {
            throw new NotSupportedException();
        }

         public virtual int Insert(DtoType dto)
        {
            throw new NotSupportedException();
        }

         public virtual int UpdateAsPK(DtoType dto)
        {
            throw new NotSupportedException();
        }
    }
}
