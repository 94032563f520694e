using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Application.DAL.Contracts
{
    /// <summary>The data operations on one kind of record; none of them saves.</summary>
    public interface IRepository<T> where T : class
    {
        void Add(T entity);
        void Update(T entity);
        void Delete(T entity);
        T GetById(params object[] keyValues);
        IEnumerable<T> GetAll();
        IEnumerable<T> GetMany(Expression<Func<T, bool>> where);
    }
}
