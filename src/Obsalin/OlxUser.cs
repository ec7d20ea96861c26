/*
 * Holds one OlxUserData object in a lowercase data property, stored as given.
 */
namespace Obsalin
{
   public class OlxUser
   {
      private OlxUserData _data;

      public OlxUserData data{
         get{
            return _data;
         }

         set
         {
            _data = value;
         }
      }
   }
}
