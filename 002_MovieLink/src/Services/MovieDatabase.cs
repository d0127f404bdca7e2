/*
 * Stores user-added feed links as RssLink rows in a SQLite database, using a platform connection
 * obtained from DependencyService. Each MovieDatabase holds its own connection. Every read and
 * write locks one static object shared by all instances, so calls from different threads or
 * instances run one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using SQLite;

namespace MovieLink.Services
{
    public class MovieDatabase
    {
        static object locker =new object();

        SQLiteConnection database;

        /// <summary>
        /// Initializes a new instance of the <see cref="MovieDatabase"/> class. 
        /// if the database doesn't exist, it will create the database and all the tables.
        /// </summary>
        public MovieDatabase()
        {
            database = DependencyService.Get<ISQLite>().GetConnection();
            // create the tables
			database.CreateTable<RssLink>();
        }

        /// <summary>
        /// Get all Item records
        /// </summary>
        public IEnumerable<RssLink> GetItems()
        {
            lock (locker) {
				// ToList runs the query while the lock is still held, so callers get a finished
				// list rather than a deferred query.
				return (from i in database.Table<RssLink>() select i).ToList();
            }
        }

        /// <summary>
        /// Get an specific Item record.
        /// </summary>
        public RssLink GetItem(int id)
        {
            lock (locker) {
				// Returns null when no row has this id.
				return database.Table<RssLink>().FirstOrDefault(x => x.ID == id);
            }
        }

        /// <summary>
        /// Insert or update a Item record.
        /// </summary>
        public int SaveItem(RssLink item)
        {
            lock (locker) {
                // An ID of 0 marks an item that was never stored, because AutoIncrement assigns
                // IDs on insert. Any other ID updates the existing row.
                if (item.ID != 0) {
					database.Update(item);
                    return item.ID;
                } else {
					// Insert gives the row count and sets the new ID on the item.
					database.Insert(item);
					return item.ID;
                }
            }
        }

        /// <summary>
        /// delete  Item record.
        /// </summary>
        public int DeleteItem(int id)
        {
            lock (locker) {
				return database.Delete<RssLink>(id);
            }
        }

    }

	public class RssLink {

		public RssLink() {}

		[AutoIncrement,PrimaryKey]
		public int ID { get; set;}

		public string Name { get; set; }
		public string Link { get; set; }
	}
}
