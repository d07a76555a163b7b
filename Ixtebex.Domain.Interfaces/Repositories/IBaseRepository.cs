/*
 * Generic storage contract for IBaseEntity types, with lookup by string primary key, listing,
 * predicate search, and single or bulk add and remove.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Ixtebex.Domain.Models.Data;

namespace Ixtebex.Domain.Interfaces.Repositories
{
    public interface IBaseRepository<TEntity>
        where TEntity : IBaseEntity
    {
        TEntity Get(string primaryKey);
        
        IEnumerable<TEntity> GetAll();

        /// <summary>
        /// The predicate is an expression tree, not a delegate, so an implementation can inspect or
        /// translate it.
        /// </summary>
        IEnumerable<TEntity> Find(Expression<Func<TEntity, bool>> predicate);
        
        void Add(TEntity entity);

        void AddRange(IEnumerable<TEntity> entities);
        
        void RemoveRange(IEnumerable<TEntity> entities);

        void Remove(TEntity entity);
    }
}
