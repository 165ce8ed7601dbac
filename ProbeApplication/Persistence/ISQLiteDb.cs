using SQLite;

namespace ProbeApplication.Persistence
{
    /// <summary>
    /// Gives the page its SQLite connection; found through DependencyService.
    /// </summary>
    public interface ISQLiteDb
    {
        SQLiteAsyncConnection GetConnection();
    }
}
