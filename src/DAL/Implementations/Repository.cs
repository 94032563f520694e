/*
 * Generic base for the repositories: each call works on the context's set of T, and that context
 * is taken from the factory on first use. Adds, updates and deletes are only written when
 * SaveChanges runs on that context. GetAll and GetMany run their query at once and return a list,
 * not a deferred query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Application.DAL.Contracts;
using Application.Model;
using Microsoft.EntityFrameworkCore;

namespace Application.DAL.Implementations
{
    /// <summary>Generic base of the repositories: the data operations on the context's set of T; the caller saves.</summary>
    public abstract class Repository<T> : IRepository<T> where T : class
    {
        private readonly IDatabaseFactory databaseFactory;
        protected AdventureWorksEntities dataContext;

        protected Repository(IDatabaseFactory databaseFactory)
        {
            this.databaseFactory = databaseFactory;
        }

        private DbSet<T> Set
        {
            // The factory is asked only once and its context is kept, so repositories given the
            // same factory act on one shared context.
            get { return (dataContext ?? (dataContext = databaseFactory.Get())).Set<T>(); }
        }

        public void Add(T entity)
        {
            Set.Add(entity);
        }

        public void Update(T entity)
        {
            Set.Update(entity);
        }

        public void Delete(T entity)
        {
            Set.Remove(entity);
        }

        public T GetById(params object[] keyValues)
        {
            // Find takes the key values in the key's declared order and returns null when no row
            // matches.
            return Set.Find(keyValues);
        }

        public IEnumerable<T> GetAll()
        {
            return Set.ToList();
        }

        public IEnumerable<T> GetMany(Expression<Func<T, bool>> where)
        {
            return Set.Where(where).ToList();
        }
    }
}
