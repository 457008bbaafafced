/*
 * Each derived service instance builds two LINQ to SQL DataContexts, over the CCTDB and
 * CCTDB_Renmelor connections, and wraps each in a LinqRepository for its entity type, exposed to
 * subclasses as _session and _sessionRenmelor.
 */
using System.Configuration;
using System.Data.Linq;
using BELTETRA.Persistence;

namespace BELTETRA.Biz
{
    public partial class BaseService<TEntity> where TEntity : class
    {
        private readonly DataContext _context;
        protected IRepository<TEntity> _session;
        private readonly DataContext _contextRenmelor;
        protected IRepository<TEntity> _sessionRenmelor;

        protected BaseService()
        {
            _context = new DataContext(BELTETRA.Core.DBTools.CreateConnection("CCTDB"));
            _session = new LinqRepository<TEntity>(_context);
            _contextRenmelor = new DataContext(BELTETRA.Core.DBTools.CreateConnection("CCTDB_Renmelor"));
            _sessionRenmelor = new LinqRepository<TEntity>(_contextRenmelor);
        }
    }
}
