/*
 * Friendship relationship kinds, with None as the zero default value.
 */
namespace Microformats.Enums
{
   public enum FriendShip
   {
      None,
      Acquaintance,
      Contact,
      Friend
   }
}
