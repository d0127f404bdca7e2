/*
 * Contract that hands callers a SQLite.Net connection for local storage.
 */
using SQLite;

namespace MovieLink 
{
	public interface ISQLite
	{
		SQLiteConnection GetConnection();
	}
} 
