/*
 * Holds one lead that scraping found; AppSession keeps them in Results.
 */
namespace Obsalin
{
   public class Lead
   {
   }
}
