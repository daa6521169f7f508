/*
 * Declares an empty public class that has only a parameterless constructor.
 */
namespace Belvidor.Tools
{
    public class DatabaseUtils
    {
        public DatabaseUtils()
        {

        }
    }
}
