/*
 * Holds one log entry of a scraping session; AppSession keeps them in Logs.
 */
namespace Obsalin
{
   public class Log
   {
   }
}
