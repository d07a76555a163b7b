/*
 * Stores and reads entities of one type in a LiteDB file in the user's Documents folder, keyed by
 * each entity's Id. The constructor registers Id as the document key before opening the database,
 * and every later call relies on that mapping. Add and AddRange upsert, so saving an entity whose
 * Id already exists replaces it instead of duplicating it. RemoveRange deletes one entity at a
 * time through Remove, so any override of Remove applies there too.
 */
namespace Ixtebex.Infrastructure.Data.Repositories
{
    using System;
    using System.Linq.Expressions;

    using Ixtebex.Domain.Interfaces.Repositories;
    using Ixtebex.Domain.Models.Data;

    using LiteDB;

    /// <summary>
    /// LiteDBRepository.
    /// </summary>
    public partial class LiteDbRepository<TEntity>: IBaseRepository<TEntity> where TEntity: IBaseEntity
    {
        private bool disposedValue;
        protected readonly LiteRepository DbSet;

        private string DatabaseConnectionString
        {
            get 
            {
                var databasePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ixtebex.db");
                // Connection=shared makes LiteDB open the file for each operation, so every
                // repository instance sees what the others wrote.
                return $"Filename={databasePath};Connection=shared";
            }
        }

        public LiteDbRepository()
        {
            // The Id mapping is set on the process-wide BsonMapper.Global, so it also applies to
            // other LiteDB code that uses the global mapper.
            var mapper = BsonMapper.Global.Entity<TEntity>();
            mapper.Id(x => x.Id);

            this.DbSet = new LiteRepository(this.DatabaseConnectionString);
        }
    }

    /// <summary>
    /// LiteDBRepository.
    /// </summary>
    public partial class LiteDbRepository<TEntity> : IDisposable
    {
        public virtual void Add(TEntity entity)
        {
            this.DbSet.Upsert(entity);
        }

        public virtual void AddRange(System.Collections.Generic.IEnumerable<TEntity> entities)
        {
            this.DbSet.Upsert(entities);
        }

        public virtual System.Collections.Generic.IEnumerable<TEntity> Find(Expression<Func<TEntity, bool>> predicate)
        {
            return this.DbSet.Fetch(predicate);
        }

        public virtual TEntity Get(string id)
        {
            return this.DbSet.SingleById<TEntity>(id);
        }

        public virtual System.Collections.Generic.IEnumerable<TEntity> GetAll()
        {
            // ToList reads all documents at once, so the returned sequence no longer depends on
            // the open query.
            return this.DbSet.Query<TEntity>().ToList();
        }

        public virtual void Remove(TEntity entity)
        { 
            this.DbSet.Delete<TEntity>(entity.Id);
        }

        public virtual void RemoveRange(System.Collections.Generic.IEnumerable<TEntity> entities)
        { 
            foreach (var entity in entities)
            {
                this.Remove(entity);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag turns repeated Dispose calls into no-ops, so the LiteRepository is disposed
            // at most once.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    this.DbSet.Dispose();
                }

                this.disposedValue = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
