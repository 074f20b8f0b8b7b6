/*
 * Keeps recently used documents as RecentDoc rows holding a name, a path and a timestamp. Adding,
 * editing or touching a document stamps moment with the local DateTime.Now.
 * GetDocsListOrderedByTime returns the newest first, so that stamp decides the order. PathExist
 * and GetDocByPath look documents up by path; AddDoc inserts without checking whether the path is
 * already stored.
 */
using LAYER_DATES.model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LAYER_BUSISNESS
{
    public class RecentDocsMethods
    {
        private Entities _context = new Entities();

        public RecentDocsMethods()
        {
            _context = new Entities();
        }

        public void AddDoc(string name, string path)
        {
            RecentDoc recentDoc = new RecentDoc()
            {
                name = name,
                path = path,
                moment = DateTime.Now
            };

            _context.RecentDocs.Add(recentDoc);
            _context.SaveChanges();
            return;
        }

        /// <summary>
        /// The id must exist; Find gives null otherwise and Remove throws.
        /// </summary>
        public void DeleteDoc(int id)
        {
            RecentDoc recentDoc = _context.RecentDocs.Find(id);
            _context.RecentDocs.Remove(recentDoc);
            _context.SaveChanges();
        }

        /// <summary>
        /// Editing also refreshes moment, which moves the document to the top of the time-ordered
        /// list.
        /// </summary>
        public void EditDoc(int id, string name , string path)
        {
            RecentDoc recentDoc = _context.RecentDocs.Find(id);
            recentDoc.name = name;
            recentDoc.path = path;
            recentDoc.moment = DateTime.Now;
            _context.SaveChanges();
        }

        public List<RecentDoc> GetDocsList()
        {
            return _context.RecentDocs.ToList();
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public RecentDoc GetDocById(int id)
        {
            RecentDoc recentDoc = _context.RecentDocs.Where(x => x.Id == id)
                .FirstOrDefault();
            return recentDoc;
        }

        public List<RecentDoc> GetDocsListOrderedByTime()
        {
            return _context.RecentDocs.OrderByDescending(x => x.moment).ToList();
        }

        /// <summary>
        /// An unknown id is ignored instead of throwing, unlike DeleteDoc and EditDoc.
        /// </summary>
        public void UpdateMoment(int id)
        {
            RecentDoc recentDoc = _context.RecentDocs.Where(x => x.Id == id)
               .FirstOrDefault();
            if (recentDoc == null)
            {
                return;
            }
            recentDoc.moment = DateTime.Now;
            _context.SaveChanges();
        }

        /// <summary>
        /// Exact path comparison run as an untracked database query, without loading rows.
        /// </summary>
        public bool PathExist(string path)
        {
            return _context.RecentDocs
                .AsNoTracking()
                .Any(x => x.path == path);
        }

        /// <summary>
        /// First row with this path, or null.
        /// </summary>
        public RecentDoc GetDocByPath(string path)
        {
            return _context.RecentDocs.Where(x => x.path == path).FirstOrDefault();
        }
    }
}
