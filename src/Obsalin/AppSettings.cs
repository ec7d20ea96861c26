/*
 * Holds the settings of one scraping session; AppSession keeps it as Cfg.
 */
namespace Obsalin
{
   public class AppSettings
   {
   }
}
