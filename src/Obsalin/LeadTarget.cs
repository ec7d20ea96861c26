/*
 * Holds one target to be scraped; AppSession keeps them in Targets.
 */
namespace Obsalin
{
   public class LeadTarget
   {
   }
}
