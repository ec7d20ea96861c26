/*
 * Holds the data of one user; OlxUser keeps it as data.
 */
namespace Obsalin
{
   public class OlxUserData
   {
   }
}
